#!/usr/bin/env bash
# Builds one program of the solution and starts it under Mono: bash run.sh NAME
set -euo pipefail
cd "$(dirname "$0")"
case "${1:-}" in
  afEdit) project=afEdit/afEdit.csproj; assembly=afEdit ;;
  DeriveNode) project=DeriveNode/DeriveNode.csproj; assembly=DeriveNode ;;
  DlgFlow) project=Norritia.DlgFlow/example/DlgFlow.csproj; assembly=DlgFlow ;;
  GraphTest) project=GraphTest/GraphTest.csproj; assembly=GraphTest ;;
  Lists) project=Lists/Lists.csproj; assembly=Lists ;;
  Pins) project=Pins/Pins.csproj; assembly=Pins ;;
  PropertyBag) project=PropertyBag/PropertyBag.csproj; assembly=PropertyBag ;;
  RouteLink) project=RouteLink/RouteLink.csproj; assembly=RouteLink ;;
  Tables2) project=Tables2/Tables2.csproj; assembly=Tables2 ;;
  TreeEdit) project=TreeEdit/TreeEdit.csproj; assembly=TreeEdit ;;
  GestionConcesionarios) project=GestionConcesionariosEjecutable/GestionConcesionariosEjecutable.csproj; assembly=GestionConcesionariosEjecutable; bash setup.sh ;;
  *) echo "usage: bash run.sh NAME, NAME one of: afEdit DeriveNode DlgFlow GraphTest Lists Pins PropertyBag RouteLink Tables2 TreeEdit GestionConcesionarios" >&2; exit 2 ;;
esac
dotnet build -v q -nologo "$project" >&2
exe="$(dirname "$project")/bin/Debug/net48/$assembly.exe"
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe"; else exec xvfb-run -a mono "$exe"; fi
