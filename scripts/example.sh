#!/usr/bin/env bash
# Installs what the module needs, builds the example and runs it on the 32-bit Mono: scripts/example.sh FILE
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
"$top/scripts/mono32.sh"
dotnet build "$top/examples/FastScanExample" -nologo -v q >&2
"$top/scripts/mono32.sh" "$top/examples/FastScanExample/bin/Debug/net48/FastScanExample.exe" "$@"
