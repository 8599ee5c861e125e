#!/usr/bin/env bash
# ./run.sh test   installs what is missing, builds, and runs the tests against the SQL Server stand-in
# ./run.sh start  builds, then starts the SQL Server stand-in and the example POS host in a window
set -euo pipefail
cd "$(dirname "$0")"
mode=${1:-test}
port=14330

need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v matchbox-window-manager >/dev/null || need="$need matchbox-window-manager"
[ -e /usr/share/fonts/truetype/wqy/wqy-microhei.ttc ] || need="$need fonts-wqy-microhei"
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi

dotnet build CallGoodsOffLine.slnx -nologo -v q

pids=()
trap 'kill ${pids[@]+"${pids[@]}"} 2>/dev/null || true' EXIT
# Without a display, windows go to Xvfb; a window manager makes a form active, so SendKeys reach it.
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:57
  Xvfb $DISPLAY -screen 0 1024x768x24 -nolisten tcp & pids+=($!)
  sleep 1
  matchbox-window-manager -use_titlebar no & pids+=($!)
fi

if [ "$mode" = test ]; then
  db=$(mktemp -u /tmp/callgoods-test.XXXXXX.db)
else
  db=example/PosHost/pos.db
fi
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe $port "$db" sql/CACHE_CALL_GOODS.sql & pids+=($!)
for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done

if [ "$mode" = test ]; then
  mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/CallGoodsOffLine.Tests.dll -noshadow
  rm -f "$db"
else
  mono example/PosHost/bin/Debug/net48/PosHost.exe
fi
