/*
 * Queries the GUS BIR public register through a WCF client. The constructor builds the binding
 * from the configured address, checks the service status and logs in, keeping the session id for
 * later calls; Dispose logs out. getContractorData sends that id as a sid HTTP header, searches by
 * NIP or REGON, and reads the entity type and silo from the search XML. It then fetches the
 * matching full report and flattens it into a dictionary of address and contact fields. Calls must
 * follow the order construct, query, dispose.
 */
namespace Sekretariat.Base
{
    using BIRServiceReference;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading;
    using System.Xml;

    public class BIRRequest : IDisposable
    {
        /// <summary>
        /// WCF proxy created once in the constructor and reused by the status check, login, every
        /// query and logout, so all of them share one channel and one session.
        /// </summary>
        private readonly UslugaBIRzewnPublClient _birService;

        /// <summary>
        /// Session token returned by Zaloguj. The constructor turns an empty or null value into an
        /// exception, and Dispose uses the same test to skip logout.
        /// </summary>
        private string SessionId
        {
            get;
            set;
        }

        private const string FizycznaReq = "PublDaneRaportFizycznaOsoba";
        private const string PKluczUzytkownika = "<BIR_PUBLIC_USER_KEY>";
        private const string PrawnaReq = "PublDaneRaportPrawna";
        /// <summary>
        /// Earliest moment the next query may start. It is static, so the 500 ms spacing applies
        /// across every instance in the process, not per session.
        /// </summary>
        private static DateTime timeout;

        public BIRRequest()
        {
            var adres = new Uri(Properties.Settings.Default.AdresBIR);
            var endpointAddressBuilder = new EndpointAddressBuilder(new EndpointAddress(adres));
            // HTTPS addresses get transport security and any other scheme gets none; messages are
            // encoded with MTOM.
            var binding = new WSHttpBinding(adres.Scheme == Uri.UriSchemeHttps ? SecurityMode.Transport : SecurityMode.None)
            { MessageEncoding = WSMessageEncoding.Mtom };

            _birService = new UslugaBIRzewnPublClient(binding, endpointAddressBuilder.ToEndpointAddress());
            string serviceStatus = "";
            try
            {
                // Status is probed before login so an unavailable service fails with its own
                // message. Only timeouts and unreachable endpoints are translated here; other
                // communication errors propagate unchanged.
                serviceStatus = _birService.GetValue("StatusUslugi");
            }
            catch (TimeoutException)
            {
                throw new ApplicationException("Przekroczony limit czasu oczekiwania na połączenie z serwerem GUS.");
            }
            catch (EndpointNotFoundException)
            {
                throw new ApplicationException("Nie można połączyć się z serwerem GUS.");
            }
            // Status "0" (unavailable) and "2" (technical break) abort with the service's
            // explanatory message appended. Every other value, including unexpected ones, proceeds
            // to login.
            switch (serviceStatus)
            {
                case "0":
                    {
                        throw new ApplicationException("Usługa GUS niedostępna." + Environment.NewLine + _birService.GetValue("KomunikatUslugi"));
                    }
                case "2":
                    {
                        throw new ApplicationException("Przerwa techniczna serwisu GUS." + Environment.NewLine + _birService.GetValue("KomunikatUslugi"));
                    }
                default:
                    {
                        // Login returns the session id that the query header must carry. An empty
                        // result is treated as a failed login.
                        SessionId = _birService.Zaloguj("<BIR_USER_KEY>");
                        if (string.IsNullOrEmpty(SessionId))
                        {
                            throw new ApplicationException("Nie można zalogować się do serwisu GUS.");
                        }
                        break;
                    }
            }
        }

        public void Dispose()
        {
            // Logout is attempted only when a session was actually opened, so disposing after a
            // failed login makes no service call.
            if (_birService != null && !string.IsNullOrEmpty(SessionId))
            {
                _birService.Wyloguj(SessionId);
            }
        }

