#!/bin/bash
# Starts the tracker stand-in (Program.cs) on one end of a pty pair made by socat and prints the
# other end: the port path to type into the program, which must run with libptyserial.so in
# LD_PRELOAD (the line printed below). Arguments go to the stand-in: --imei, --version,
# --keyword, --attempts, --simpin, --hw. Ctrl+C stops both.
set -e
cd "$(dirname "$0")"
out=$PWD/bin/Debug/net48
[ -f "$out/FM12XXDevice.exe" ] || dotnet build -v q FM12XXDevice.csproj >/dev/null
dir=$(mktemp -d)
socat pty,raw,echo=0,link="$dir/device" pty,raw,echo=0,link="$dir/port" &
trap 'kill $! 2>/dev/null; rm -rf "$dir"' EXIT
while [ ! -e "$dir/device" ] || [ ! -e "$dir/port" ]; do sleep 0.1; done
echo "Port: $dir/port"
echo "Program: LD_PRELOAD=$out/libptyserial.so mono $(cd ../..; pwd)/FM12XXConfigurator/bin/Debug/net48/FM12XXConfigurator.exe"
LD_PRELOAD="$out/libptyserial.so" mono "$out/FM12XXDevice.exe" "$dir/device" "$@"
