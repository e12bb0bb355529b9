#!/usr/bin/env bash
# Wakes the plugin as BepInEx would.
cd "$(dirname "$0")/.."
d=$PWD/bin/Debug/net10.0
[ "$(dotnet run | grep -E 'registered|Preloaded')" = "BRAMETIA.P320_XCarry_Pro registered $d/p320xc
Preloaded 0 bytes of $d/mw_p320_xcarry_pro" ] && echo "1 passed, 0 failed" || { echo "0 passed, 1 failed"; exit 1; }
