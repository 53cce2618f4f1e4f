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
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
# Convert.cs builds its paths with "\": MONO_IOMAP=all lets Mono take them as "/". A new HOME
# keeps the file dialogs from starting in a folder that an earlier run remembered (~/.mono).
HOME=$(mktemp -d) MONO_IOMAP=all timeout 600 xvfb-run -a mono "$runner" tests/bin/Debug/net48/AccessToExcel.Tests.dll -noshadow
