#!/usr/bin/env bash
# Builds and starts the program under Mono (inside Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Welvavo.csproj -v q -nologo
bash stubs/TdsServer/run.sh   # the SQL Server stand-in (PostgreSQL + TDS server)
bash stubs/Shop/run.sh        # the shop web service stand-in (and the drop-shipping service)
bash stubs/Marketplace/run.sh # the marketplace (REST service and sign-in) stand-in
bash stubs/Smtp/run.sh        # the mail server stand-in (python3-aiosmtpd)
# Without arguments the program connects to the stand-in, through the command line that scheduled tasks use.
if [ $# -eq 0 ]; then set -- Database=SubiektGT\; Server=127.0.0.1,14330\; Integrated Security=off\; User Id=sa\; password=sa\;; fi
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a mono bin/Debug/net48/Welvavo.exe "$@"; fi
exec mono bin/Debug/net48/Welvavo.exe "$@"
