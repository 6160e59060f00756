#!/usr/bin/env bash
# Stand-in for the Windows domain's directory (Active Directory), from Debian's slapd (OpenLDAP, no replacement):
# the domain is this machine's name, as Environment.UserDomainName gives it under mono, and slapd answers LDAP on
# port 389 of every address of this machine: System.DirectoryServices looks for "LDAP://" + the domain on port 389,
# and mono resolves the machine's own name to the addresses of its network interfaces. Its schema holds only the
# attributes the program reads (katalog.schema); its entries, two groups and three users, are in katalog.ldif.
# Starts slapd unless it already runs, loading the entries afresh; state under ${KATALOG_STAN:-/var/lib/sekretariat-katalog}.
# Run as root.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
stan="${KATALOG_STAN:-/var/lib/sekretariat-katalog}"
domena="$(uname -n)"
baza="dc=${domena//./,dc=}"

if ! command -v slapd >/dev/null || ! command -v ldapsearch >/dev/null; then
  # Debian's own directory (its database and service) is not needed beside this one.
  echo 'slapd slapd/no_configuration boolean true' | debconf-set-selections
  DEBIAN_FRONTEND=noninteractive apt-get install -y slapd ldap-utils >/dev/null
fi
if command -v systemctl >/dev/null && systemctl is-active -q slapd 2>/dev/null; then systemctl stop slapd; fi
# The domain's name must lead to this machine.
getent hosts "$domena" >/dev/null || echo "127.0.0.1 $domena" >> /etc/hosts
up() { ldapsearch -x -LLL -H "ldap://$domena/" -b "$baza" -s base dn >/dev/null 2>&1; }
if ! { [ -f "$stan/slapd.pid" ] && kill -0 "$(cat "$stan/slapd.pid")" 2>/dev/null; }; then
  rm -rf "$stan/baza"
  mkdir -p "$stan/baza"
  cat > "$stan/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include $here/katalog.schema
pidfile $stan/slapd.pid
modulepath /usr/lib/ldap
moduleload back_mdb
defaultsearchbase "$baza"
database mdb
suffix "$baza"
directory $stan/baza
CONF
  sed "s/dc=domena\$/$baza/; s/^dc: domena\$/dc: ${domena%%.*}/" "$here/katalog.ldif" | slapadd -q -f "$stan/slapd.conf"
  slapd -f "$stan/slapd.conf" -h "ldap:///" 2>"$stan/slapd.log"
fi
for _ in $(seq 30); do up && break; sleep 1; done
up || { cat "$stan/slapd.log"; exit 1; }
echo "Directory: ldap://$domena/ (slapd, domain $baza)"
