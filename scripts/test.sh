#!/usr/bin/env bash
# Installs what the module needs, builds it with its tests, and runs the tests on the 32-bit Mono.
set -eu
cd "$(dirname "$0")/.."
scripts/mono32.sh
dotnet build tests/FastScan.Tests -nologo -v q
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.x86.exe
scripts/mono32.sh "$runner" tests/FastScan.Tests/bin/Debug/net48/FastScan.Tests.dll -noappdomain
