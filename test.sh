#!/usr/bin/env bash
# Builds the application, serves a copy of its web root with a new database on a test port,
# runs the tests in tests/ against it over HTTP, and stops it.
#   TEST_PORT  the port, 8090 by default
set -euo pipefail
cd "$(dirname "$0")"
TEST_PORT=${TEST_PORT:-8090}
./build.sh
site=$(mktemp -d)
cp -r web "$site/TTWebCSVS.J2EE"
rm -f "$site"/TTWebCSVS.J2EE/App_Data/*.db
PORT=$TEST_PORT WEBROOT="$site/TTWebCSVS.J2EE" ./start.sh > "$site/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; wait $server 2>/dev/null; rm -rf "$site"' EXIT
url="http://127.0.0.1:$TEST_PORT/TTWebCSVS.J2EE/"
for _ in $(seq 1 120); do
  curl -s -o /dev/null "${url}signin.aspx" && break
  kill -0 $server 2>/dev/null || { cat "$site/server.log"; exit 1; }
  sleep 1
done
TT_BASE_URL=$url dotnet test tests/TimeTracker.Tests.csproj --logger "console;verbosity=normal" "$@"
