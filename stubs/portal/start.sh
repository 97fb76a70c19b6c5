#!/usr/bin/env bash
# Stand-in for the remote portal database (MySQL) of the inward/outward reports' UpLoad: starts a
# local MariaDB (Debian's mariadb-server) on its own data folder, with TLS (the reports require SSL)
# from a self-signed certificate, makes the database and user of the Portal* settings in
# App/App.config and loads stubs/portal/schema.sql. Usage: bash stubs/portal/start.sh [data folder]
set -euo pipefail
cd "$(dirname "$0")/../.."
dir=${1:-/tmp/portal-mariadb}
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" App/App.config; }
port=$(setting PortalPort); user=$(setting PortalUser); password=$(setting PortalPassword); db=$(setting PortalDatabase)
sock=$dir/mysqld.sock
if [ ! -d "$dir/data" ]; then
  mkdir -p "$dir"
  mariadb-install-db --user=root --datadir="$dir/data" --auth-root-authentication-method=socket >/dev/null 2>&1
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=127.0.0.1 -keyout "$dir/key.pem" -out "$dir/cert.pem" 2>/dev/null
fi
if ! mariadb-admin --socket="$sock" ping >/dev/null 2>&1; then
  mariadbd --user=root --datadir="$dir/data" --socket="$sock" --pid-file="$dir/mariadbd.pid" --bind-address=127.0.0.1 --port="$port" \
           --ssl-cert="$dir/cert.pem" --ssl-key="$dir/key.pem" --log-error="$dir/error.log" >/dev/null 2>&1 &
  for _ in $(seq 60); do mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb --socket="$sock" -e "DROP USER IF EXISTS ''@'localhost', ''@'$(hostname)'; CREATE DATABASE IF NOT EXISTS \`$db\`; CREATE USER IF NOT EXISTS '$user'@'%' IDENTIFIED BY '$password';
  GRANT ALL ON \`$db\`.* TO '$user'@'%';"
mariadb --socket="$sock" "$db" < stubs/portal/schema.sql
echo "portal MariaDB on 127.0.0.1:$port, database $db, socket $sock"
