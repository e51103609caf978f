#!/usr/bin/env bash
# Setup, build of the solution, then every test under xvfb-run with xunit's console runner on Mono.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
bash tools/setup.sh
dotnet build PubLine.slnx -nologo -v q -clp:ErrorsOnly
PKGS=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
RUNNER="$PKGS/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
RESULTS="$ROOT/out/test-results.xml"
set +e
MONO_IOMAP=all timeout 2400 xvfb-run -a mono "$RUNNER" "$ROOT/tests/PubLine.Tests/bin/Debug/PubLine.Tests.dll" \
  -appdomains required -noshadow -xml "$RESULTS" "$@"
rc=$?
set -e
python3 - "$RESULTS" <<'PY'
import sys, xml.etree.ElementTree as ET
a = [x.attrib for x in ET.parse(sys.argv[1]).getroot().iter('assembly')]
n = lambda k: sum(int(x.get(k, 0)) for x in a)
print(f"{n('passed')} passed, {n('failed') + n('errors')} failed, {n('skipped')} skipped")
PY
exit $rc
