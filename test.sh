#!/usr/bin/env bash
# Builds everything and runs the tests under Mono; ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Feeder.slnx -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
stubs/feeder/feeder-sim.sh start
trap 'stubs/feeder/feeder-sim.sh stop' EXIT
status=0
xvfb-run -a env LD_PRELOAD="$PWD/bin/ptyshim.so" mono "$runner" bin/Feeder.Tests.dll -xml bin/test-results.xml || status=$?
passed=$(grep -o ' passed="[0-9]*"' bin/test-results.xml | head -1 | tr -dc 0-9)
failed=$(grep -o ' failed="[0-9]*"' bin/test-results.xml | head -1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-0} failed"
exit $status
