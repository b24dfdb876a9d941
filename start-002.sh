#!/bin/sh
# Starts the stand-in device server (stubs/device_server.py) at DEVICE_IP (default 127.0.0.10,
# on the PC's segment; 127.0.1.10 is outside it) and 002_lANTRONIXIP, inside a private network
# namespace with loopback alone and a default route through it, so the broadcast search reaches
# only this machine and the PC's address is 127.0.0.1. DEVICE_PASSWORD sets a password.
# stubs/ is put on the PATH for ncpa.cpl. Under Xvfb when there is no DISPLAY.
set -e
top=$(cd "$(dirname "$0")" && pwd)
cd "$top/002_lANTRONIXIP/bin/Debug/net48"
export PATH="$top/stubs:$PATH" top
. "$top/stubs/mono-env"
exec unshare -n sh -c '
ip link set lo up && ip route add default dev lo
python3 "$top/stubs/device_server.py" --ip "${DEVICE_IP:-127.0.0.10}" --password "${DEVICE_PASSWORD:-}" &
if [ -n "$DISPLAY" ]; then mono 002_lANTRONIXIP.exe
else xvfb-run -a -s "-screen 0 1280x1024x24" mono 002_lANTRONIXIP.exe; fi
kill $!'
