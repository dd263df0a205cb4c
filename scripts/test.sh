#!/usr/bin/env bash
# Installs what a new machine lacks, builds everything and runs the tests.
set -eu
cd "$(dirname "$0")/.."

missing=0
for tool in mono xvfb-run xauth socat pdftotext xdg-open gcc localedef; do
    command -v "$tool" >/dev/null || missing=1
done
if [ $missing = 1 ] || ! localedef --list-archive | grep -qx 'de_DE.iso88591'; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth socat locales xdg-utils poppler-utils gcc
    # Mono takes Encoding.Default from the locale: with ISO-8859-1 it is Windows-1252, as on Windows.
    localedef -i de_DE -f ISO-8859-1 de_DE.ISO-8859-1
fi

gcc -shared -fPIC -O2 -Wall -o stubs/ptyfix/ptyfix.so stubs/ptyfix/ptyfix.c -ldl
dotnet build CDMR_NEU_Kommunikation.slnx

export LD_PRELOAD="$PWD/stubs/ptyfix/ptyfix.so" LC_ALL=de_DE.ISO-8859-1 DOTNET_CLI_UI_LANGUAGE=en
timeout 1800 xvfb-run -a dotnet test --no-build tests/CDMR_NEU_Kommunikation.Tests
