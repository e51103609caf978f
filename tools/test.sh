#!/usr/bin/env bash
# Setup, build of the solution, then every test under xvfb-run with xunit's console runner on Mono.
# Each test class runs in a process of its own: the program's state (static settings, open forms,
# connections) must not carry from one class into the next.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
flock /tmp/publine-setup.lock bash tools/setup.sh  # checkouts beside this one share the server and its settings
dotnet build PubLine.slnx -nologo -v q -clp:ErrorsOnly
PKGS=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
RUNNER="$PKGS/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
TESTS="$ROOT/tests/PubLine.Tests/bin/Debug/PubLine.Tests.dll"
RESULTS="$ROOT/out/test-results"
rm -rf "$RESULTS"; mkdir -p "$RESULTS"
CLASSES=$(grep -h '^\s*public class \w*Tests\b' tests/PubLine.Tests/*.cs | sed -E 's/.*class (\w+).*/\1/' | sort)
rc=0
run() {
  MONO_IOMAP=all timeout 600 xvfb-run -a mono "$RUNNER" "$TESTS" -appdomains required -noshadow \
    -class "PubLine.Tests.$1" -xml "$RESULTS/$1.xml" "${@:2}"
}
# Mono can kill the runner while it unloads the tests' domain (the Firebird pool disposes its timer
# and the abort lands in the timer thread's sort) after every test has ended: then no result file is
# written, and the class runs once more. Failed tests write their result file and are not run again.
for c in $CLASSES; do
  if ! run "$c" "$@"; then
    if [ -f "$RESULTS/$c.xml" ]; then rc=1; else echo "runner died outside the tests: $c again"; run "$c" "$@" || rc=1; fi
  fi
done
python3 - "$RESULTS" <<'PY'
import sys, glob, xml.etree.ElementTree as ET
a = [x.attrib for f in glob.glob(sys.argv[1] + '/*.xml') for x in ET.parse(f).getroot().iter('assembly')]
n = lambda k: sum(int(x.get(k, 0)) for x in a)
print(f"{n('passed')} passed, {n('failed') + n('errors')} failed, {n('skipped')} skipped")
PY
exit $rc
