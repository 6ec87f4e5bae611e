#!/bin/bash
# Stand-in for the gateway board, not the real device: part of stubs/gateway.
#
# run.sh LINKPATH [--node ADDR:NAMEHEX]... [--traffic FILE]
#
# Builds the LD_PRELOAD shim (shim.so) when it is missing or older than shim.c, makes a
# pseudo-terminal pair with socat (the program opens LINKPATH, the stand-in LINKPATH.board),
# and runs gateway.py until it ends or this script is stopped; socat is stopped with it.
# Mono needs the shim to open LINKPATH: LD_PRELOAD=<this folder>/shim.so mono ...

set -e

sDir=$(cd "$(dirname "$0")" && pwd)

if [ $# -lt 1 ] || [ "${1#-}" != "$1" ]; then
	echo "usage: $0 LINKPATH [--node ADDR:NAMEHEX]... [--traffic FILE]" >&2
	exit 2
fi
sLink=$1
shift

if [ ! -f "$sDir/shim.so" ] || [ "$sDir/shim.c" -nt "$sDir/shim.so" ]; then
	gcc -shared -fPIC -O2 -Wall -o "$sDir/shim.so" "$sDir/shim.c" -ldl
fi

rm -f "$sLink" "$sLink.board"
socat pty,raw,echo=0,link="$sLink" pty,raw,echo=0,link="$sLink.board" &
nSocat=$!
nGateway=
trap 'kill $nGateway $nSocat 2>/dev/null; wait 2>/dev/null' EXIT
trap 'exit 130' INT
trap 'exit 143' TERM HUP

for i in $(seq 50); do
	[ -e "$sLink" ] && [ -e "$sLink.board" ] && break
	kill -0 $nSocat 2>/dev/null || { echo "socat ended" >&2; exit 1; }
	sleep 0.1
done
if [ ! -e "$sLink" ] || [ ! -e "$sLink.board" ]; then
	echo "socat made no $sLink / $sLink.board" >&2
	exit 1
fi

# run in the background and wait, so that a signal to this script stops it at once
python3 "$sDir/gateway.py" "$sLink.board" "$@" &
nGateway=$!
set +e
wait $nGateway
nRetVal=$?
nGateway=
exit $nRetVal
