#!/usr/bin/env bash
# Setup, build, then start PubLine or PubLineHelperApp from out/Bin (under xvfb-run when no DISPLAY
# is set), with the stand-ins it needs started first.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
APP=${1:-PubLine}
cd "$ROOT"
bash tools/setup.sh
dotnet build PubLine.slnx -nologo -v q -clp:ErrorsOnly
if [ ! -f "out/Bin/$APP.exe" ]; then
  echo "out/Bin/$APP.exe is not built yet: see the README's list of files left out of the build."
  exit 1
fi
cd out/Bin
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a mono "$APP.exe"; else exec mono "$APP.exe"; fi
