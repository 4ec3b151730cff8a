#!/usr/bin/env bash
# Builds everything, lays out a fresh working tree for the tests, and runs all tests under Mono and Xvfb.
# Ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
bash scripts/build.sh || exit 1
if [ -z "${DISPLAY:-}" ]; then
  n=91; while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
  Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!; trap 'kill $xvfb 2>/dev/null' EXIT
  export DISPLAY=:$n; sleep 1
fi
export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
mono "$runner" out/bin/ClientManager.Tests.dll -noshadow -parallel none -xml out/bin/results.xml
rc=$?
read -r total failed skipped < <(sed -n 's/.*<assembly [^>]*total="\([0-9]*\)"[^>]*failed="\([0-9]*\)"[^>]*skipped="\([0-9]*\)".*/\1 \2 \3/p' out/bin/results.xml | head -1)
echo "$((total - failed - skipped)) passed, ${failed} failed"
[ "$rc" -eq 0 ] && [ "${failed:-1}" -eq 0 ]
