#!/bin/bash
# Starts PostgreSQL when it is not running, creates the role and database of the application's
# config (site/web.config) when missing and loads schema.sql (run as root, or as a user that may
# run "su postgres").
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
pg_lsclusters -h 2>/dev/null | grep -q online || pg_ctlcluster 15 main start
for i in $(seq 1 30); do su postgres -c "psql -Atqc 'SELECT 1'" >/dev/null 2>&1 && break; sleep 1; done
su postgres -c "psql -Atqc \"SELECT 1 FROM pg_roles WHERE rolname='gxprogramas'\"" | grep -q 1 || \
  su postgres -c "psql -qc \"CREATE ROLE gxprogramas LOGIN PASSWORD 'gxprogramas'\""
su postgres -c "psql -Atqc \"SELECT 1 FROM pg_database WHERE datname='gxprogramas'\"" | grep -q 1 || \
  su postgres -c "psql -qc 'CREATE DATABASE gxprogramas OWNER gxprogramas'"
PGPASSWORD=gxprogramas psql -h 127.0.0.1 -U gxprogramas -d gxprogramas -qf "$ROOT/schema.sql" 2>&1 | grep -v "already exists, skipping" || true
