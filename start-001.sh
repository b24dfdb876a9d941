#!/bin/sh
# Starts the stand-in unit (stubs/volume_unit.py) on a pseudo-terminal and 001_01 through
# stubs/Launcher, with the stand-in libraries of stubs/bin; under Xvfb when there is no
# DISPLAY. UNIT_MODEL (ATDM-0604a, ATDM-1012, P300, EX), UNIT_VERSION (a.b) and UNIT_PORT
# choose the unit. The first start saves UNIT_PORT as the COM port in inidata.ini.
set -e
top=$(cd "$(dirname "$0")" && pwd)
port=${UNIT_PORT:-/tmp/ttyVCU0}
python3 "$top/stubs/volume_unit.py" --port "$port" --model "${UNIT_MODEL:-P300}" --version "${UNIT_VERSION:-1.2}" &
unit=$!
trap 'kill $unit' EXIT
cd "$top/001_01/bin/Debug/net48"
[ -f inidata.ini ] || printf '[通信ポート設定_com1]\r\nTXT=%s\r\n' "$port" > inidata.ini
. "$top/stubs/mono-env"
launch="mono $top/stubs/Launcher/bin/Debug/net48/Launcher.exe 001_01.exe"
if [ -n "$DISPLAY" ]; then $launch; else xvfb-run -a -s "-screen 0 1280x1024x24" $launch; fi
