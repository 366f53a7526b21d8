#!/usr/bin/env bash
# Stand-in for SQL Server: starts MariaDB on 127.0.0.1 if it is not running, creates the DTS
# databases and their user, and loads the schema and seed (002_CylavikDTSData/Database/dts.sql)
# into DTS on first use. Run as root (mariadbd is started with --user=mysql).
set -e
here="$(cd "$(dirname "$0")" && pwd)"
script="$here/../../002_CylavikDTSData/Database/dts.sql"
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  # MySql.Data 6.9 needs the old collation ids and utf8 naming of MariaDB 10.11.
  nohup mariadbd --user=mysql --bind-address=127.0.0.1 \
    --old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS >/tmp/mariadbd.log 2>&1 &
  for i in $(seq 1 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS `DTS` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'dts'@'%' IDENTIFIED BY 'dts';
CREATE USER IF NOT EXISTS 'dts'@'localhost' IDENTIFIED BY 'dts';
GRANT ALL PRIVILEGES ON `DTS`.* TO 'dts'@'%', 'dts'@'localhost';
GRANT ALL PRIVILEGES ON `DTS_Test`.* TO 'dts'@'%', 'dts'@'localhost';
SQL
if [ -z "$(mariadb -N DTS -e "SHOW TABLES LIKE 'DTS_USER'")" ]; then
  mariadb DTS < "$script"
fi
