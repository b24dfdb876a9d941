#!/bin/sh
# Builds both programs, the launcher and the tests (dotnet, net48) and the C stand-ins of stubs/.
set -e
cd "$(dirname "$0")"
dotnet build VolumeControlUnit.sln -nologo -v q -clp:ErrorsOnly
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -Wall -o stubs/bin/libkernel32_profile.so stubs/kernel32_profile.c
gcc -shared -fPIC -O2 -Wall -o stubs/bin/libpty_modem_lines.so stubs/pty_modem_lines.c -ldl
