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
# MariaDB on 127.0.0.1 for the CRM's local mode: started when it is not running, with the user that the
# configs name (crm/crm), who may use every database whose name starts with crm.
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null
for host in localhost 127.0.0.1; do
  mysql -e "CREATE USER IF NOT EXISTS 'crm'@'$host' IDENTIFIED BY 'crm'; GRANT ALL ON \`crm%\`.* TO 'crm'@'$host';"
done
mysql -e "CREATE DATABASE IF NOT EXISTS crm"
# The CRM's tables, as its TableInfo classes define them, in the database that the config's TablePrefix names.
mysql -e "CREATE DATABASE IF NOT EXISTS crm7"
mysql crm7 < 022_ZenreTixCRM/src/ZenreTix/Data/Schema/crm-mariadb.sql
dotnet build Enterprise.sln -v q -clp:NoSummary
cd tests/Enterprise.Tests/bin/Debug/net48
# The runner stands beside the tests, as a program stands beside its plug-ins (Windows Forms programs
# look there through Application.StartupPath), and runs on a virtual display for the windows.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* .
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe Enterprise.Tests.dll -noshadow