        public Dictionary<string, string> getContractorData(string nip, string regon)
        {
            // Example: a call at t=0 sets the limit to t=0.5 s, and a second call at t=0.2 s
            // sleeps about six 50 ms steps before continuing. The wait runs before input
            // validation, so a rejected call still reserves a slot.
            while (timeout > DateTime.Now)
            {
                // Delay to prevent multiple tasking with GUS
                Thread.Sleep(50);
            }
            // heavy operation calls are throttled to no less than 0.5 sec :
            timeout = DateTime.Now.AddMilliseconds(500);
            
            if (string.IsNullOrEmpty(nip) && string.IsNullOrEmpty(regon))

            {
                throw new ApplicationException("Należy podać numer NIP lub REGON.");
            }

            // Only length is checked: a non-empty NIP must be exactly 10 characters, digits or
            // not. REGON passes unchecked, so hyphens and spaces must be stripped by the caller,
            // as DaneZGusBaseWorker does.
            if (!(string.IsNullOrEmpty(nip) || nip.Length == 10))
            {
                throw new ApplicationException("Numer NIP musi składać się z 10 cyfr.");
            }

            // Makes the client channel's context current so the property set below is attached to
            // the outgoing HTTP requests. The session id from login reaches the search and report
            // calls only through this sid header, so this must come before GetDaneAdr.
            new OperationContextScope(_birService.InnerChannel);
            var message = new HttpRequestMessageProperty();
            message.Headers.Add("sid", SessionId);
            OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = message;
            var res = new Dictionary<string, string>();

            var report = GetDaneAdr(nip, regon);
            // The service message is read right after the search, and any non-empty message aborts
            // even though a result string came back.
            var key = _birService.DaneKomunikat();
            if (!string.IsNullOrEmpty(key))
            {
                throw new ApplicationException("Wystąpił błąd: " + key);
            }
            var docAddr = new XmlDocument();
            docAddr.LoadXml(report);
            var parentNode = docAddr.SelectSingleNode("root");
            // More than one child under root means the search matched several entities, so the
            // method refuses to pick one. Zero or one child passes; with zero, every field below
            // reads as empty.
            if (parentNode != null && parentNode.ChildNodes.Count > 1)
            {
                throw new ApplicationException("Dla podanego numeru NIP otrzymano niejednoznaczną odpowiedź z bazy danych GUS. " +
                    "Proszę wprowadzić dane ręcznie.");
            }
            // The REGON argument is overwritten with the one from the search result, so a NIP-only
            // query still fetches the full report by REGON.
            regon = SelectNodeText(docAddr, "root/dane/Regon");
            string type = SelectNodeText(docAddr, "root/dane/Typ");
            string silosid = SelectNodeText(docAddr, "root/dane/SilosID");
            // Typ "P" or "LP" selects the praw_ field names below, and any other type reads fiz_
            // fields. The report itself is chosen separately from SilosID.
            bool prawna = type == "P" || type == "LP";

            XmlDocument docDet = new XmlDocument();

            // Silos 1 to 4 map to the physical-person activity reports and silo 6 to the
            // legal-entity report. Any other silo leaves docDet empty, so every lookup yields ""
            // and the dictionary still receives all keys.
            switch (silosid)
            {
                case "1":
                    {
                        docDet.LoadXml(GetDaneDetal(regon, "PublDaneRaportDzialalnoscFizycznejCeidg"));
                        break;
                    }
                case "2":
                    {
                        docDet.LoadXml(GetDaneDetal(regon, "PublDaneRaportDzialalnoscFizycznejRolnicza"));
                        break;
                    }
                case "3":
                    {
                        docDet.LoadXml(GetDaneDetal(regon, "PublDaneRaportDzialalnoscFizycznejPozostala"));
                        break;
                    }
                case "4":
                    {
                        docDet.LoadXml(GetDaneDetal(regon, "PublDaneRaportDzialalnoscFizycznejWKrupgn"));
                        break;
                    }
                case "6":
                    {
                        docDet.LoadXml(GetDaneDetal(regon, PrawnaReq));
                        break;
                    }
            }
            string ulica;
            if (prawna)
            {
                res.Add("Nip", SelectNodeText(docDet, "root/dane/praw_nip"));
                // Legal entities fill Regon from praw_regon14, while the physical branch below
                // uses fiz_regon9.
                res.Add("Regon", SelectNodeText(docDet, "root/dane/praw_regon14"));
                res.Add("Nazwa", SelectNodeText(docDet, "root/dane/praw_nazwa"));
                res.Add("KodKraju", SelectNodeText(docDet, "root/dane/praw_adSiedzKraj_Symbol"));
                res.Add("Wojewodztwo", SelectNodeText(docDet, "root/dane/praw_adSiedzWojewodztwo_Nazwa"));
                res.Add("Powiat", SelectNodeText(docDet, "root/dane/praw_adSiedzPowiat_Nazwa"));
                res.Add("Gmina", SelectNodeText(docDet, "root/dane/praw_adSiedzGmina_Nazwa"));
                res.Add("Miejscowosc", SelectNodeText(docDet, "root/dane/praw_adSiedzMiejscowosc_Nazwa"));
                res.Add("KodPocztowy", SelectNodeText(docDet, "root/dane/praw_adSiedzKodPocztowy"));
                res.Add("Poczta", SelectNodeText(docDet, "root/dane/praw_adSiedzMiejscowoscPoczty_Nazwa"));
                // Example: "  ul. Długa " trims to "ul. Długa", then the prefix is cut and the
                // rest trimmed to "Długa". Only a leading lowercase "ul." is removed.
                ulica = (SelectNodeText(docDet, "root/dane/praw_adSiedzUlica_Nazwa")).Trim();
                if (ulica.StartsWith("ul."))
                {
                    ulica = ulica.Substring(3, ulica.Length - 3).Trim();
                }
                res.Add("Ulica", ulica);
                // House and unit numbers are taken exactly as reported here; only the physical
                // branch recombines them.
                res.Add("NrDomu", SelectNodeText(docDet, "root/dane/praw_adSiedzNumerNieruchomosci"));
                res.Add("NrLokalu", SelectNodeText(docDet, "root/dane/praw_adSiedzNumerLokalu"));
                res.Add("Telefon", SelectNodeText(docDet, "root/dane/praw_numerTelefonu"));
                res.Add("Fax", SelectNodeText(docDet, "root/dane/praw_numerFaksu"));
                res.Add("Email", SelectNodeText(docDet, "root/dane/praw_adresEmail"));
                res.Add("Www", SelectNodeText(docDet, "root/dane/praw_adresStronyinternetowej"));
                res.Add("NazwaSkrocona", SelectNodeText(docDet, "root/dane/praw_nazwaSkrocona"));

                return res;
            }

            // Physical persons fill the same keys from fiz_ fields, so callers read one dictionary
            // shape regardless of entity type.
            res.Add("Nip", SelectNodeText(docDet, "root/dane/fiz_nip"));
            res.Add("Regon", SelectNodeText(docDet, "root/dane/fiz_regon9"));
            res.Add("Nazwa", SelectNodeText(docDet, "root/dane/fiz_nazwa"));
            res.Add("KodKraju", SelectNodeText(docDet, "root/dane/fiz_adSiedzKraj_Symbol"));
            res.Add("Wojewodztwo", SelectNodeText(docDet, "root/dane/fiz_adSiedzWojewodztwo_Nazwa"));
            res.Add("Powiat", SelectNodeText(docDet, "root/dane/fiz_adSiedzPowiat_Nazwa"));
            res.Add("Gmina", SelectNodeText(docDet, "root/dane/fiz_adSiedzGmina_Nazwa"));
            res.Add("Miejscowosc", SelectNodeText(docDet, "root/dane/fiz_adSiedzMiejscowosc_Nazwa"));
            res.Add("KodPocztowy", SelectNodeText(docDet, "root/dane/fiz_adSiedzKodPocztowy"));
            res.Add("Poczta", SelectNodeText(docDet, "root/dane/fiz_adSiedzMiejscowoscPoczty_Nazwa"));
            ulica = (SelectNodeText(docDet, "root/dane/fiz_adSiedzUlica_Nazwa")).Trim();
            if (ulica.StartsWith("ul."))
            {
                ulica = ulica.Substring(3, ulica.Length - 3).Trim();
            }
            res.Add("Ulica", ulica);
            string strLok = SelectNodeText(docDet, "root/dane/fiz_adSiedzNumerLokalu");
            char[] separator = { '/' };
            // House and unit numbers are joined with "/" and split again, so a slash inside the
            // house number also splits. For example, "12A" with unit "3" gives NrDomu "12A" and
            // NrLokalu "3". "5/7" with no unit gives "5" and "7". "5/7" with unit "2" gives "5"
            // and "7", and the "2" is not stored.
            var strNum = (SelectNodeText(docDet, "root/dane/fiz_adSiedzNumerNieruchomosci") +
                                   (!string.IsNullOrEmpty(strLok) ? "/" + strLok : "")).Split(separator);
            res.Add  ("NrDomu", strNum.Any() ? strNum[0] : "");
            res.Add("NrLokalu", strNum.Count() > 1 ? strNum[1] : "");

            res.Add("Telefon", SelectNodeText(docDet, "root/dane/fiz_numerTelefonu"));
            res.Add("Fax", SelectNodeText(docDet, "root/dane/fiz_numerFaksu"));
            res.Add("Email", SelectNodeText(docDet, "root/dane/fiz_adresEmail"));
            res.Add("Www", SelectNodeText(docDet, "root/dane/fiz_adresStronyinternetowej"));
            res.Add("NazwaSkrocona", SelectNodeText(docDet, "root/dane/fiz_nazwaSkrocona"));

            return res;
        }

