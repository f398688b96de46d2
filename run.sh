#!/usr/bin/env bash
# Builds one program of the solution and starts it under Mono: bash run.sh NAME
set -euo pipefail
cd "$(dirname "$0")"
case "${1:-}" in
  *) echo "usage: bash run.sh NAME, NAME one of: (none yet)" >&2; exit 2 ;;
esac
dotnet build -v q -nologo "$project" >&2
exe="$(dirname "$project")/bin/Debug/net48/$assembly.exe"
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe"; else exec xvfb-run -a mono "$exe"; fi
