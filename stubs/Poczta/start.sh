#!/usr/bin/env bash
# Mail for the program, from Debian's packages: Postfix takes SMTP on 127.0.0.1:${POCZTA_SMTP:-2525} (login checked
# by Dovecot) and delivers every message, whatever its recipient, over LMTP into the one mailbox that Dovecot serves
# over IMAP on 127.0.0.1:${POCZTA_IMAP:-1143}. The accounts (login = address) are in konta beside this script.
# Error reports (MessageForm → MailClass.SendErrorMessage) go to the server MessageForm names on SMTP's port 25: a hosts
# entry points that name at this machine, where Postfix takes them without a login into the same mailbox.
# Starts both unless they already run; state under ${POCZTA_STAN:-/var/lib/sekretariat-poczta}. Run as root.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
stan="${POCZTA_STAN:-/var/lib/sekretariat-poczta}"
smtp="${POCZTA_SMTP:-2525}" imap="${POCZTA_IMAP:-1143}" lmtp=2424 sasl=2426

if ! command -v postfix >/dev/null || [ ! -x /usr/lib/dovecot/lmtp ] || [ ! -x /usr/lib/dovecot/imap ]; then
  DEBIAN_FRONTEND=noninteractive apt-get install -y postfix dovecot-imapd dovecot-lmtpd >/dev/null
fi
# Debian's own Dovecot service (default configuration, all interfaces) is not needed beside this one.
if command -v systemctl >/dev/null && systemctl is-active -q dovecot 2>/dev/null; then systemctl stop dovecot; fi
mkdir -p "$stan/skrzynka" "$stan/run"
chown mail:mail "$stan/skrzynka"
install -m 644 "$here/konta" "$stan/konta"
cat > "$stan/dovecot.conf" <<CONF
protocols = imap lmtp
listen = 127.0.0.1
base_dir = $stan/run
state_dir = $stan/run
log_path = $stan/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
auth_username_format = %Lu
mail_location = maildir:$stan/skrzynka
first_valid_uid = $(id -u mail)
first_valid_gid = $(id -g mail)
namespace inbox {
  inbox = yes
}
passdb {
  driver = passwd-file
  args = scheme=PLAIN $stan/konta
}
userdb {
  driver = static
  args = uid=mail gid=mail home=$stan/skrzynka allow_all_users=yes
}
service imap-login {
  inet_listener imap {
    address = 127.0.0.1
    port = $imap
  }
}
service lmtp {
  inet_listener lmtp {
    address = 127.0.0.1
    port = $lmtp
  }
}
service auth {
  inet_listener {
    address = 127.0.0.1
    port = $sasl
  }
}
protocol lmtp {
  postmaster_address = postmaster@sekretariat.local
}
CONF

postconf -e inet_interfaces=loopback-only inet_protocols=ipv4 mydestination= \
  default_transport=lmtp:inet:127.0.0.1:$lmtp relay_transport=lmtp:inet:127.0.0.1:$lmtp \
  smtpd_tls_security_level=none smtpd_sasl_auth_enable=yes smtpd_sasl_type=dovecot \
  smtpd_sasl_path=inet:127.0.0.1:$sasl "smtpd_relay_restrictions=permit_sasl_authenticated reject"
postconf -MX smtp/inet
postconf -M "127.0.0.1:$smtp/inet=127.0.0.1:$smtp inet n - y - - smtpd"
postconf -M "127.0.0.1:25/inet=127.0.0.1:25 inet n - y - - smtpd -o smtpd_sasl_auth_enable=no -o mynetworks=127.0.0.0/8 -o smtpd_relay_restrictions=permit_mynetworks,reject"
grep -q ' mail\.vendor\.example$' /etc/hosts || echo '127.0.0.1 mail.vendor.example' >> /etc/hosts

up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if [ -f "$stan/run/master.pid" ] && kill -0 "$(cat "$stan/run/master.pid")" 2>/dev/null; then
  dovecot -c "$stan/dovecot.conf" reload
else
  dovecot -c "$stan/dovecot.conf"
fi
if postfix status >/dev/null 2>&1; then postfix reload >/dev/null 2>&1; else postfix start >/dev/null 2>&1; fi
for _ in $(seq 30); do up "$smtp" && up "$imap" && break; sleep 1; done
up "$smtp" && up "$imap" || { tail -n 20 "$stan/dovecot.log" /var/log/mail.log 2>/dev/null; exit 1; }
echo "Mail: SMTP 127.0.0.1:$smtp, IMAP 127.0.0.1:$imap (Postfix, Dovecot; mailbox $stan/skrzynka)"
