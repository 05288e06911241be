#!/usr/bin/env bash
# Builds and starts Bestellsoftware on the current DISPLAY in the folder run/, with the
# stand-ins from stubs/. The shipped sample settings are placed there when it has none yet.
set -eu
cd "$(dirname "$0")"
[ -n "${DISPLAY:-}" ] || { echo "DISPLAY is not set: start an X server (e.g. Xvfb :1 &) and set DISPLAY"; exit 1; }
./install.sh
dotnet build src -nologo -v q
dotnet build stubs/SqlServer -nologo -v q
dotnet build stubs/BonPrinter -nologo -v q

mkdir -p run/c:/Elmeza/Bestellsoftware
# The program names its folder both c:\ and C:\, one folder on Windows: here run/C: is a link to run/c:.
[ -L run/C: ] || ln -sT c: run/C:
[ -e run/c:/Elmeza/Bestellsoftware/config.xml ] || cp src/config.xml run/c:/Elmeza/Bestellsoftware/config.xml

pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll run/kunden.db src/schema.sql 1433 &
pids+=($!)
dotnet stubs/BonPrinter/bin/Debug/net10.0/BonPrinter.dll run/bons 9100 &
pids+=($!)
for _ in $(seq 50); do
  (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null && break
  sleep 0.2
done

cd run
MONO_IOMAP=all mono ../src/bin/Debug/net48/Bestellsoftware.exe
