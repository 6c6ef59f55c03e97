#!/bin/bash
# Starts MariaDB as a plain process on localhost:3306 (data under a temporary folder) unless one answers
# there, then loads the schema and seed. The old mode keeps collation ids that MySql.Data 6.9 can read. Usage: bash tools/mariadb-start.sh
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
data="${MARIADB_DATA:-/tmp/sqldocuments-mariadb}"
if ! mariadb-admin --protocol=tcp -h 127.0.0.1 -P 3306 -u sqldocuments -psqldocuments ping >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=socket >/dev/null
  fi
  (mariadbd --user=root --datadir="$data" --socket="$data/mariadb.sock" --pid-file="$data/mariadb.pid" \
    --port=3306 --bind-address=127.0.0.1 --old-mode=NO_NULL_COLLATION_IDS >"$data/mariadb.log" 2>&1 &)
  for i in $(seq 60); do
    mariadb-admin --socket="$data/mariadb.sock" -u root ping >/dev/null 2>&1 && break
    sleep 1
  done
fi
if mariadb-admin --socket="$data/mariadb.sock" -u root ping >/dev/null 2>&1; then
  mariadb --socket="$data/mariadb.sock" -u root < "$root/RIAServicesLibrary1.Web/SqlDocumentsDB.sql"
fi
