#!/usr/bin/env bash
# Installs the 32-bit Mono that runs the module (see README.md), then runs the command given,
# if any, under it: scripts/mono32.sh PROGRAM.exe ARGS...
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
case $(uname -m) in
    x86_64) ARCH=i386 TRIPLE=i686-linux-gnu ;;
    aarch64 | armv7l | armv8l) ARCH=armhf TRIPLE=arm-linux-gnueabihf ;;
    *) echo "mono32: no 32-bit target for $(uname -m)" >&2; exit 1 ;;
esac
rt=$top/.mono32
if [ ! -x "$rt/usr/bin/mono-sgen" ]; then
    dpkg --add-architecture "$ARCH"
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends mono-devel \
        "libc6:$ARCH" "libgssapi-krb5-2:$ARCH" "zlib1g:$ARCH" "gcc-$TRIPLE" "libc6-dev-$ARCH-cross" >/dev/null
    tmp=$(mktemp -d)
    (cd "$tmp" && apt-get download -qq "mono-runtime-sgen:$ARCH" "mono-runtime-common:$ARCH")
    rm -rf "$rt.part" && mkdir -p "$rt.part"
    for deb in "$tmp"/*.deb; do dpkg -x "$deb" "$rt.part"; done
    rm -rf "$tmp"
    sed "s|\$mono_libdir|$rt/usr/lib|g" "$rt.part/etc/mono/config" >"$rt.part/config"
    mv "$rt.part" "$rt"
fi
if [ "$ARCH" = armhf ] && ! "$rt/usr/bin/mono-sgen" --version >/dev/null 2>&1; then
    echo "mono32: this CPU does not run 32-bit ARM code, so the 32-bit Mono cannot start here" >&2
    exit 1
fi
export MONO_CONFIG=$rt/config
[ $# -eq 0 ] || exec "$rt/usr/bin/mono-sgen" "$@"
