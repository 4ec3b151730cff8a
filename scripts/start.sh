#!/usr/bin/env bash
# Starts ClientManager.exe with the given switches (e.g. -t:2) under Mono, in Xvfb when no DISPLAY is set.
# Builds when the exe is missing and lays out the working tree out/run (scripts/layout.sh).
set -euo pipefail
cd "$(dirname "$0")/.."
[ -f out/bin/ClientManager.exe ] || bash scripts/build.sh
bash scripts/layout.sh out/run
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:99; sleep 1
fi
export MONO_IOMAP=all CLIENTMANAGER_BRAND="$PWD/out/run/brand.xml"
cd out/bin
exec mono ClientManager.exe "$@"
