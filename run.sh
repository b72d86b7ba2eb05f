#!/usr/bin/env bash
# Starts the program: builds what changed, starts the feeder stand-in, runs Feeder.exe under Mono
# (under Xvfb where there is no display), and stops the stand-in when the program ends.
set -eu
cd "$(dirname "$0")"
dotnet build Feeder.slnx -nologo -v q
stubs/feeder/feeder-sim.sh start
trap 'stubs/feeder/feeder-sim.sh stop' EXIT
export PATH="$PWD/stubs/shell:$PATH"
run=(env LD_PRELOAD="$PWD/bin/ptyshim.so" mono bin/Feeder.exe)
if [ -z "${DISPLAY:-}" ]; then
    run=(xvfb-run -a "${run[@]}")
fi
"${run[@]}"
