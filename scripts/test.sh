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
# Each test class runs in its own process: the program keeps its state in statics (Program, Variable).
passed=0; failed=0; rc=0
for class in ${TEST_CLASSES:-$(sed -n 's/^ *public class \([A-Za-z]*Tests\)\b.*/\1/p' tests/ClientManager.Tests/*.cs)}; do
  xml=out/bin/results-$class.xml; rm -f "$xml"
  timeout 600 mono "$runner" out/bin/ClientManager.Tests.dll -noshadow -parallel none -nologo \
    -class "ClientManager.Tests.$class" -xml "$xml" || rc=1
  read -r total fail skip < <(sed -n 's/.*<assembly [^>]*total="\([0-9]*\)"[^>]*failed="\([0-9]*\)"[^>]*skipped="\([0-9]*\)".*/\1 \2 \3/p' "$xml" 2>/dev/null | head -1)
  if [ -z "${total:-}" ]; then echo "$class: no result (timed out or crashed)"; failed=$((failed + 1)); rc=1; continue; fi
  passed=$((passed + total - fail - skip)); failed=$((failed + fail))
  total=""
done
echo "${passed} passed, ${failed} failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]
