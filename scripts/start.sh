#!/usr/bin/env bash
# Builds and starts Medicus from its output folder (PostgreSQL running, schema loaded by setup.sh).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build medicus -nologo -v q
preload=$(sh stubs/Modem/preload.sh)
cd medicus/bin/Debug
if [ -z "${DISPLAY:-}" ]; then lanceur="xvfb-run -a"; else lanceur=""; fi
LD_PRELOAD="$preload" MONO_IOMAP=all LANG=fr_MA.UTF-8 $lanceur mono medicus.exe
