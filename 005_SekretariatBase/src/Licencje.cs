/*
 * Loads the database row flagged as the active license, deserializes its XML into LicenseData,
 * verifies the digital signature over that object's ToString text, and copies the fields and
 * module flags into properties. The constructor does all of this immediately, so creating Licencje
 * fails when no row is active or the signature does not verify. WczytajLicencje imports a license
 * file, verifies it, stores it and makes it the only active row. AktywujLic moves the active flag
 * to a row chosen by id.
 */
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Sekretariat.Base
{
    public class Licencje
    {
        /// <summary>
        /// Filled only by ListaLicencji, with every license row; it stays null until then.
        /// </summary>
        public List<Sekretariat.Base.DataBase.Licencje> Lista;

        public string NumerLicencji { get; set; }

        public string NazwaFirmy { get; set; }

        public string Nip { get; set; }
        
        public string KodP { get; set; }

        public string Ulica { get; set; }

        public string Miejscowosc { get; set; }

        public DateTime WazneDo { get; set; }
        
        public int IloscLicencjiDostepowych { get; set; }

        /// <summary>
        /// Multi-line stamp text built from the company fields.
        /// </summary>
        public string Pieczatka
        {
            get
            {
                return NazwaFirmy + Environment.NewLine +
                       "NIP: " + Nip + Environment.NewLine +
                       "ul. " + Ulica + " " + Environment.NewLine +
                       KodP + " " + Miejscowosc;
            }
        }
        public bool LicencjaSekretariat { get; set; }
        public bool LicencjaArchiwum { get; set; }
        public bool LicencjaWorkflow { get; set; }
        public bool LicencjaEdoreczenia { get; set; }
        public bool LicencjaSekretariatMobile { get; set; }
        public bool LicencjaWygasla { get; set; }

        /// <summary>
        /// The row flagged lic_Aktywna, read in the constructor; its lic_A column holds the
        /// serialized LicenseData XML.
        /// </summary>
        Sekretariat.Base.DataBase.Licencje LicencjaAktywna;
        Conf conf = new Conf();

        /// <summary>
        /// Created by the constructor from conf.Polaczenie() and replaced with a fresh context by
        /// AktywujLic.
        /// </summary>
        BazaDataContext dc;

        /// <summary>
        /// Reads the active license immediately, so construction touches the database. It throws
        /// InfoException when no row is active and ErrorException when the signature check fails.
        /// </summary>
        public Licencje()
        {
            dc = new BazaDataContext(conf.Polaczenie());

            WczytajLicencjeAktywna();
        }

        void WczytajLicencjeAktywna()
        {
            // If several rows are flagged active, whichever the query returns first is used.
            LicencjaAktywna = dc.Licencjes.Where(w => w.lic_Aktywna == true).FirstOrDefault();

            if (LicencjaAktywna != null)
            {
                LicenseData XmlLoad = LicenseData.LoadFromString(LicencjaAktywna.lic_A);

                // The signature covers the LicenseData.ToString() text, not the XML. Changing the
                // fields or formatting in that method stops stored licenses from verifying.
                bool dtbv = SignatureVerifier.VerifyDigitalSignature(XmlLoad.ToString(), XmlLoad.DigitalSignature);

                if (!dtbv)
                    throw new ErrorException("Licencja posiada nieprawidłową wartość");
                
                NumerLicencji = XmlLoad.Number;
                NazwaFirmy = XmlLoad.CompanyName;
                Miejscowosc = XmlLoad.City;
                IloscLicencjiDostepowych = XmlLoad.LicenseCount;
                WazneDo = XmlLoad.DataExpiration;
                Nip = XmlLoad.TaxNumber;
                KodP = XmlLoad.PostCode;
                Ulica = XmlLoad.Street;
                LicencjaSekretariat = XmlLoad.CheckModule(LicenseData.ModuleType.SekretariatFirma);
                LicencjaArchiwum = XmlLoad.CheckModule(LicenseData.ModuleType.SekretariatArchiwum);
                LicencjaWorkflow = XmlLoad.CheckModule(LicenseData.ModuleType.SekretariatWorklow);
                LicencjaEdoreczenia = XmlLoad.CheckModule(LicenseData.ModuleType.Edoreczenia);
                LicencjaSekretariatMobile = XmlLoad.CheckModule(LicenseData.ModuleType.SekretariatMobile);
            }
            else
            {
                // The properties are cleared and WazneDo is set to a past date before the throw,
                // so LicencjaWygasla is left unset on this path.
                NumerLicencji = "";
                NazwaFirmy = "";
                Miejscowosc = "";
                IloscLicencjiDostepowych = 0;
                Nip = "";
                KodP = "";
                Ulica = "";
                WazneDo = new DateTime(1999, 1, 1);
                throw new InfoException("Brak aktywnej licencji. W celu uzyskania licencji skontaktuj się z producentem.");
            }

            // A license whose expiry date is today already counts as expired.
            if (WazneDo <= DateTime.Today)
                LicencjaWygasla = true;
            else
                LicencjaWygasla = false;
        }

        public void ListaLicencji()
        {
            Lista = dc.Licencjes.ToList();
        }

        /// <summary>
        /// Writes the raw arguments into columns lic_A..lic_K, setting lic_K only when it is
        /// non-null. It saves first so the database assigns lic_Id, then makes that row the only
        /// active one through AktywujLic.
        /// </summary>
        void NowaLicencja(string NumerLicencji, string NazwaFirmy, string Miejscowosc,
            string DoKiedyWazna, string LiczbaStanowiskBOK, string Nip, string Kod, string Ulica, string LiczbaStanowiskArchiwum, string LiczbaWorkFlow)
        {
            Sekretariat.Base.DataBase.Licencje nowaLicencja = new Sekretariat.Base.DataBase.Licencje();

            nowaLicencja.lic_A = NumerLicencji;
            nowaLicencja.lic_B = NazwaFirmy;
            nowaLicencja.lic_C = Miejscowosc;
            nowaLicencja.lic_D = DoKiedyWazna;
            nowaLicencja.lic_E = LiczbaStanowiskBOK;
            nowaLicencja.lic_G = Nip;
            nowaLicencja.lic_H = Kod;
            nowaLicencja.lic_I = Ulica;
            nowaLicencja.lic_J = LiczbaStanowiskArchiwum;
            if (LiczbaWorkFlow != null)
                nowaLicencja.lic_K = LiczbaWorkFlow;

            dc.Licencjes.InsertOnSubmit(nowaLicencja);
            dc.SubmitChanges();

            AktywujLic(nowaLicencja.lic_Id.ToString());
        }

        /// <summary>
        /// Verifies the file's signature before storing anything, then inserts the license. A
        /// second save clears the active flag on every row and sets it on the new one. Success is
        /// reported by throwing InfoException, so callers must catch it even when the import
        /// worked. The context comes from the parameterless BazaDataContext constructor.
        /// </summary>
        public static void WczytajLicencje(string File)
        {
            LicenseData XmlLoad = LicenseData.LoadFromXml(File);

            bool dtbv = SignatureVerifier.VerifyDigitalSignature(XmlLoad.ToString(), XmlLoad.DigitalSignature);

            if (!dtbv)
                throw new ErrorException("Licencja posiada nieprawidłową wartość");

            var dc = new BazaDataContext();

            Sekretariat.Base.DataBase.Licencje nowaLicencja = new Sekretariat.Base.DataBase.Licencje();

            // Stores the re-serialized object rather than the file text; the constructor later
            // reads this column through LoadFromString.
            nowaLicencja.lic_A = XmlLoad.SerializeToString();

            dc.Licencjes.InsertOnSubmit(nowaLicencja);
            dc.SubmitChanges();            

            // This loop runs after the first save, so the new row is included and cleared like the
            // rest before being flagged below.
            foreach (var item in dc.Licencjes)
                item.lic_Aktywna = false;

            nowaLicencja.lic_Aktywna = true;

            dc.SubmitChanges();

            throw new InfoException("Poprawnie wczytano licencję ");
        }

        /// <summary>
        /// Uses a new context, clears every row's active flag, then sets it on the row whose lic_Id
        /// equals IdLic; both changes go out in one SubmitChanges. When no row matches, none stays
        /// active and the next Licencje construction throws InfoException. IdLic must parse as an
        /// integer.
        /// </summary>
        public void AktywujLic(string IdLic)
        {
            dc = new BazaDataContext(conf.Polaczenie());

            foreach (var item in dc.Licencjes)
                item.lic_Aktywna = false;

            Sekretariat.Base.DataBase.Licencje aLic = dc.Licencjes.Where(w => w.lic_Id == int.Parse(IdLic)).FirstOrDefault();
            if (aLic != null) aLic.lic_Aktywna = true;

            dc.SubmitChanges();
        }
    }

    public class LicenseData
    {
        public string Number { get; set; }
        public string CompanyName { get; set; }
        public string TaxNumber { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string Modules { get; set; }
        public int LicenseCount { get; set; }
        public DateTime DataExpiration { get; set; }
        public string DigitalSignature { get; set; }

        public enum ModuleType
        {
            SekretariatFirma,
            SekretariatArchiwum,
            SekretariatWorklow,
            Edoreczenia,
            SekretariatMobile
        }

        /// <summary>
        /// Modules lists names separated by commas, spaces or semicolons, for example
        /// "SekretariatFirma; Edoreczenia". A module is present only when one token equals its enum
        /// name exactly, case-sensitively, so renaming a ModuleType member changes which license
        /// strings match.
        /// </summary>
        public bool CheckModule(ModuleType module)
        {
            string moduleToCheck = module.ToString();

            if (string.IsNullOrEmpty(Modules))
                return false;

            string[] modulesArray = Modules.Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
            return modulesArray.Contains(moduleToCheck);
        }

        /// <summary>
        /// Same rule as in Licencje: an expiry date of today counts as expired.
        /// </summary>
        public bool LicencjaWygasla()
        {
            if (DataExpiration <= DateTime.Today)
                return true;
            else
                return false;
        }

        /// <summary>
        /// All module names, one per line, in enum order.
        /// </summary>
        public static string EnumToStringWithNewLine()
        {
            var enumValues = System.Enum.GetValues(typeof(ModuleType)).Cast<ModuleType>();
            return string.Join(Environment.NewLine, enumValues);
        }

        public static object[] EnumToObjectArray()
        {
            var enumValues = System.Enum.GetValues(typeof(ModuleType));
            return enumValues.Cast<object>().ToArray();
        }

        /// <summary>
        /// Deserializes a license file; malformed XML surfaces as InvalidOperationException from
        /// XmlSerializer.
        /// </summary>
        public static LicenseData LoadFromXml(string filePath)
        {
            var serializer = new XmlSerializer(typeof(LicenseData));
            using (var reader = new StreamReader(filePath))
            {
                return (LicenseData)serializer.Deserialize(reader);
            }
        }

        public string SerializeToString()
        {
            var serializer = new XmlSerializer(typeof(LicenseData));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Returns null for null or empty text. Any other failure, including invalid XML, becomes
        /// an InfoException that carries the original message.
        /// </summary>
        public static LicenseData LoadFromString(string xmlString)
        {
            try
            {
                if (string.IsNullOrEmpty(xmlString))
                    return null;

                var serializer = new XmlSerializer(typeof(LicenseData));
                using (var reader = new StringReader(xmlString))
                {
                    return (LicenseData)serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                throw new InfoException("Błąd ładowania licencji: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the text the digital signature is checked against: the fields joined by single
        /// spaces, null values as empty text and the expiry as yyyy-MM-dd. Line breaks in
        /// CompanyName are first normalized to CRLF, so the text stays the same whether the name
        /// arrives with LF, CR or CRLF endings; reading XML normalizes line endings.
        /// </summary>
        public override string ToString()
        {
            string newcompanyname = CompanyName?.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n") ?? "";

            string xx = String.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8}",
                Number, newcompanyname, TaxNumber, PostCode, City, Street, Modules, LicenseCount, DataExpiration.ToString("yyyy-MM-dd"));

            return xx;
        }
    }
}
