#!/bin/sh
# STAND-IN part of the GSM modem (see modem.sh): builds bin/ptyserie.so from ptyserie.c when
# needed and prints its full path, for LD_PRELOAD of the mono that runs Medicus or its tests.
ICI=$(cd "$(dirname "$0")" && pwd)
if [ ! -f "$ICI/bin/ptyserie.so" ] || [ "$ICI/ptyserie.c" -nt "$ICI/bin/ptyserie.so" ]; then
    mkdir -p "$ICI/bin" && gcc -shared -fPIC -O2 -o "$ICI/bin/ptyserie.so" "$ICI/ptyserie.c" -ldl >&2 || exit 1
fi
echo "$ICI/bin/ptyserie.so"
