#!/usr/bin/env bash
# Starts PostgreSQL (Debian's cluster) and the SQL Server stand-in on 127.0.0.1:${SQLSTANDIN_PORT:-14330},
# unless they already run, and waits until the stand-in accepts connections. Run as root.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${SQLSTANDIN_PORT:-14330}"

if ! command -v pg_lsclusters >/dev/null; then
  apt-get install -y postgresql >/dev/null
fi
cluster="$(pg_lsclusters -h | head -n1 || true)"
if [ -z "$cluster" ]; then
  pg_createcluster "$(ls /usr/lib/postgresql | sort -V | tail -n1)" main >/dev/null
  cluster="$(pg_lsclusters -h | head -n1)"
fi
read -r ver name pgport status _ <<<"$cluster"
[ "$status" = online ] || pg_ctlcluster "$ver" "$name" start
for _ in $(seq 30); do runuser -u postgres -- psql -p "$pgport" -Atc 'select 1' >/dev/null 2>&1 && break; sleep 1; done
runuser -u postgres -- psql -p "$pgport" -q -c "DO \$\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'mssql') THEN CREATE ROLE mssql LOGIN SUPERUSER PASSWORD 'mssql'; END IF; END\$\$" >/dev/null
export SQLSTANDIN_PG="${SQLSTANDIN_PG:-Host=127.0.0.1;Port=$pgport;Username=mssql;Password=mssql}"

up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! up; then
  dotnet build "$here/SqlServer.csproj" -c Release -o "$here/bin/run" -nologo -v q >/dev/null
  SQLSTANDIN_PORT="$port" nohup dotnet "$here/bin/run/SqlServerStandIn.dll" >"$here/bin/standin.log" 2>&1 &
  for _ in $(seq 60); do up && break; sleep 1; done
  up || { cat "$here/bin/standin.log"; exit 1; }
fi
echo "SQL Server stand-in on 127.0.0.1:$port (PostgreSQL $ver/$name on port $pgport)"
