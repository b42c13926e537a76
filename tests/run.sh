#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb, against the database stand-in.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
bash stubs/oracle/start.sh
dotnet build nurse/NursingStation.csproj -nologo -v q
dotnet build tests/Tests.csproj -nologo -v q
PKG=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
OUT=tests/bin/Debug/net48
set +e
# The runner runs from the tests' folder, so that Application.StartupPath is where the settings files are copied.
cp "$PKG"/xunit.runner.console/2.9.3/tools/net48/xunit.{console.exe,console.exe.config,runner.utility.net452.dll,runner.reporters.net452.dll} "$OUT/"
MONO_IOMAP=all xvfb-run -a mono "$OUT/xunit.console.exe" "$OUT/Tests.dll" -noshadow -xml "$OUT/results.xml"
RC=$?
set -e
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $RC
