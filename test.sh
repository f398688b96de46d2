#!/usr/bin/env bash
# Builds and tests the whole solution: setup.sh installs and starts what it needs, then every test
# runs under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
bash setup.sh
xvfb-run -a dotnet test EnterpriseApplications.sln
