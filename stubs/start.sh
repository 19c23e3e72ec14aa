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

# Board stand-in on a pseudo-terminal that SerialPort.GetPortNames lists ($EVNEVIO_BOARD_PORT,
# /dev/ttyUSB0 by default), started again if it ends. The small library ptyioctl.so lets
# Mono's SerialPort set the modem lines of a pseudo-terminal.
port=${EVNEVIO_BOARD_PORT:-/dev/ttyUSB0}
gcc -shared -fPIC -o "$run/ptyioctl.so" "$root/stubs/board/ptyioctl.c" -ldl
board=
if ! pgrep -f "PTY,link=$port," > /dev/null; then
    while true; do
        socat PTY,link="$port",raw,echo=0 \
            EXEC:"mono $root/stubs/board/bin/Debug/net48/EVNEVIOBoard.exe $run/board-readings.txt" 2>> "$run/board.log"
        sleep 0.2
    done &
    board=$!
fi

# Update server stand-in, serving the files of $run/update (copied from stubs/update/files at the
# first start) on 127.0.0.1; the program reaches http://updates.example through it as its proxy.
update_port=${EVNEVIO_UPDATE_PORT:-8765}
[ -d "$run/update" ] || cp -r "$root/stubs/update/files" "$run/update"
server=
if ! pgrep -f "UpdateServer.exe $run/update" > /dev/null; then
    mono "$root/stubs/update/bin/Debug/net48/UpdateServer.exe" "$run/update" "$update_port" 2>> "$run/update.log" &
    server=$!
fi
trap '[ -n "$board" ] && pkill -P "$board" && kill "$board"; [ -n "$server" ] && kill "$server"' EXIT
export http_proxy=http://127.0.0.1:$update_port

cd "$bin"
export LD_PRELOAD=$run/ptyioctl.so
if [ -n "${DISPLAY:-}" ]; then
    "$run/EVNEVIO" EVNEVIO.exe
else
    xvfb-run -a "$run/EVNEVIO" EVNEVIO.exe
fi
