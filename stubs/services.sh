#!/usr/bin/env bash
# Starts the stand-ins for the outside services unless they run: stubs/Poczta (SMTP and IMAP from Debian's Postfix
# and Dovecot) and stubs/Uslugi (SMS gateways, GUS BIR, VAT white list, FCM, EWS). Each .config file given, such as
# bin/Debug/Sekretariat.exe.config, gets the address settings that point the program at the stand-ins. Run as root.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
bash "$here/Poczta/start.sh"
bash "$here/Uslugi/start.sh"
for plik in "$@"; do
  python3 - "$plik" "http://127.0.0.1:${USLUGI_PORT:-14340}" <<'PY'
import os, sys
from xml.dom import minidom
plik, a = sys.argv[1], sys.argv[2]
ustawienia = {
    "Sekretariat.Base.Properties.Settings": {"AdresBIR": a + "/bir/UslugaBIRzewnPubl.svc", "AdresBialejListy": a + "/wl/api/search/nip/"},
    "Sekretariat.Administracja.Properties.Settings": {"AdresFCM": a + "/fcm/v1/projects/"},
    "SMSAPI.Properties.Settings": {"SMSAPI_SMSSend_SMSSender": a + "/sms/smswebservice_v2.php", "SMSAPI_SMSSend_SMSSenderSsl": a + "/sms/smswebservice_v2.php"},
}
system = "System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
# minidom keeps the namespace declarations where they stand (assemblyBinding), as the .NET configuration system needs.
dok = minidom.parse(plik) if os.path.exists(plik) else minidom.parseString("<configuration/>")
konf = dok.documentElement
def dziecko(rodzic, nazwa, pierwsze=False, **atrybuty):
    for w in rodzic.childNodes:
        if w.nodeType == w.ELEMENT_NODE and w.tagName == nazwa and all(w.getAttribute(k) == v for k, v in atrybuty.items() if k == "name"):
            return w
    w = dok.createElement(nazwa)
    for k, v in atrybuty.items():
        w.setAttribute(k, v)
    if pierwsze and rodzic.firstChild is not None:
        rodzic.insertBefore(w, rodzic.firstChild)
    else:
        rodzic.appendChild(w)
    return w
sekcje = dziecko(konf, "configSections", pierwsze=True)
grupa = dziecko(sekcje, "sectionGroup", name="applicationSettings", type="System.Configuration.ApplicationSettingsGroup, " + system)
wartosci = dziecko(konf, "applicationSettings")
for klasa, pola in ustawienia.items():
    dziecko(grupa, "section", name=klasa, type="System.Configuration.ClientSettingsSection, " + system, requirePermission="false")
    sekcja = dziecko(wartosci, klasa)
    for nazwa, wartosc in pola.items():
        ustawienie = dziecko(sekcja, "setting", name=nazwa, serializeAs="String")
        while ustawienie.firstChild is not None:
            ustawienie.removeChild(ustawienie.firstChild)
        ustawienie.appendChild(dok.createElement("value")).appendChild(dok.createTextNode(wartosc))
with open(plik, "w", encoding="utf-8") as f:
    f.write(dok.toxml())
PY
done
