#!/usr/bin/env bash
# Builds and starts the outside-services stand-in (Program.cs) on 127.0.0.1:${USLUGI_PORT:-14340} unless it
# already runs, and waits until it accepts connections. Its records and the FCM service account are in bin/stan.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${USLUGI_PORT:-14340}"
up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! up; then
  dotnet build "$here/Uslugi.csproj" -c Release -o "$here/bin/run" -nologo -v q >/dev/null
  USLUGI_PORT="$port" nohup dotnet "$here/bin/run/UslugiStandIn.dll" >"$here/bin/uslugi.log" 2>&1 &
  for _ in $(seq 60); do up && break; sleep 1; done
  up || { cat "$here/bin/uslugi.log"; exit 1; }
fi
echo "Outside services stand-in on http://127.0.0.1:$port (SMS, GUS BIR, VAT white list, FCM, EWS)"
