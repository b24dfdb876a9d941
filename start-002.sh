#!/bin/sh
# Starts 002_lANTRONIXIP inside a private network namespace with loopback alone and a default
# route through it, so its broadcast search reaches only this machine; under Xvfb when there is
# no DISPLAY.
set -e
top=$(cd "$(dirname "$0")" && pwd)
cd "$top/002_lANTRONIXIP/bin/Debug/net48"
exec unshare -n sh -c '
ip link set lo up && ip route add default dev lo
if [ -n "$DISPLAY" ]; then mono 002_lANTRONIXIP.exe
else xvfb-run -a -s "-screen 0 1280x1024x24" mono 002_lANTRONIXIP.exe; fi'
