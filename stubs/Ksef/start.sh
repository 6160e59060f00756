#!/usr/bin/env bash
# Starts the KSeF stand-in on 127.0.0.1:${KSEF_PORT:-14350} (API at /v2) unless it already runs, serving the KSeF
# FA XML invoices in ${KSEF_FAKTURY:-stubs/Ksef/bin/faktury}, and waits until it accepts connections.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${KSEF_PORT:-14350}"
export KSEF_FAKTURY="${KSEF_FAKTURY:-$here/bin/faktury}"
mkdir -p "$KSEF_FAKTURY"

up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! up; then
  dotnet build "$here/Ksef.csproj" -c Release -o "$here/bin/run" -nologo -v q >/dev/null
  KSEF_PORT="$port" nohup dotnet "$here/bin/run/KsefStandIn.dll" >"$here/bin/standin.log" 2>&1 &
  for _ in $(seq 60); do up && break; sleep 1; done
  up || { cat "$here/bin/standin.log"; exit 1; }
fi
echo "KSeF stand-in on http://127.0.0.1:$port/v2 (invoices in $KSEF_FAKTURY)"