        /// <summary>
        /// Searches by NIP when one is given; REGON is sent only when NIP is empty, so a caller
        /// supplying both searches by NIP alone. An empty answer throws with the service's last
        /// message appended.
        /// </summary>
        private string GetDaneAdr(string nip = "", string regon = "")
        {
            var parametryWyszukiwania = new ParametryWyszukiwania
            {
                Nip = nip, Regon = string.IsNullOrEmpty(nip) ? regon : ""
            };
            var result = _birService.DaneSzukaj(parametryWyszukiwania);

            if (string.IsNullOrEmpty(result))
            {
                throw new ApplicationException("Brak danych.\r\n" + _birService.DaneKomunikat());
            }

            return result;
        }

        private string GetDaneDetal(string regon, bool prawna)
        {
            return GetDaneDetal(regon, prawna ? PrawnaReq : FizycznaReq);
        }

        private string GetDaneDetal(string regon, string raport)
        {
            // Fetches the named full report for the REGON. An empty answer throws with the
            // service's last message, just like the search.
            var result = _birService.DanePobierzPelnyRaport(regon, raport);

            if (string.IsNullOrEmpty(result))
            {
                throw new ApplicationException("Brak danych.\r\n" + _birService.DaneKomunikat());
            }

            return result;
        }
        
        /// <summary>
        /// Missing nodes read as "" rather than null, so dictionary values are never null and the
        /// Trim and StartsWith calls above always get a string.
        /// </summary>
        private static string SelectNodeText(XmlNode docAddr, string path)
        {
            var node = docAddr.SelectSingleNode(path);
            if (node == null)
                return "";
            return node.InnerText.Trim();
        }
    }
}
