#!/usr/bin/env bash
# Starts MariaDB on this machine (as root) and makes the two databases the program connects to:
# zalvibex from db/zalvibex.sql, and the account server's stand-in zalvibexmg from stubs/zalvibexmg.sql.
# The account server's host name (PublicInfo.dbmangeConnectStr) is pointed at this machine in /etc/hosts.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! mysqladmin ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld; chown mysql:mysql /run/mysqld
  (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
  mysqladmin ping --silent || { echo 'MariaDB did not start' >&2; exit 1; }
fi
grep -q ' db.example$' /etc/hosts || echo '127.0.0.1 db.example' >> /etc/hosts
mysql -uroot <<'SQL'
ALTER USER root@localhost IDENTIFIED VIA mysql_native_password USING PASSWORD('YOUR_PASSWORD') OR unix_socket;
DROP DATABASE IF EXISTS zalvibex;
CREATE DATABASE zalvibex CHARACTER SET utf8mb4;
DROP DATABASE IF EXISTS zalvibexmg;
CREATE DATABASE zalvibexmg CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS app_user@'%' IDENTIFIED BY '<DB_PASSWORD>';
CREATE USER IF NOT EXISTS app_user@localhost IDENTIFIED BY '<DB_PASSWORD>';
GRANT ALL ON zalvibexmg.* TO app_user@'%';
GRANT ALL ON zalvibexmg.* TO app_user@localhost;
FLUSH PRIVILEGES;
SQL
mysql -uroot zalvibex < db/zalvibex.sql
mysql -uroot zalvibexmg < stubs/zalvibexmg.sql
echo "MariaDB ready: zalvibex, zalvibexmg"
