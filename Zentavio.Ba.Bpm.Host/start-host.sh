#!/usr/bin/env bash
# Starts the BPM core service with the stand-ins its App.config points at: PostgreSQL
# (stubs/postgres/pg-start.sh, a fresh cluster on 127.0.0.1:55432), slapd (stubs/ldap/ldap-start.sh,
# 127.0.0.1:3890), the SMTP pickup stand-in (stubs/SmtpPickup, 127.0.0.1:2525, mail to
# /tmp/zentavio-bpm/mail), the ticket system and GuardView stand-ins (stubs/TicketSolution on
# 127.0.0.1:8731, stubs/GuardView on 127.0.0.1:8732), then the host in this terminal (Enter or
# Ctrl+C stops it).
#   bash Zentavio.Ba.Bpm.Host/start-host.sh            # from a terminal
#   bash Zentavio.Ba.Bpm.Host/start-host.sh --service  # under mono-service; stop it and the three
#                                                      # stand-ins above with
#                                                      # kill $(cat /tmp/zentavio-bpm/host.lock /tmp/zentavio-bpm/standins.pid)
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
BIN="$ROOT/Zentavio.Ba.Bpm.Host/bin/Debug/net48"

dotnet build "$ROOT/Zentavio.Ba.Bpm.Host/Zentavio.Ba.Bpm.Host.csproj" -v q -nologo >/dev/null
dotnet build "$ROOT/stubs/SmtpPickup/SmtpPickup.csproj" -v q -nologo >/dev/null
dotnet build "$ROOT/stubs/TicketSolution/TicketSolution.Stub.csproj" -v q -nologo >/dev/null
dotnet build "$ROOT/stubs/GuardView/GuardView.Stub.csproj" -v q -nologo >/dev/null

eval "$(PGPORT=55432 bash "$ROOT/stubs/postgres/pg-start.sh")"
if [ "$PGPORT" != "55432" ]; then
  echo "start-host: port 55432 is taken; App.config's connection strings expect PostgreSQL there" >&2
  exit 1
fi
bash "$ROOT/stubs/ldap/ldap-start.sh"

mkdir -p /tmp/zentavio-bpm/mail
mono "$ROOT/stubs/SmtpPickup/bin/Debug/net48/SmtpPickup.exe" 2525 /tmp/zentavio-bpm/mail </dev/null >/dev/null 2>&1 &
smtp=$!
(cd "$ROOT/stubs/TicketSolution/bin/Debug/net48" && exec mono TicketSolution.Stub.exe http://127.0.0.1:8731/TicketSolution/ </dev/null >/dev/null 2>&1) &
tickets=$!
(cd "$ROOT/stubs/GuardView/bin/Debug/net48" && exec mono GuardView.Stub.exe http://127.0.0.1:8732/GuardViewService </dev/null >/dev/null 2>&1) &
guardview=$!
echo "start-host: SMTP pickup stand-in on 127.0.0.1:2525 (pid $smtp), mail in /tmp/zentavio-bpm/mail" >&2

if [ "${1:-}" = "--service" ]; then
  echo "$smtp $tickets $guardview" > /tmp/zentavio-bpm/standins.pid
  rm -f /tmp/zentavio-bpm/host.lock
  mono-service -d:"$BIN" -l:/tmp/zentavio-bpm/host.lock Zentavio.Ba.Bpm.Host.exe
  # mono-service writes its lock file (the service's pid) once the daemon runs.
  for _ in $(seq 100); do [ -s /tmp/zentavio-bpm/host.lock ] && break; sleep 0.1; done
  echo "start-host: service started (pid $(cat /tmp/zentavio-bpm/host.lock 2>/dev/null || echo '?'))" >&2
else
  (cd "$BIN" && mono Zentavio.Ba.Bpm.Host.exe --console) || true
  kill "$smtp" "$tickets" "$guardview" 2>/dev/null || true
fi
