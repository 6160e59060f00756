#!/usr/bin/env bash
# Starts the program: PostgreSQL and the SQL Server stand-in (unless they run), the build, the outside-service stand-ins, the
# connection settings (bin/Debug/conf.xml, pointing at the stand-in on this machine), then
# Sekretariat.exe under mono, inside Xvfb when there is no display. Run as root.
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/SqlServer/start.sh
dotnet build Sekretariat.slnx -nologo -clp:ErrorsOnly
# Mail, SMS, GUS, VAT white list, push and EWS stand-ins; their addresses go into the program's settings.
bash stubs/services.sh bin/Debug/Sekretariat.exe.config
# The domain's directory, for Administracja -> Synchronizacja z domeną.
bash stubs/Katalog/start.sh
# Conf copies this file to the user's application data on the first start and reads that copy.
cat > bin/Debug/conf.xml <<EOF
<NewDataSet><Conf><Serwer>127.0.0.1,${SQLSTANDIN_PORT:-14330}</Serwer><Baza>Sekretariat</Baza><Login>sa</Login></Conf></NewDataSet>
EOF
bash stubs/Ksef/start.sh
bash stubs/Edoreczenia/start.sh
export KSEF_API_PRODUKCJA=http://127.0.0.1:14350/v2 KSEF_API_DEMO=http://127.0.0.1:14350/v2 KSEF_API_TEST=http://127.0.0.1:14350/v2
cd bin/Debug
export MONO_IOMAP=all
export SMSAPI_URL="${SMSAPI_URL:-http://127.0.0.1:${USLUGI_PORT:-14340}/smsapi/}"
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono Sekretariat.exe "$@"
fi
exec mono Sekretariat.exe "$@"
