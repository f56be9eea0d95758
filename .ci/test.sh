#!/usr/bin/env bash
# Builds the program and runs its tests on a new Debian machine, as root: installs Mono, MariaDB and Xvfb,
# starts Xvfb and a throwaway MariaDB on 127.0.0.1:3306 that holds db/members_db.sql, then runs dotnet test.
set -euo pipefail
cd "$(dirname "$0")/.."

export DEBIAN_FRONTEND=noninteractive
apt-get update
apt-get install -y mono-complete mariadb-server xvfb

Xvfb :99 -screen 0 1024x768x24 -nolisten tcp &
XVFB_PID=$!
export DISPLAY=:99

DATA=$(mktemp -d)
SOCKET="$DATA/mysqld.sock"
mariadb-install-db --no-defaults --user=root --datadir="$DATA/data" > "$DATA/install.log"
mariadbd --no-defaults --user=root --datadir="$DATA/data" --socket="$SOCKET" --pid-file="$DATA/mysqld.pid" \
  --bind-address=127.0.0.1 --port=3306 --skip-name-resolve > "$DATA/mysqld.log" 2>&1 &
DB_PID=$!
trap 'kill $DB_PID $XVFB_PID 2>/dev/null || true; wait $DB_PID 2>/dev/null || true; rm -rf "$DATA"' EXIT

for _ in $(seq 60); do
  mariadb-admin --no-defaults --socket="$SOCKET" -uroot ping > /dev/null 2>&1 && break
  sleep 1
done
mariadb --no-defaults --socket="$SOCKET" -uroot < db/members_db.sql
mariadb --no-defaults --socket="$SOCKET" -uroot <<'SQL'
CREATE USER 'db_user'@'127.0.0.1' IDENTIFIED BY 'YOUR_DB_PASSWORD';
GRANT ALL ON members_db.* TO 'db_user'@'127.0.0.1';
CREATE USER 'DB_USER'@'127.0.0.1' IDENTIFIED BY 'DB_PASSWORD';
GRANT ALL ON members_db.* TO 'DB_USER'@'127.0.0.1';
SQL

export MEMBER_DB_SERVER=127.0.0.1
dotnet test tests/InternetResumeSearch2.1.Tests
