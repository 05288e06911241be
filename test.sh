#!/usr/bin/env bash
# Installs what is missing, builds, and runs the tests under Mono on a virtual display, with the
# SQL Server stand-in on a database of its own.
set -eu
cd "$(dirname "$0")"
./install.sh
dotnet build stubs/SqlServer -nologo -v q

work=$(mktemp -d)
pids=()
cleanup() { kill "${pids[@]}" 2>/dev/null || true; rm -rf "$work"; }
trap cleanup EXIT

display=99
while [ -e "/tmp/.X$display-lock" ]; do display=$((display + 1)); done
Xvfb ":$display" -screen 0 1920x1080x24 >"$work/xvfb.log" 2>&1 &
pids+=($!)
for _ in $(seq 50); do
  [ -e "/tmp/.X11-unix/X$display" ] && break
  sleep 0.2
done

export BESTELLSOFTWARE_SQL_PORT=${BESTELLSOFTWARE_SQL_PORT:-14330}
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$work/test.db" src/schema.sql "$BESTELLSOFTWARE_SQL_PORT" &
pids+=($!)
for _ in $(seq 50); do
  (echo >"/dev/tcp/127.0.0.1/$BESTELLSOFTWARE_SQL_PORT") 2>/dev/null && break
  sleep 0.2
done

export DISPLAY=":$display" MONO_IOMAP=all
# A message box that nobody answers would hold a test forever.
timeout 1800 dotnet test tests/Bestellsoftware.Tests -nologo "$@"
