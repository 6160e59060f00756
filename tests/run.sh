#!/usr/bin/env bash
# Builds every part and the tests, starts the stand-in services, then runs the tests with
# xunit.console.exe under mono inside Xvfb and prints "N passed, N failed, N skipped".
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Sekretariat.slnx -nologo -clp:ErrorsOnly
bash stubs/SqlServer/start.sh
bash stubs/services.sh
bash stubs/Katalog/start.sh
bash stubs/Ksef/start.sh
bash stubs/Edoreczenia/start.sh
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
rc=0
xvfb-run -a mono "$runner" bin/Tests/Sekretariat.Tests.dll -noshadow -xml bin/Tests/results.xml || rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("bin/Tests/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $rc
