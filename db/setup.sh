#!/usr/bin/env bash
# Starts MariaDB on this machine the way the program needs it (table names case-insensitive,
# as on SQL Server) and loads db/schema.sql and db/data.sql into database E_MelneLor.
#   db/setup.sh          load only when the database is missing
#   db/setup.sh --reset  drop the database and load it anew
set -e
here=$(cd "$(dirname "$0")" && pwd)
conf=/etc/mysql/mariadb.conf.d/99-e_melnelor.cnf
if [ ! -f "$conf" ]; then
  printf '[mysqld]\nlower_case_table_names=1\nsql_mode=NO_ENGINE_SUBSTITUTION\nbind-address=127.0.0.1\n' > "$conf"
  service mariadb stop >/dev/null 2>&1 || true
fi
# The server outlives this script: it must not inherit a descriptor it was handed, such as the
# lock that `flock` holds around a test run (the lock would stay taken as long as the server runs).
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null 3>&- 4>&- 5>&- 6>&- 7>&- 8>&- 9>&-
for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
mysql -e "CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY '<password>';
          CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1' IDENTIFIED BY '<password>';
          GRANT ALL ON *.* TO 'sa'@'localhost'; GRANT ALL ON *.* TO 'sa'@'127.0.0.1';"
[ "$1" = --reset ] && mysql -e "DROP DATABASE IF EXISTS E_MelneLor"
if ! mysql -e "USE E_MelneLor" 2>/dev/null; then
  mysql -e "CREATE DATABASE E_MelneLor"
  for f in "$here/schema.sql" "$here/data.sql"; do
    [ -f "$f" ] && mysql E_MelneLor < "$f"
  done
fi
exit 0
