#!/usr/bin/env bash
# Stand-in for the online shop's web service (and a distributor's drop-shipping service, /dropshipping/):
# builds stubs/Shop (when a source is newer than the build) and starts it in the background on 127.0.0.1,
# then waits until it answers. Idempotent: what already runs is left running.
# Settings (environment): SHOP_PORT (18081), SHOP_BIN (/tmp/shop_server), SHOP_SEED (seed.json beside the build).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
export SHOP_PORT="${SHOP_PORT:-18081}"
bin="${SHOP_BIN:-/tmp/shop_server}"
exec 9>"/tmp/shop_run.lock"; flock 9   # one run.sh at a time
if [ ! -f "$bin/Shop.dll" ] || [ -n "$(find "$here" -maxdepth 1 -newer "$bin/Shop.dll" \( -name '*.cs' -o -name '*.json' -o -name '*.csproj' \))" ]; then
  dotnet build "$here/Shop.csproj" -c Release -o "$bin" -v q -nologo >/tmp/shop_build.log || { cat /tmp/shop_build.log >&2; exit 1; }
  touch "$bin/Shop.dll"
  pid="$(cat "$bin/server.pid" 2>/dev/null || true)"
  if [ -n "$pid" ] && grep -q Shop.dll "/proc/$pid/cmdline" 2>/dev/null; then kill "$pid"; sleep 0.5; fi
fi
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$SHOP_PORT") 2>/dev/null; }
if ! answers; then
  nohup dotnet "$bin/Shop.dll" >>"$bin/server.log" 2>&1 9>&- &
  echo $! >"$bin/server.pid"
  for _ in $(seq 100); do answers && break; sleep 0.2; done
  answers || { echo "Shop stand-in did not start, see $bin/server.log" >&2; exit 1; }
fi
