#!/usr/bin/env bash
# Installs, builds and starts everything (scripts/start.sh) with a second instance that does not
# authorize the component, loads the test invoices, runs the tests and stops what it started.
set -euo pipefail
cd "$(dirname "$0")/.."
trap scripts/stop.sh EXIT
DENIED_PORT=8081 scripts/start.sh
cp tests/session.aspx .run/main/
cp tests/session.aspx .run/denied/
PGPASSWORD=facturacion psql -h 127.0.0.1 -U facturacion -d facturacion -q -f tests/data.sql
FE_URL=http://127.0.0.1:8080/ FE_DENIED_URL=http://127.0.0.1:8081/ dotnet test tests/FacturaElectronica.Tests.csproj 2>&1 | tee .run/test.log
