#!/bin/sh
# Stand-in for the shop's ERP database server: starts this machine's PostgreSQL cluster (installs the
# Debian postgresql package when missing), creates the ERP role and database and loads erp.sql (schema
# and sample rows; loading again resets them). Prints on stdout the Npgsql connection string that the
# app takes in its "connection" parameter together with "baglanti_tip" 3.
# Settings: ERP_DB (erp), ERP_USER (erp), ERP_PASSWORD (erp), ERP_HOST (127.0.0.1); the port is the
# cluster's. Needs root.
set -e
ERP_DB=${ERP_DB:-erp}
ERP_USER=${ERP_USER:-erp}
ERP_PASSWORD=${ERP_PASSWORD:-erp}
ERP_HOST=${ERP_HOST:-127.0.0.1}
DIR=$(cd "$(dirname "$0")" && pwd)

if ! command -v pg_ctlcluster >/dev/null 2>&1; then
    apt-get update -qq >&2
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >&2
fi

VER=$(ls /usr/lib/postgresql | sort -n | tail -n 1)
if ! pg_lsclusters -h | awk -v v="$VER" '$1 == v && $2 == "main" { f = 1 } END { exit !f }'; then
    pg_createcluster "$VER" main >&2
fi
PORT=$(pg_lsclusters -h | awk -v v="$VER" '$1 == v && $2 == "main" { print $3 }')
if ! pg_lsclusters -h | awk -v v="$VER" '$1 == v && $2 == "main" && $4 == "online" { f = 1 } END { exit !f }'; then
    pg_ctlcluster "$VER" main start >&2
fi
i=0
until pg_isready -q -h "$ERP_HOST" -p "$PORT"; do
    i=$((i + 1))
    [ "$i" -lt 30 ] || { echo "PostgreSQL did not start" >&2; exit 1; }
    sleep 1
done

# Role and database, created once; the password is set on every run.
cd /
runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 -p "$PORT" -d postgres \
    -v usr="$ERP_USER" -v pw="$ERP_PASSWORD" -v db="$ERP_DB" >&2 <<'SQL'
SELECT format('CREATE ROLE %I LOGIN', :'usr') WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = :'usr') \gexec
ALTER ROLE :"usr" WITH LOGIN PASSWORD :'pw';
SELECT format('CREATE DATABASE %I OWNER %I', :'db', :'usr') WHERE NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = :'db') \gexec
SQL

PGPASSWORD="$ERP_PASSWORD" PGOPTIONS='-c client_min_messages=warning' \
    psql -X -q -v ON_ERROR_STOP=1 -h "$ERP_HOST" -p "$PORT" -U "$ERP_USER" -d "$ERP_DB" -f "$DIR/erp.sql" >&2

echo "Host=$ERP_HOST;Port=$PORT;Database=$ERP_DB;Username=$ERP_USER;Password=$ERP_PASSWORD"
