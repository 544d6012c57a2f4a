#!/usr/bin/env bash
# Stand-in for the marketplace's REST service and its sign-in (Program.cs): builds it when a source changed
# (its own files or the client's JSON classes it compiles in) and starts it in the background on 127.0.0.1,
# then waits until it answers. Idempotent: what already runs is left running.
# Settings (environment): MARKETPLACE_PORT (18082), MARKETPLACE_BIN (/tmp/marketplace_stub).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
export MARKETPLACE_PORT="${MARKETPLACE_PORT:-18082}"
export MARKETPLACE_BIN="${MARKETPLACE_BIN:-/tmp/marketplace_stub}"
bin="$MARKETPLACE_BIN"
mkdir -p "$bin"
exec 9>"$bin/run.lock"; flock 9   # one run.sh at a time

if [ ! -f "$bin/Marketplace.dll" ] || [ -n "$(find "$here" "$root/emoToolKit/Eksport/Shops/Definitions/AllegroREST" -maxdepth 1 -newer "$bin/Marketplace.dll" \( -name '*.cs' -o -name '*.json' -o -name '*.csproj' \))" ]; then
  dotnet build "$here/Marketplace.csproj" -c Release -o "$bin" -v q -nologo >/dev/null
  touch "$bin/Marketplace.dll"
  pid="$(cat "$bin/server.pid" 2>/dev/null || true)"
  if [ -n "$pid" ] && grep -q Marketplace "/proc/$pid/cmdline" 2>/dev/null; then kill "$pid"; sleep 0.5; fi
fi
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$MARKETPLACE_PORT") 2>/dev/null; }
if ! answers; then
  nohup dotnet "$bin/Marketplace.dll" >>"$bin/server.log" 2>&1 9>&- &
  echo $! >"$bin/server.pid"
  for _ in $(seq 100); do answers && break; sleep 0.2; done
  answers || { echo "Marketplace stand-in did not start, see $bin/server.log" >&2; exit 1; }
fi
