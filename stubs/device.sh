#!/bin/sh
# Starts and stops the stand-in for the bacteria counting device (the real device is a host this
# machine lacks): socat makes a pseudo-terminal pair, the program's end linked as /dev/ttyUSB<n>,
# the simulator stubs/device_sim.py on the other end. Needs socat, gcc and python3.
#   stubs/device.sh start [DATAFILE]   prints PORT=, PRELOAD= (LD_PRELOAD for mono) and STATE=
#   stubs/device.sh stop
# State dir: $DEVICE_DIR (default /tmp/bacteria-device): ptyfix.so, pid files, state.json, device.log.
HERE=$(cd "$(dirname "$0")" && pwd)
DIR=${DEVICE_DIR:-/tmp/bacteria-device}

stop() {
    for f in socat.pid sim.pid; do
        if [ -f "$DIR/$f" ]; then
            kill "$(cat "$DIR/$f")" 2>/dev/null
            rm -f "$DIR/$f"
        fi
    done
    if [ -f "$DIR/port" ]; then
        sleep 0.2
        [ -L "$(cat "$DIR/port")" ] && rm -f "$(cat "$DIR/port")"
        rm -f "$DIR/port"
    fi
}

start() {
    DATA=$(realpath "${1:-$HERE/device_data.json}") || exit 1
    stop
    mkdir -p "$DIR" || exit 1
    rm -f "$DIR/state.json"
    gcc -shared -fPIC -o "$DIR/ptyfix.so" "$HERE/ptyfix.c" -ldl || exit 1
    n=9
    while [ -e "/dev/ttyUSB$n" ] || [ -L "/dev/ttyUSB$n" ]; do
        n=$((n + 1))
    done
    PORT=/dev/ttyUSB$n
    echo "$PORT" > "$DIR/port"
    DEVICE_DATA=$DATA DEVICE_STATE=$DIR/state.json DEVICE_PID=$DIR/sim.pid \
        socat -d -d "PTY,link=$PORT,rawer" "EXEC:python3 $HERE/device_sim.py" > "$DIR/device.log" 2>&1 &
    echo $! > "$DIR/socat.pid"
    i=0
    until [ -L "$PORT" ] && [ -f "$DIR/state.json" ]; do
        i=$((i + 1))
        if [ $i -gt 50 ]; then
            echo "device stand-in did not start; see $DIR/device.log" >&2
            stop
            exit 1
        fi
        sleep 0.1
    done
    echo "PORT=$PORT"
    echo "PRELOAD=$DIR/ptyfix.so"
    echo "STATE=$DIR/state.json"
}

case "$1" in
    start) start "$2" ;;
    stop) stop ;;
    *) echo "usage: $0 start [DATAFILE] | stop" >&2; exit 2 ;;
esac
