/*
 * Fetches a contractor's registry data from GUS during construction and exposes it as read-only
 * properties. The constructor opens a BIRRequest session, normalizes NIP and REGON by dropping
 * hyphens and whitespace, and passes them to PobierzDaneGus. That method copies each dictionary
 * entry into its property, with a fallback when the key is missing or empty. Any error from
 * connecting, logging in or querying propagates out of the constructor, so a constructed object
 * always holds the outcome of a completed lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Sekretariat.Base
{
   public class DaneZGusBaseWorker
    {

        /// <summary>
        /// Wydzielenie danych z gus.
        /// </summary>
        /// <param name="Nip">Potrzebuje w formacie ze znakiem - pod spodem i tak usuwany jest xxx-xxx  na xxxxxx.</param>
        /// <param name="Regon">Przekazywany do BIRRequest, używany gdy nie podano NIP</param>
        private BIRRequest birReq;
        /// <summary>
        /// Both arguments must be non-null, since Nip.Replace and RemoveWhiteSpaces dereference
        /// them. Example: " 123-456 78-90 " becomes "1234567890". Creating BIRRequest here performs
        /// the status check and login, so network and login failures surface from this constructor.
        /// </summary>
        public DaneZGusBaseWorker(string Nip, string Regon)
        {
            this.birReq = new BIRRequest();
            PobierzDaneGus(DaneZGusBaseWorker.RemoveWhiteSpaces(Nip.Replace("-","")), DaneZGusBaseWorker.RemoveWhiteSpaces(Regon));
        }

        /// <summary>
        /// Every field follows the same pattern: use the value when the key exists and is
        /// non-empty, otherwise a fallback. The keys are those produced by
        /// BIRRequest.getContractorData.
        /// </summary>
        private void PobierzDaneGus(string Nip, string Regon)
        {
            // The request throws on invalid input and on ambiguous or missing results. If the
            // dictionary is null or empty, the block below is skipped and every property stays
            // null.
            Dictionary<string, string> GusData = birReq.getContractorData(Nip, Regon);
            if (GusData != null && GusData.Count > 0)
            {
                // Nip falls back to the normalized input NIP when GUS returns none. The other
                // fields fall back to an empty string, and KodKraju falls back to "PL".
                if (GusData.ContainsKey("Nip"))
                {
                    if (!String.IsNullOrEmpty(GusData["Nip"]))
                    {
                        this.Nip = GusData["Nip"];
                    }
                    else
                        this.Nip = Nip;
                }
                else
                    this.Nip = Nip;
                // The input REGON is not used as a fallback. REGON is empty when the report gives
                // none, even if a REGON was passed in.
                if (GusData.ContainsKey("Regon"))
                {
                    if (!String.IsNullOrEmpty(GusData["Regon"]))
                    {
                        this.REGON = GusData["Regon"];
                    }
                    else
                        this.REGON = "";
                }
                else
                    this.REGON = "";
                if (GusData.ContainsKey("Telefon"))
                {
                    if (!String.IsNullOrEmpty(GusData["Telefon"]))
                    {
                        this.Telefon = GusData["Telefon"];
                    }
                    else
                        this.Telefon = "";
                }
                else
                    this.Telefon = "";
                if (GusData.ContainsKey("Fax"))
                {
                    if (!String.IsNullOrEmpty(GusData["Fax"]))
                    {
                        // Faks is filled from the "Fax" key. Key and property names also differ
                        // for WWW ("Www"), REGON ("Regon") and KodPocztowyS ("KodPocztowy").
                        this.Faks = GusData["Fax"];
                    }
                    else
                        this.Faks = "";
                }
                else
                    this.Faks = "";
                if (GusData.ContainsKey("Email"))
                {
                    if (!String.IsNullOrEmpty(GusData["Email"]))
                    {
                        this.Email = GusData["Email"];
                    }
                    else
                        this.Email = "";
                }
                else
                    this.Email = "";
                if (GusData.ContainsKey("Www"))
                {
                    if (!String.IsNullOrEmpty(GusData["Www"]))
                    {
                        this.WWW = GusData["Www"];
                    }
                    else
                        this.WWW = "";
                }
                else
                    this.WWW = "";
                if (GusData.ContainsKey("NazwaSkrocona"))
                {
                    if (!String.IsNullOrEmpty(GusData["NazwaSkrocona"]))
                    {
                        this.NazwaSkrocona = GusData["NazwaSkrocona"];
                    }
                    else
                        this.NazwaSkrocona = "";
                }
                else
                    this.NazwaSkrocona = "";
                // KodKraju defaults to "PL" when the report has no country symbol, including when
                // the report could not be selected and every value came back empty.
                if (GusData.ContainsKey("KodKraju"))
                {
                    if (!String.IsNullOrEmpty(GusData["KodKraju"]))
                    {
                        this.KodKraju = GusData["KodKraju"];
                    }
                    else
                        this.KodKraju = "PL";
                }
                else
                    this.KodKraju = "PL";
                if (GusData.ContainsKey("Nazwa"))
                {
                    if (!String.IsNullOrEmpty(GusData["Nazwa"]))
                    {
                        this.Nazwa = GusData["Nazwa"];
                    }
                    else
                        this.Nazwa = "";
                }
                else
                    this.Nazwa = "";
                if (GusData.ContainsKey("KodPocztowy"))
                {
                    if (!String.IsNullOrEmpty(GusData["KodPocztowy"]))
                    {
                        this.KodPocztowyS = GusData["KodPocztowy"];
                    }
                    else
                        this.KodPocztowyS = "";
                }
                else
                    this.KodPocztowyS = "";
                if (GusData.ContainsKey("Poczta"))
                {
                    if (!String.IsNullOrEmpty(GusData["Poczta"]))
                    {
                        this.Poczta = GusData["Poczta"];
                    }
                    else
                        this.Poczta = "";
                }
                else
                    this.Poczta = "";
                if (GusData.ContainsKey("Wojewodztwo"))
                {
                    if (!String.IsNullOrEmpty(GusData["Wojewodztwo"]))
                    {
                        this.Wojewodztwo = GusData["Wojewodztwo"];
                    }
                    else
                        this.Wojewodztwo = "";
                }
                else
                    this.Wojewodztwo = "";
                if (GusData.ContainsKey("Powiat"))
                {
                    if (!String.IsNullOrEmpty(GusData["Powiat"]))
                    {
                        this.Powiat = GusData["Powiat"];
                    }
                    else
                        this.Powiat = "";
                }
                else
                    this.Powiat = "";
                if (GusData.ContainsKey("Gmina"))
                {
                    if (!String.IsNullOrEmpty(GusData["Gmina"]))
                    {
                        this.Gmina = GusData["Gmina"];
                    }
                    else
                        this.Gmina = "";
                }
                else
                    this.Gmina = "";
                if (GusData.ContainsKey("Miejscowosc"))
                {
                    if (!String.IsNullOrEmpty(GusData["Miejscowosc"]))
                    {
                        this.Miejscowosc = GusData["Miejscowosc"];
                    }
                    else
                        this.Miejscowosc = "";
                }
                else
                    this.Miejscowosc = "";
                // Ulica arrives with any leading "ul." already removed by BIRRequest.
                if (GusData.ContainsKey("Ulica"))
                {
                    if (!String.IsNullOrEmpty(GusData["Ulica"]))
                    {
                        this.Ulica = GusData["Ulica"];
                    }
                    else
                        this.Ulica = "";
                }
                else
                    this.Ulica = "";
                // For physical persons, NrDomu and NrLokalu arrive already split on "/" by
                // BIRRequest. For legal entities they are taken as reported.
                if (GusData.ContainsKey("NrDomu"))
                {
                    if (!String.IsNullOrEmpty(GusData["NrDomu"]))
                    {
                        this.NrDomu = GusData["NrDomu"];
                    }
                    else
                        this.NrDomu = "";
                }
                else
                    this.NrDomu = "";
                if (GusData.ContainsKey("NrLokalu"))
                {
                    if (!String.IsNullOrEmpty(GusData["NrLokalu"]))
                    {
                        this.NrLokalu = GusData["NrLokalu"];
                    }
                    else
                        this.NrLokalu = "";
                }
                else
                    this.NrLokalu = "";
            }
        }
        /// <summary>
        /// Pozbywa sie białych znaków ze stringa
        /// </summary>
        /// <param name="s">String z którego pozbywamy się białych znaków</param>
        /// <returns>string bez białych znaków</returns>
        public static string RemoveWhiteSpaces(string s)
        {
            // Drops every whitespace character rather than collapsing runs, so "12 34\t56" gives
            // "123456". A null argument throws when enumerated.
            var sb = new StringBuilder();
            var prevSpace = false;
            foreach (var c in s)
                if (!char.IsWhiteSpace(c))
                {
                    prevSpace = false;
                    sb.Append(c);
                }
                else if (!prevSpace)
                {
                    prevSpace = true;
                }
            return sb.ToString();
        }
        /// <summary>
        /// Pozbywa sie dużej ilosci białych znaków zamienia je na 1 spacje
        /// </summary>
        string RemoveLongWhiteSpaces(string str)
        {
            // Collapses each run of whitespace, including tabs and newlines, into a single space:
            // "a \t\n b" gives "a b". Leading or trailing runs become one space rather than being
            // removed.
            return System.Text.RegularExpressions.Regex.Replace(str, @"\s+", " ");
        }
        /// <summary>
        /// Like every property below, this is set only by PobierzDaneGus and stays null if the
        /// lookup returned no data.
        /// </summary>
        public string KodKraju
        {
            get;
            private set;
        }
        /// <summary>
        /// Holds the postal code text reported by GUS under the "KodPocztowy" key.
        /// </summary>
        public string KodPocztowyS
        {
            get;
            private set;
        }
        public string Poczta
        {
            get;
            private set;
        }
        public string Wojewodztwo
        {
            get;
            private set;
        }
        public string Powiat
        {
            get;
            private set;
        }
        public string Gmina
        {
            get;
            private set;
        }
        public string Miejscowosc
        {
            get;
            private set;
        }
        public string Ulica
        {
            get;
            private set;
        }
        public string NrDomu
        {
            get;
            private set;
        }
        public string NrLokalu
        {
            get;
            private set;
        }
        public string Email
        {
            get;
            private set;
        }
        public string Faks
        {
            get;
            private set;
        }
        public string Nazwa
        {
            get;
            private set;
        }
        /// <summary>
        /// Holds the NIP from the GUS report or, when the report gave none, the normalized NIP
        /// passed to the constructor.
        /// </summary>
        public string Nip
        {
            get;
            private set;
        }
        /// <summary>
        /// Comes from praw_regon14 for legal entities and fiz_regon9 for physical persons, so its
        /// length depends on the entity type.
        /// </summary>
        public string REGON
        {

            get;
            private set;
        }
        public string Telefon
        {
            get;
            private set;
        }
        public string WWW
        {
            get;
            private set;
        }
        public string NazwaSkrocona
        {
            get;
            private set;
        }
    }
}
