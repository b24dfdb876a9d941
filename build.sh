#!/bin/sh
# Builds both programs, the launcher and the tests (dotnet, net48) and the stand-ins of stubs/
# that Mono loads (into stubs/bin).
set -e
cd "$(dirname "$0")"
dotnet build VolumeControlUnit.sln -nologo -v q -clp:ErrorsOnly
mkdir -p stubs/bin/etc/mono/assemblies/System.Windows.Forms
gcc -shared -fPIC -O2 -Wall -o stubs/bin/libkernel32_profile.so stubs/kernel32_profile.c
gcc -shared -fPIC -O2 -Wall -o stubs/bin/libpty_modem_lines.so stubs/pty_modem_lines.c -ldl
gcc -shared -fPIC -O2 -Wall -o stubs/bin/libx11_scroll_events.so stubs/x11_scroll_events.c -l:libX11.so.6
cp /etc/mono/config stubs/bin/etc/mono/config
cp stubs/System.Windows.Forms.config stubs/bin/etc/mono/assemblies/System.Windows.Forms/
