#!/usr/bin/env bash
# Installs what Medicus needs on Debian (Mono, Xvfb, PostgreSQL 15, fop, ...), starts
# PostgreSQL, creates the role and the database named in parametre.xml and loads the schema.
set -euo pipefail
cd "$(dirname "$0")/.."
paquets="mono-devel xvfb xauth postgresql-15 fop socat python3-aiosmtpd xdg-utils imagemagick poppler-utils gcc libc6-dev cups cups-client"
manque=""
for p in $paquets; do dpkg -s "$p" >/dev/null 2>&1 || manque="$manque $p"; done
if [ -n "$manque" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $manque >/dev/null
fi
pg_ctlcluster 15 main start 2>/dev/null || true
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='medicus'\"" | grep -q 1 \
    || su postgres -c "psql -qc \"CREATE ROLE medicus LOGIN PASSWORD 'medicus'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='medicus'\"" | grep -q 1 \
    || su postgres -c "createdb -O medicus -E UTF8 -T template0 medicus"
PGPASSWORD=medicus psql -h 127.0.0.1 -U medicus -d medicus -q -v ON_ERROR_STOP=1 \
    -c "SET client_min_messages = warning" -f medicus/sql/medicus.sql
# Printer stand-in (stubs/Imprimante): CUPS with the queue "medicus", made the default, whose
# backend keeps each job as /tmp/impression/job-<n>.
install -m 755 stubs/Imprimante/medicus-imprimante /usr/lib/cups/backend/medicus-imprimante
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 1; done
lpadmin -p medicus -E -v medicus-imprimante:/ && lpadmin -d medicus
