#!/usr/bin/env bash
# Builds the solution from a clean checkout and runs the tests under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Welvavo.slnx -c Debug -v q -nologo
bash stubs/TdsServer/run.sh   # the SQL Server stand-in (PostgreSQL + TDS server)
bash stubs/Shop/run.sh        # the shop web service stand-in (and the drop-shipping service)
bash stubs/Marketplace/run.sh # the marketplace (REST service and sign-in) stand-in
bash stubs/Smtp/run.sh        # the mail server stand-in (python3-aiosmtpd)
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Welvavo.Tests.dll -parallel none -xml tests/bin/result.xml
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse("tests/bin/result.xml").getroot().find("assembly")
print(f"Tests: {a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $rc
