#!/usr/bin/env bash
# Starts or stops the feeder stand-in (bin/FeederSim.exe, built with the solution): socat makes
# the pty /tmp/feeder/COM1 for the program and runs the stand-in on its far end.
# Usage: stubs/feeder/feeder-sim.sh start|stop
set -eu
bin="$(cd "$(dirname "$0")/../.." && pwd)/bin"
dir=/tmp/feeder
case "${1:-}" in
start)
    "$0" stop
    mkdir -p "$dir"
    socat pty,raw,echo=0,link="$dir/COM1" EXEC:"mono $bin/FeederSim.exe" &
    echo $! > "$dir/socat.pid"
    for _ in $(seq 50); do [ -e "$dir/COM1" ] && break; sleep 0.1; done
    ;;
stop)
    if [ -f "$dir/socat.pid" ]; then kill "$(cat "$dir/socat.pid")" 2>/dev/null || true; fi
    rm -f "$dir/socat.pid"
    ;;
*)
    echo "usage: $0 start|stop" >&2
    exit 2
    ;;
esac
