#!/usr/bin/env bash
# Stand-in for the Active Directory of the BPM core service (ActiveDirectoryManager): starts
# Debian's slapd (apt-get install slapd ldap-utils) on 127.0.0.1 with a throwaway database loaded
# from seed.ldif, the AD attributes of ad.schema, and anonymous write (loopback only; the code
# binds without credentials, as the service account did on Windows).
#
# Port: $LDAP_PORT, default 3890. Data lives in $LDAPWORK (default /tmp/zentavio-ldap), wiped on
# each start. The host's ActiveDirectoryLdapUrl is LDAP://127.0.0.1:<port>/ (the code appends the
# group's DN to it); searches from the empty base go to dc=corp,dc=example (defaultsearchbase).
# Stop: `bash stubs/ldap/ldap-start.sh stop`.
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
LDAPWORK="${LDAPWORK:-/tmp/zentavio-ldap}"
port="${LDAP_PORT:-3890}"

stop() {
  if [ -f "$LDAPWORK/slapd.pid" ]; then
    kill "$(cat "$LDAPWORK/slapd.pid")" 2>/dev/null || true
    for _ in $(seq 50); do [ -f "$LDAPWORK/slapd.pid" ] || break; sleep 0.1; done
  fi
}

if [ "${1:-}" = "stop" ]; then stop; exit 0; fi

stop
rm -rf "$LDAPWORK"
mkdir -p "$LDAPWORK/data"

cat >"$LDAPWORK/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include $HERE/ad.schema
modulepath /usr/lib/ldap
moduleload back_mdb
pidfile $LDAPWORK/slapd.pid
argsfile $LDAPWORK/slapd.args
defaultsearchbase "dc=corp,dc=example"
allow update_anon
database mdb
maxsize 10485760
suffix "dc=corp,dc=example"
rootdn "cn=admin,dc=corp,dc=example"
directory $LDAPWORK/data
access to * by * write
CONF

/usr/sbin/slapadd -q -f "$LDAPWORK/slapd.conf" -l "$HERE/seed.ldif"
/usr/sbin/slapd -f "$LDAPWORK/slapd.conf" -h "ldap://127.0.0.1:$port/"
for _ in $(seq 50); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.1
done
echo "ldap-start: slapd on 127.0.0.1:$port (LDAP://127.0.0.1:$port/, base dc=corp,dc=example)" >&2
