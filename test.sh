#!/usr/bin/env bash
# Builds everything and runs the tests: ./test.sh
# Installs with apt-get what the build and the tests need and the machine lacks (Mono, Xvfb, MariaDB, mail servers).
set -euo pipefail
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null || need+=(mono-devel)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v mariadbd >/dev/null || need+=(mariadb-server)
command -v dovecot >/dev/null || need+=(dovecot-imapd)
command -v exim4 >/dev/null || need+=(exim4-daemon-light)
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
mysql -e "DROP DATABASE IF EXISTS crm7; CREATE DATABASE crm7"
mysql crm7 < projects/ZenreTix/Data/Schema/crm-mariadb.sql
# The customer service settings (CONFIG): the address of its program folder, where the tests start the stand-in of its
# ajax program (stubs/CsAjaxService) that the ticket and mailbox calls of the agents go to.
mysql crm7 -e "INSERT INTO CONFIG (ID, CGI_URL_INTERNAL, CGI_BIN) VALUES (1, 'http://127.0.0.1:18019', '/scripts')"
# Mail for the CRM's e-mail job: IMAP (Dovecot) and SMTP (Exim, Debian's local-delivery set-up) on 127.0.0.1,
# both for the mailbox of the system user crmmail (password crmmail, INBOX subscribed); plain login, no TLS on loopback.
id crmmail >/dev/null 2>&1 || { useradd -m crmmail && echo crmmail:crmmail | chpasswd; }
echo "listen = 127.0.0.1" > /etc/dovecot/local.conf
sed -i 's/^ssl = yes/ssl = no/; s/^ssl_cert =\|^ssl_key =/#&/' /etc/dovecot/conf.d/10-ssl.conf
service dovecot status >/dev/null 2>&1 || service dovecot start >/dev/null 2>&1
doveadm mailbox subscribe -u crmmail INBOX
service exim4 status >/dev/null 2>&1 || service exim4 start >/dev/null 2>&1
dotnet build Enterprise.sln -v q -clp:NoSummary
cd tests/Enterprise.Tests/bin/Debug/net48
# The runner stands beside the tests, as a program stands beside its plug-ins (Windows Forms programs
# look there through Application.StartupPath), and runs on a virtual display for the windows.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* .
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe Enterprise.Tests.dll -noshadow
