#!/usr/bin/env bash
# Builds everything and runs the tests: ./test.sh
# Installs with apt-get what the build and the tests need and the machine lacks (Mono, Xvfb, MariaDB).
set -euo pipefail
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null || need+=(mono-devel)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v mariadbd >/dev/null || need+=(mariadb-server)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q --no-install-recommends "${need[@]}"
fi
dotnet build Enterprise.sln -v q -clp:NoSummary
cd tests/Enterprise.Tests/bin/Debug/net48
# The runner stands beside the tests, as a program stands beside its plug-ins (Windows Forms programs
# look there through Application.StartupPath), and runs on a virtual display for the windows.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* .
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe Enterprise.Tests.dll -noshadow
