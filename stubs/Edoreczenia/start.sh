#!/usr/bin/env bash
# Starts the e-Doręczenia stand-in on 127.0.0.1:${EDORECZENIA_PORT:-14351} unless it already runs, knowing the
# mailboxes in ${EDORECZENIA_SKRZYNKI:-stubs/Edoreczenia/bin/skrzynki}, and waits until it accepts connections.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${EDORECZENIA_PORT:-14351}"
export EDORECZENIA_SKRZYNKI="${EDORECZENIA_SKRZYNKI:-$here/bin/skrzynki}"
mkdir -p "$EDORECZENIA_SKRZYNKI"

up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! up; then
  dotnet build "$here/Edoreczenia.csproj" -c Release -o "$here/bin/run" -nologo -v q >/dev/null
  EDORECZENIA_PORT="$port" nohup dotnet "$here/bin/run/EdoreczeniaStandIn.dll" >"$here/bin/standin.log" 2>&1 &
  for _ in $(seq 60); do up && break; sleep 1; done
  up || { cat "$here/bin/standin.log"; exit 1; }
fi
echo "e-Doręczenia stand-in on http://127.0.0.1:$port (mailboxes in $EDORECZENIA_SKRZYNKI)"
