#!/usr/bin/env bash
# Setup, build, then start PubLine or PubLineHelperApp from out/Bin (under xvfb-run when no DISPLAY
# is set), with the stand-ins it needs started first.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
APP=${1:-PubLine}
cd "$ROOT"
flock /tmp/publine-setup.lock bash tools/setup.sh
dotnet build PubLine.slnx -nologo -v q -clp:ErrorsOnly
if [ ! -f "out/Bin/$APP.exe" ]; then
  echo "out/Bin/$APP.exe is not built yet: see the README's list of files left out of the build."
  exit 1
fi
export MONO_IOMAP=all
# The stand-ins the programs reach: the fiscal register's vendor program on a folder, the cloud API.
OUT="$ROOT/out"
mkdir -p "$OUT/Fiscal/Bonuri" "$OUT/Reports"
SETARI="$OUT/Settings/$(hostname)/setari_case.xml"
[ -f "$SETARI" ] || sed "s|@FOLDER@|$OUT/Fiscal/Bonuri|" "$ROOT/tools/setari_case.xml" > "$SETARI"
mono "$OUT/Stubs/FiscalRegister.exe" --folder "$OUT/Fiscal/Bonuri" --journal "$OUT/Fiscal/fiscal-journal.txt" &
mono "$OUT/Stubs/CloudApi.exe" --port 18085 --data "$OUT/CloudData" &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
export IXMEREN_CLOUD_WEB_URL=http://127.0.0.1:18085/ IXMEREN_CLOUD_SITE_URL=http://127.0.0.1:18085/
export PUBLINE_REPORT_OUT="$OUT/Reports"
# The remote-assistance stand-in: globalShare.StartRemoteApp looks in %ProgramW6432%\AsistentaRemote.
export ProgramW6432="$OUT/Stubs"
cd "$OUT/Bin"
if [ -z "${DISPLAY:-}" ]; then xvfb-run -a mono "$APP.exe"; else mono "$APP.exe"; fi
