#!/usr/bin/env bash
# Starts the BPM mini dashboard (019) on this machine: the stand-ins of its outside systems
# (stubs/DashboardSystems: REST on 127.0.0.1:18461, RequestSearchService on 127.0.0.1:18462, from
# seed.json) and the ASP.NET host on 127.0.0.1:${DASHBOARD_PORT:-18460}. The host is xsp4 where it
# starts; Debian's xsp4 4.2 does not start on Mono 6.8, and then its stand-in stubs/Xsp4 serves
# the same root. web.config's DebugUser (jdoe, a seed user) is the
# user. Open http://127.0.0.1:18460/MiniDashboard.aspx; Ctrl-C stops everything.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
port="${DASHBOARD_PORT:-18460}"
site="$root/019_ZENTAVIOBPMDashboard"

dotnet build -nologo -v q "$site/ZENTAVIO.BPM.Dashboard.csproj"
dotnet build -nologo -v q "$here/DashboardSystems.csproj"
dotnet build -nologo -v q "$root/stubs/Xsp4/Xsp4.csproj"

# slapd (stubs/ldap, 127.0.0.1:3890) answers web.config's LdapPath for logins missing from CIS.
bash "$root/stubs/ldap/ldap-start.sh"

pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true; bash "$root/stubs/ldap/ldap-start.sh" stop' EXIT INT TERM

mono "$here/bin/Debug/net48/DashboardSystems.exe" "$here/seed.json" 18461 18462 &
pids+=($!)

# The host runs in the temp folder: Test.aspx and Test3.aspx write their result file to the
# working directory.
cd "${TMPDIR:-/tmp}"
if xsp4 --version >/dev/null 2>&1; then
  xsp4 --address 127.0.0.1 --port "$port" --root "$site" --nonstop &
else
  mono "$root/stubs/Xsp4/bin/Debug/net48/xsp4-standin.exe" --address 127.0.0.1 --port "$port" --root "$site" --nonstop &
fi
pids+=($!)

for i in $(seq 1 60); do
  if curl -s -o /dev/null "http://127.0.0.1:$port/Styles/Dashboard.css"; then break; fi
  sleep 1
done
echo "BPM mini dashboard: http://127.0.0.1:$port/MiniDashboard.aspx"
wait
