#!/usr/bin/env bash
# Installs what a new Debian machine lacks (Mono, Xvfb, PostgreSQL), starts PostgreSQL on localhost
# and gives it the dealership program's user, database, tables and catalogues.
set -euo pipefail
cd "$(dirname "$0")"
SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v pg_ctlcluster >/dev/null && ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || need+=(postgresql)
if [ ${#need[@]} -gt 0 ]; then
  $SUDO apt-get update -q
  DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -q "${need[@]}"
fi

# PostgreSQL on localhost, with the dealership program's user and database.
PGUSER_NAME=gestion PGDB_NAME=gestionconcesionarios
if ! pg_lsclusters -h | grep online >/dev/null; then
  cluster=$(pg_lsclusters -h | awk 'NR == 1 {print $1" "$2}')
  if [ -z "$cluster" ]; then
    $SUDO pg_createcluster "$(ls /usr/lib/postgresql | sort -n | tail -n 1)" main
    cluster=$(pg_lsclusters -h | awk 'NR == 1 {print $1" "$2}')
  fi
  $SUDO pg_ctlcluster $cluster start
fi
AS_PG="sudo -u postgres"; [ "$(id -u)" = 0 ] && AS_PG="runuser -u postgres --"
psql_admin() { $AS_PG psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ "$(psql_admin -c "select 1 from pg_roles where rolname='$PGUSER_NAME'")" = 1 ] ||
  psql_admin -c "create role $PGUSER_NAME login password '$PGUSER_NAME'"
[ "$(psql_admin -c "select 1 from pg_database where datname='$PGDB_NAME'")" = 1 ] ||
  psql_admin -c "create database $PGDB_NAME owner $PGUSER_NAME"
# The dealership program's tables and catalogues, owned by its user.
psql_admin -d $PGDB_NAME -c "set role $PGUSER_NAME" -c "set client_min_messages = warning" \
  -f - < GestionConcesionarios.Infraestructura.Data.ModuloPrincipal/sql/schema.sql

