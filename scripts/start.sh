#!/usr/bin/env bash
# Starts the program from its build folder, where the files it opens by relative path lie,
# through the DataReceived launcher, with the pty library and a Windows-1252 locale.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root/src/bin/Debug/net48"
export LD_PRELOAD="$root/stubs/ptyfix/ptyfix.so" LC_ALL=de_DE.ISO-8859-1
run="mono $root/stubs/SerialHost/bin/Debug/net48/SerialHost.exe CDMR_NEU_Kommunikation.exe"
if [ -z "${DISPLAY:-}" ]; then run="xvfb-run -a -s '-screen 0 1280x900x24' $run"; fi
eval "$run"
