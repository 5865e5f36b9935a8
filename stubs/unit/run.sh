#!/usr/bin/env bash
# Runs a command with this machine's own serial ports hidden: in a private mount namespace,
# /dev/null is bound over each /dev/ttyS*, so the program's port scan never reaches them.
#   stubs/unit/run.sh [--unit console|camera] CMD...
# With --unit, the stand-in unit (unit.py) answers on a /dev/ttyUSB<n> link while CMD runs.
# CMD runs with serialpty.so preloaded, so that Mono's SerialPort can open that line.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
unit=
if [ "${1:-}" = --unit ]; then unit=$2; shift 2; fi

if [ -z "${RUN_SH_HIDDEN:-}" ]; then
    if [ ! "$here/serialpty.so" -nt "$here/serialpty.c" ]; then
        gcc -shared -fPIC -O2 -o "$here/serialpty.so" "$here/serialpty.c" -ldl
    fi
    exec env RUN_SH_HIDDEN=1 unshare -m --propagation private bash "$0" ${unit:+--unit "$unit"} "$@"
fi

for tty in /dev/ttyS*; do
    [ -e "$tty" ] && mount --bind /dev/null "$tty"
done

if [ -n "$unit" ]; then
    ready=$(mktemp)
    flag=
    [ "$unit" = camera ] && flag=--camera
    python3 -u "$here/unit.py" $flag --ready "$ready" &
    unit_pid=$!
    trap 'kill $unit_pid 2>/dev/null; wait $unit_pid 2>/dev/null; rm -f "$ready"' EXIT
    for _ in $(seq 100); do [ -s "$ready" ] && break; sleep 0.1; done
fi

status=0
LD_PRELOAD="$here/serialpty.so" "$@" || status=$?
exit $status
