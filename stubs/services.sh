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
import os, sys, xml.etree.ElementTree as ET
plik, a = sys.argv[1], sys.argv[2]
ustawienia = {
    "Sekretariat.Base.Properties.Settings": {"AdresBIR": a + "/bir/UslugaBIRzewnPubl.svc", "AdresBialejListy": a + "/wl/api/search/nip/"},
    "Sekretariat.Administracja.Properties.Settings": {"AdresFCM": a + "/fcm/v1/projects/"},
    "SMSAPI.Properties.Settings": {"SMSAPI_SMSSend_SMSSender": a + "/sms/smswebservice_v2.php", "SMSAPI_SMSSend_SMSSenderSsl": a + "/sms/smswebservice_v2.php"},
    "SMSApi.Properties.Settings": {"AdresSmsApi": a + "/smsapi/"},
}
system = "System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
drzewo = ET.parse(plik) if os.path.exists(plik) else ET.ElementTree(ET.Element("configuration"))
konf = drzewo.getroot()
sekcje = konf.find("configSections")
if sekcje is None:
    sekcje = ET.Element("configSections")
    konf.insert(0, sekcje)
grupa = sekcje.find("sectionGroup[@name='applicationSettings']")
if grupa is None:
    grupa = ET.SubElement(sekcje, "sectionGroup", name="applicationSettings", type="System.Configuration.ApplicationSettingsGroup, " + system)
wartosci = konf.find("applicationSettings")
if wartosci is None:
    wartosci = ET.SubElement(konf, "applicationSettings")
for klasa, pola in ustawienia.items():
    if grupa.find("section[@name='%s']" % klasa) is None:
        ET.SubElement(grupa, "section", name=klasa, type="System.Configuration.ClientSettingsSection, " + system, requirePermission="false")
    sekcja = wartosci.find(klasa)
    if sekcja is None:
        sekcja = ET.SubElement(wartosci, klasa)
    for nazwa, wartosc in pola.items():
        for stare in sekcja.findall("setting[@name='%s']" % nazwa):
            sekcja.remove(stare)
        ET.SubElement(ET.SubElement(sekcja, "setting", name=nazwa, serializeAs="String"), "value").text = wartosc
drzewo.write(plik, encoding="utf-8", xml_declaration=True)
PY
done
