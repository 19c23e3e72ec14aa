#!/usr/bin/env bash
# Starts EVNEVIO as built by `dotnet build`, with its stand-ins (README: "Stand-ins"),
# on $DISPLAY, or under xvfb-run when there is no display.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bin=$root/src/EVNEVIO/bin/Debug/net48
run=/tmp/evnevio-$(id -u)
mkdir -p "$run"

# Mono names another running program after its runtime binary, not after its assembly: a copy
# of the runtime named EVNEVIO lets the single-copy check of Program.Main see a running EVNEVIO.
mono=$(readlink -f "$(command -v mono)")
cmp -s "$mono" "$run/EVNEVIO" || cp "$mono" "$run/EVNEVIO"

cd "$bin"
if [ -n "${DISPLAY:-}" ]; then
    exec "$run/EVNEVIO" EVNEVIO.exe
else
    exec xvfb-run -a "$run/EVNEVIO" EVNEVIO.exe
fi
