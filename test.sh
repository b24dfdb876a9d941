#!/bin/sh
# Builds everything, then runs the tests with mono under Xvfb, inside a private network
# namespace with loopback alone, and ends with a line "N passed, N failed".
set -e
cd "$(dirname "$0")"
./build.sh
top=$(pwd)
. stubs/mono-env
cd tests/bin/Debug/net48
# Mono's file dialogs keep their last folder in $HOME and, when it is gone, open Desktop there:
# the tests start with a home of their own
home=$(mktemp -d) && mkdir "$home/Desktop"
HOME=$home unshare -n sh -c 'ip link set lo up && ip route add default dev lo && exec "$@"' netns \
    timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe Tests.dll -noappdomain -parallel none > xunit.log || true
rm -rf "$home"
cat xunit.log
set -- $(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' xunit.log) 1 1 0 0
echo "$(($1 - $2 - $3 - $4)) passed, $(($2 + $3)) failed"
[ $(($2 + $3)) -eq 0 ]
