#!/usr/bin/env bash
# Starts the relay stand-in on a pseudo-terminal pair: the program's end is linked as
# $RELAY_PORT (default /dev/ttyUSB0), the stand-in serves the other end.
# Usage: scripts/relay.sh [SETTINGS.par] [EVENTS.txt]
set -eu
cd "$(dirname "$0")/.."
port=${RELAY_PORT:-/dev/ttyUSB0}
far=$(mktemp -u /tmp/relay-line.XXXXXX)
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$far" &
socat_pid=$!
trap 'kill $socat_pid' EXIT
while [ ! -e "$far" ] || [ ! -e "$port" ]; do sleep 0.1; done
echo "relay stand-in on $port"
mono stubs/Relay/bin/Debug/net48/Relay.exe "$far" "${1:-stubs/Relay/relay.par}" "${2:-stubs/Relay/events.txt}"
