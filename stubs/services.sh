#!/bin/bash
# Starts what welleria's tests and a run by hand need on this machine, after stopping what an
# earlier run left: a private PostgreSQL cluster (127.0.0.1:5433) loaded with db/welleria.sql, the
# SQL Server stand-in stubs/sqlserver (127.0.0.1:1433) and the weather web service stand-in
# stubs/rexdirect (127.0.0.1:8089). Logs and data go to $WELLERIA_RUN (/tmp/welleria-services).
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
run=${WELLERIA_RUN:-/tmp/welleria-services}
pgport=5433
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
export WELLERIA_PG="Host=127.0.0.1;Port=$pgport;Database=welleria;Username=postgres"

as_postgres() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

wait_for_port() {
    for _ in $(seq 1 120); do
        (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0
        sleep 0.5
    done
    echo "nothing listens on port $1" >&2
    return 1
}

for stub in sqlserver rexdirect; do
    if [ -f "$run/$stub.pid" ]; then kill "$(cat "$run/$stub.pid")" 2>/dev/null || true; fi
done
if [ -f "$run/data/postmaster.pid" ]; then as_postgres "$pgbin/pg_ctl" -D "$run/data" -m fast -w stop || true; fi
rm -rf "$run"
mkdir -p "$run"
if [ "$(id -u)" = 0 ]; then chown postgres "$run"; fi

as_postgres "$pgbin/initdb" -D "$run/data" -U postgres -A trust > "$run/initdb.log"
as_postgres "$pgbin/pg_ctl" -D "$run/data" -l "$run/postgres.log" -w \
    -o "-k $run -p $pgport -c listen_addresses=127.0.0.1" start > /dev/null
"$pgbin/psql" -q -h 127.0.0.1 -p $pgport -U postgres -c "create database welleria"
"$pgbin/psql" -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p $pgport -U postgres -d welleria -f "$root/db/welleria.sql"

for stub in sqlserver rexdirect; do
    dotnet build -c Release -v q -nologo "$root/stubs/$stub/$stub.csproj" -o "$run/$stub" > "$run/$stub.build.log"
    setsid nohup dotnet "$run/$stub/$stub.dll" > "$run/$stub.log" 2>&1 < /dev/null &
    echo $! > "$run/$stub.pid"
done
wait_for_port 1433
wait_for_port 8089
echo "services started: PostgreSQL 127.0.0.1:$pgport, sqlserver 127.0.0.1:1433, rexdirect 127.0.0.1:8089"
