#!/usr/bin/env bash
# Builds the solution, starts the local portal database (stubs/portal/start.sh; it stays up) and
# runs the xunit tests under Mono (and Xvfb when there is no display).
# Prints a last line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Enterprise.sln -c Release -nologo -v q
bash stubs/portal/start.sh
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
out=$(mktemp)
run() { mono "$runner" tests/bin/Release/net48/Tests.dll -noshadow -parallel none; }
set +e
if [ -n "${DISPLAY:-}" ]; then run | tee "$out"; else xvfb-run -a bash -c "$(declare -f run); runner=$runner; run" | tee "$out"; fi
status=${PIPESTATUS[0]}
set -e
line=$(grep -aE "Total: [0-9]+" "$out" | tail -1)
num() { grep -oE "$1: [0-9]+" <<<"$line" | grep -oE "[0-9]+" || echo 0; }
total=$(num Total); failed=$(num Failed); errors=$(num Errors); skipped=$(num Skipped)
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
exit "$status"
