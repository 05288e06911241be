#!/usr/bin/env bash
# Installs the Debian packages that the build, the tests and the start need, where missing.
set -eu
need=()
for package in mono-complete xvfb fonts-dejavu-core poppler-utils; do
  dpkg -s "$package" >/dev/null 2>&1 || need+=("$package")
done
if [ ${#need[@]} -gt 0 ]; then
  sudo=""
  [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y "${need[@]}"
fi
command -v dotnet >/dev/null || { echo "the .NET SDK (dotnet) is needed"; exit 1; }
