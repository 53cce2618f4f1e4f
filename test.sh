#!/usr/bin/env bash
# Builds the program and its tests and runs the tests under Xvfb, first installing the Debian
# packages they need (mono-devel, xvfb, xauth, mdbtools) when they are missing.
set -euo pipefail
cd "$(dirname "$0")"
missing=$(for package in mono-devel xvfb xauth mdbtools; do dpkg -s "$package" >/dev/null 2>&1 || echo "$package"; done)
if [ -n "$missing" ]; then
  sudo=$([ "$(id -u)" = 0 ] || echo sudo)
  $sudo apt-get update -qq
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq $missing
fi
dotnet build tests/AccessToExcel.Tests.csproj
# Convert.cs builds its paths with "\": MONO_IOMAP=all lets Mono take them as "/".
MONO_IOMAP=all xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/AccessToExcel.Tests.dll -noshadow
