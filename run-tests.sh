#!/usr/bin/env bash
# Builds and tests the library on a clean checkout: installs and starts PostgreSQL 15 (CAP's storage) where missing,
# sets up the role and database of the connection string (cbp / cbp on 127.0.0.1), then runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
command -v pg_ctlcluster >/dev/null || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql; }
pg_lsclusters -h | grep -q online || pg_ctlcluster 15 main start
psql_as_postgres() { su postgres -c "psql -qtA -v name=cbp" ; }
[ "$(echo "SELECT count(*) FROM pg_roles WHERE rolname = :'name'" | psql_as_postgres)" = 1 ] ||
  echo "CREATE ROLE :\"name\" LOGIN PASSWORD :'name'" | psql_as_postgres
[ "$(echo "SELECT count(*) FROM pg_database WHERE datname = :'name'" | psql_as_postgres)" = 1 ] ||
  echo "CREATE DATABASE :\"name\" OWNER :\"name\"" | psql_as_postgres
dotnet test RenneVik.CBP.slnx
