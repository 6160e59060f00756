/*
 * Keeps the connection settings for an outside SQL source in Slowniki rows of the local database.
 * It copies contacts (Kontrahenci) into that database from three sources: a query on the outside
 * server, an XML file, or a caller's DataTable. It also imports staff records from a DataTable.
 * Every property and contact import works through the one BazaDataContext made in the constructor,
 * and its changes stay pending until Save or the end of a contact import calls SubmitChanges.
 * Contacts are matched on Kod: a stored match is updated, otherwise a new record is queued. Every
 * synchronisation method ends by throwing InfoException instead of returning, so callers learn of
 * completion through that exception.
 */
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using SlownikTyp = Sekretariat.Base.Enum.Slowniki.SlownikTyp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;

namespace Sekretariat.Słowniki
{
    public class SynchronizacjaClass
    {
        /// <summary>
        /// Shared by every property and method, so setters, Save and the contact imports all add to
        /// and submit one common set of pending changes.
        /// </summary>
        BazaDataContext dc;
        public SynchronizacjaClass()
        {
            dc = new BazaDataContext();
        }
        /// <summary>
        /// Query text that Synchronizacja() runs on the outside server. The getter returns ValueXlm
        /// of the first Slowniki row whose Typ equals the enum name, or "" when no such row exists.
        /// The setter updates that row or queues a new one named "Synchronizacja". Nothing reaches
        /// the database until Save.
        /// </summary>
        public string ZapytanieSQL
        {
            get
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.ZapytanieSQL.ToString()).FirstOrDefault();
                if (s == null) return "";
                else return s.ValueXlm;
            }
            set
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.ZapytanieSQL.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Slowniki();
                    s.Typ = SlownikTyp.ZapytanieSQL.ToString();
                    s.Nazwa = "Synchronizacja";
                    s.ValueXlm = value;
                    dc.Slownikis.InsertOnSubmit(s);
                }
                else s.ValueXlm = value;
            }
        }
        /// <summary>
        /// Same lookup-or-insert pattern as ZapytanieSQL, keyed on SerwerSQLSynch; the value
        /// becomes Data Source in the connection string built by Synchronizacja().
        /// </summary>
        public string SerwerSQLSynch
        {
            get
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.SerwerSQLSynch.ToString()).FirstOrDefault();
                if (s == null) return "";
                else return s.ValueXlm;
            }
            set
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.SerwerSQLSynch.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Slowniki();
                    s.Typ = SlownikTyp.SerwerSQLSynch.ToString();
                    s.Nazwa = "SerwerSQLSynch";
                    s.ValueXlm = value;
                    dc.Slownikis.InsertOnSubmit(s);
                }
                else s.ValueXlm = value;
            }
        }
        /// <summary>
        /// Same pattern as ZapytanieSQL; the value becomes Initial Catalog in the connection
        /// string.
        /// </summary>
        public string BazaSQLSynch
        {
            get
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.BazaSQLSynch.ToString()).FirstOrDefault();
                if (s == null) return "";
                else return s.ValueXlm;
            }
            set
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.BazaSQLSynch.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Slowniki();
                    s.Typ = SlownikTyp.BazaSQLSynch.ToString();
                    s.Nazwa = "BazaSQLSynch";
                    s.ValueXlm = value;
                    dc.Slownikis.InsertOnSubmit(s);
                }
                else s.ValueXlm = value;
            }
        }
        /// <summary>
        /// Same pattern as ZapytanieSQL; the value becomes User ID in the connection string.
        /// </summary>
        public string LoginSQLSynch
        {
            get
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.LoginSQLSynch.ToString()).FirstOrDefault();
                if (s == null) return "";
                else return s.ValueXlm;
            }
            set
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.LoginSQLSynch.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Slowniki();
                    s.Typ = SlownikTyp.LoginSQLSynch.ToString();
                    s.Nazwa = "LoginSQLSynch";
                    s.ValueXlm = value;
                    dc.Slownikis.InsertOnSubmit(s);
                }
                else s.ValueXlm = value;
            }
        }
        /// <summary>
        /// Unlike the other settings, this flag is kept as text in Nazwa, not ValueXlm. A missing
        /// row reads as false. The setter writes bool.ToString(), "True" or "False", which
        /// Convert.ToBoolean reads back; other text in Nazwa throws FormatException on read. When
        /// true, Synchronizacja() only adds contacts whose Kod is not yet stored and leaves
        /// existing contacts untouched.
        /// </summary>
        public bool TylkoNowiKontrahenci
        {
            get
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.TylkoNowiKontrahenci.ToString()).FirstOrDefault();
                if (s == null) return false;
                else return Convert.ToBoolean(s.Nazwa);
            }
            set
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.TylkoNowiKontrahenci.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Slowniki();
                    s.Typ = SlownikTyp.TylkoNowiKontrahenci.ToString();
                    s.Nazwa = value.ToString();
                    dc.Slownikis.InsertOnSubmit(s);
                }
                else s.Nazwa = value.ToString();
            }
        }
        /// <summary>
        /// Same pattern as ZapytanieSQL; the value becomes Password in the connection string.
        /// </summary>
        public string HasloSQLSynch
        {
            get
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.HasloSQLSynch.ToString()).FirstOrDefault();
                if (s == null) return "";
                else return s.ValueXlm;
            }
            set
            {
                Slowniki s = dc.Slownikis.Where(w => w.Typ == SlownikTyp.HasloSQLSynch.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Slowniki();
                    s.Typ = SlownikTyp.HasloSQLSynch.ToString();
                    s.Nazwa = "HasloSQLSynch";
                    s.ValueXlm = value;
                    dc.Slownikis.InsertOnSubmit(s);
                }
                else s.ValueXlm = value;
            }
        }
        /// <summary>
        /// Commits the setting changes made through the property setters; without this call they
        /// have no lasting effect. It also submits anything else pending in dc.
        /// </summary>
        public void Save()
        {
            dc.SubmitChanges();
        }
        /// <summary>
        /// Pulls contacts from the outside server with the saved query and merges them into the
        /// local Kontrahenci table, either fully or as new contacts only, depending on
        /// TylkoNowiKontrahenci.
        /// </summary>
        public void Synchronizacja()
        {
            string stCon;
            // The four settings are joined as they are; for example, server "srv", base "db",
            // login "u" and password "p" give "Data Source=srv;Initial Catalog=db;User ID=u;
            // Password=p".
            stCon = "Data Source=" + SerwerSQLSynch + ";Initial Catalog=" + BazaSQLSynch + ";User ID=" + LoginSQLSynch + "; Password=" + HasloSQLSynch;
            SQL sq = new SQL("kontrahenci");
            DataTable dtKontrahenci = new DataTable();
            sq.SqlConnectionOpen(stCon);
            // dtKontrahenci gets whatever columns the query returns, and the code below reads them
            // by name, so the query's column names or aliases must match those names exactly.
            sq.SqlDataTable(ZapytanieSQL, dtKontrahenci);
            sq.SqlConnectionClose();

            // All stored contacts are loaded once, and both branches match against this in-memory
            // list instead of querying the database per row.
            List<Kontrahenci> kontrahenci = dc.Kontrahencis.ToList();

                // Full mode updates the contact with the same Kod as each row or inserts a new
                // one. The result must contain every column read below, or row[...] throws
                // ArgumentException. Grupa must convert to int; DBNull there throws
                // InvalidCastException. The other columns go through ToString, so DBNull becomes
                // "".
                if (!TylkoNowiKontrahenci)
                {
                    foreach (DataRow row in dtKontrahenci.Rows)
                    {
                        Kontrahenci ko = kontrahenci.Where(w => w.Kod == row["Kod"].ToString()).FirstOrDefault();
                        // Only Kod is set in this block; the field copying below is shared by new
                        // and matched contacts.
                        if (ko == null)
                        {
                            ko = new Kontrahenci();
                            ko.Kod = row["Kod"].ToString();
                            dc.Kontrahencis.InsertOnSubmit(ko);
                        }
                        // Every column is copied even for matched contacts, so an empty cell in
                        // the result overwrites stored data with "".
                        ko.AdresKodpocztowy = row["AdresKodpocztowy"].ToString();
                        ko.AdresKraj = row["AdresKraj"].ToString();
                        ko.AdresMiejscowosc = row["AdresMiejscowosc"].ToString();
                        ko.AdresNumerdomu = row["AdresNumerdomu"].ToString();
                        ko.AdresNumerlokalu = row["AdresNumerlokalu"].ToString();
                        ko.AdresPoczta = row["AdresPoczta"].ToString();
                        ko.AdresUlica = row["AdresUlica"].ToString();
                        ko.AdresWojewodztwo = row["AdresWojewodztwo"].ToString();
                        // Matched contacts are reactivated and given a fresh DataWprowadzenia on
                        // every run, not only newly inserted ones.
                        ko.Aktywny = true;
                        ko.DataWprowadzenia = DateTime.Now;
                        ko.KiegoweNrkonta = row["KiegoweNrkonta"].ToString();
                        ko.KontaktEmail = row["KontaktEmail"].ToString();
                        ko.KontaktImie = row["KontaktImie"].ToString();
                        ko.KontaktKodpocztowy = row["KontaktKodpocztowy"].ToString();
                        ko.KontaktKraj = row["KontaktKraj"].ToString();
                        ko.KontaktMiejscowosc = row["KontaktMiejscowosc"].ToString();
                        ko.KontaktNazwisko = row["KontaktNazwisko"].ToString();
                        ko.KontaktNrfax = row["KontaktNrfax"].ToString();
                        ko.KontaktNrtelefonu = row["KontaktNrtelefonu"].ToString();
                        ko.KontaktNumerdomu = row["KontaktNumerdomu"].ToString();
                        ko.KontaktNumerlokalu = row["KontaktNumerlokalu"].ToString();
                        ko.KontaktPoczta = row["KontaktPoczta"].ToString();
                        ko.KontaktStanowisko = row["KontaktStanowisko"].ToString();
                        ko.KontaktUlica = row["KontaktUlica"].ToString();
                        ko.KontaktWojewodztwo = row["KontaktWojewodztwo"].ToString();
                        ko.KsiegoweNazwabanku = row["KsiegoweNazwabanku"].ToString();
                        ko.Nazwa = row["Nazwa"].ToString();
                        ko.Nip = row["Nip"].ToString();
                        ko.Regon = row["Regon"].ToString();
                        ko.Grupa = Convert.ToInt32(row["Grupa"]);
                    }
                }
                else
                {
                    // Except returns distinct values and compares them ordinally, so matching is
                    // case-sensitive. It runs lazily, during the foreach below. The (string) cast
                    // on Kod below throws InvalidCastException if a Kod cell is DBNull, where
                    // ToString() elsewhere would give "".
                    IEnumerable<string> kodyKontrahenci = kontrahenci.AsEnumerable().Select(s => s.Kod);
                    IEnumerable<string> kody = dtKontrahenci.AsEnumerable().Select(s => (string)s["Kod"]);
                    IEnumerable<string> kodyKontrahenciSynch = kody.Except(kodyKontrahenci);
                    // Each code here appears in the result but has no stored contact. Codes that
                    // match a stored contact are skipped entirely, so in this mode existing
                    // contacts are never updated.
                    foreach (string kod in kodyKontrahenciSynch)
                    {
                        // Because Except yields each Kod once, a Kod repeated in the result
                        // becomes one contact, built from the first row that carries it.
                        DataRow row = dtKontrahenci.AsEnumerable().Where(w => (string)w["Kod"] == kod).FirstOrDefault();
                        if (row != null)
                        {
                            Kontrahenci ko = new Kontrahenci();
                            ko.Kod = row["Kod"].ToString();
                            ko.AdresKodpocztowy = row["AdresKodpocztowy"].ToString();
                            ko.AdresKraj = row["AdresKraj"].ToString();
                            ko.AdresMiejscowosc = row["AdresMiejscowosc"].ToString();
                            ko.AdresNumerdomu = row["AdresNumerdomu"].ToString();
                            ko.AdresNumerlokalu = row["AdresNumerlokalu"].ToString();
                            ko.AdresPoczta = row["AdresPoczta"].ToString();
                            ko.AdresUlica = row["AdresUlica"].ToString();
                            ko.AdresWojewodztwo = row["AdresWojewodztwo"].ToString();
                            ko.Aktywny = true;
                            ko.DataWprowadzenia = DateTime.Now;
                            ko.KiegoweNrkonta = row["KiegoweNrkonta"].ToString();
                            ko.KontaktEmail = row["KontaktEmail"].ToString();
                            ko.KontaktImie = row["KontaktImie"].ToString();
                            ko.KontaktKodpocztowy = row["KontaktKodpocztowy"].ToString();
                            ko.KontaktKraj = row["KontaktKraj"].ToString();
                            ko.KontaktMiejscowosc = row["KontaktMiejscowosc"].ToString();
                            ko.KontaktNazwisko = row["KontaktNazwisko"].ToString();
                            ko.KontaktNrfax = row["KontaktNrfax"].ToString();
                            ko.KontaktNrtelefonu = row["KontaktNrtelefonu"].ToString();
                            ko.KontaktNumerdomu = row["KontaktNumerdomu"].ToString();
                            ko.KontaktNumerlokalu = row["KontaktNumerlokalu"].ToString();
                            ko.KontaktPoczta = row["KontaktPoczta"].ToString();
                            ko.KontaktStanowisko = row["KontaktStanowisko"].ToString();
                            ko.KontaktUlica = row["KontaktUlica"].ToString();
                            ko.KontaktWojewodztwo = row["KontaktWojewodztwo"].ToString();
                            ko.KsiegoweNazwabanku = row["KsiegoweNazwabanku"].ToString();
                            ko.Nazwa = row["Nazwa"].ToString();
                            ko.Nip = row["Nip"].ToString();
                            ko.Regon = row["Regon"].ToString();
                            ko.Grupa = Convert.ToInt32(row["Grupa"]);
                            dc.Kontrahencis.InsertOnSubmit(ko);
                        }
                    }
                }
                // One SubmitChanges commits every insert and update queued by the branch taken. If
                // it throws, the InfoException below is not reached.
                dc.SubmitChanges();
                // Thrown on success as well; the method has no normal return path.
                throw new InfoException("Zakończono synchronizację");
            
           
        }
        /// <summary>
        /// Loads an XML file into a DataSet and upserts contacts by Kod from its first table.
        /// Unlike Synchronizacja(), each row queries the database for its Kod, and every column
        /// except Kod may be absent.
        /// </summary>
        public void Synchronizacja(string file)
        {
            DataSet ds = new DataSet();
            XmlReaderSettings settings = new XmlReaderSettings();
            // With DTD processing prohibited, reading a file that has a DOCTYPE throws
            // XmlException. With no resolver, no outside resource is fetched.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(file, settings))
            {
                ds.ReadXml(reader);
            }
            // Only Tables[0] is used; XML that yields no table throws IndexOutOfRangeException
            // here. The Kod column is required, since row["Kod"] throws ArgumentException without
            // it.
            var cols = ds.Tables[0].Columns;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Kontrahenci ko = dc.Kontrahencis.Where(w => w.Kod == row["Kod"].ToString()).FirstOrDefault();
                if (ko == null)
                {
                    ko = new Kontrahenci();
                    ko.Kod = row["Kod"].ToString();
                    dc.Kontrahencis.InsertOnSubmit(ko);
                }
                // A missing column clears the field to "" rather than keeping the stored value. A
                // file with only Kod and Nazwa therefore blanks every other text field of the
                // contacts it matches.
                if (cols.Contains("AdresKodpocztowy"))ko.AdresKodpocztowy = row["AdresKodpocztowy"].ToString();else ko.AdresKodpocztowy = "";
                if (cols.Contains("AdresKraj")) ko.AdresKraj = row["AdresKraj"].ToString(); else ko.AdresKraj = "";
                if (cols.Contains("AdresMiejscowosc")) ko.AdresMiejscowosc = row["AdresMiejscowosc"].ToString(); else ko.AdresMiejscowosc = "";
                if (cols.Contains("AdresNumerdomu")) ko.AdresNumerdomu = row["AdresNumerdomu"].ToString(); else ko.AdresNumerdomu = "";
                if (cols.Contains("AdresNumerlokalu")) ko.AdresNumerlokalu = row["AdresNumerlokalu"].ToString(); else ko.AdresNumerlokalu = "";
                if (cols.Contains("AdresPoczta")) ko.AdresPoczta = row["AdresPoczta"].ToString(); else ko.AdresPoczta = "";
                if (cols.Contains("AdresUlica")) ko.AdresUlica = row["AdresUlica"].ToString(); else ko.AdresUlica = "";
                if (cols.Contains("AdresWojewodztwo")) ko.AdresWojewodztwo = row["AdresWojewodztwo"].ToString(); else ko.AdresWojewodztwo = "";
                ko.Aktywny = true;
                ko.DataWprowadzenia = DateTime.Now;
                if (cols.Contains("KiegoweNrkonta")) ko.KiegoweNrkonta = row["KiegoweNrkonta"].ToString(); else ko.KiegoweNrkonta = "";
                if (cols.Contains("KontaktEmail")) ko.KontaktEmail = row["KontaktEmail"].ToString(); else ko.KontaktEmail = "";
                if (cols.Contains("KontaktImie")) ko.KontaktImie = row["KontaktImie"].ToString(); else ko.KontaktImie ="";
                if (cols.Contains("KontaktKodpocztowy")) ko.KontaktKodpocztowy = row["KontaktKodpocztowy"].ToString(); else ko.KontaktKodpocztowy = "";
                if (cols.Contains("KontaktKraj")) ko.KontaktKraj = row["KontaktKraj"].ToString(); else ko.KontaktKraj = "";
                if (cols.Contains("KontaktMiejscowosc")) ko.KontaktMiejscowosc = row["KontaktMiejscowosc"].ToString(); else ko.KontaktMiejscowosc = "";
                if (cols.Contains("KontaktNazwisko")) ko.KontaktNazwisko = row["KontaktNazwisko"].ToString(); else ko.KontaktNazwisko = "";
                if (cols.Contains("KontaktNrfax")) ko.KontaktNrfax = row["KontaktNrfax"].ToString(); else ko.KontaktNrfax = "";
                if (cols.Contains("KontaktNrtelefonu")) ko.KontaktNrtelefonu = row["KontaktNrtelefonu"].ToString(); else ko.KontaktNrtelefonu = "";
                if (cols.Contains("KontaktNumerdomu")) ko.KontaktNumerdomu = row["KontaktNumerdomu"].ToString(); else ko.KontaktNumerdomu = "";
                if (cols.Contains("KontaktNumerlokalu")) ko.KontaktNumerlokalu = row["KontaktNumerlokalu"].ToString(); else ko.KontaktNumerlokalu = "";
                if (cols.Contains("KontaktPoczta")) ko.KontaktPoczta = row["KontaktPoczta"].ToString(); else ko.KontaktPoczta = "";
                if (cols.Contains("KontaktStanowisko")) ko.KontaktStanowisko = row["KontaktStanowisko"].ToString(); else ko.KontaktStanowisko = "";
                if (cols.Contains("KontaktUlica")) ko.KontaktUlica = row["KontaktUlica"].ToString(); else ko.KontaktUlica = "";
                if (cols.Contains("KontaktWojewodztwo")) ko.KontaktWojewodztwo = row["KontaktWojewodztwo"].ToString(); else ko.KontaktWojewodztwo = "";
                if (cols.Contains("KsiegoweNazwabanku")) ko.KsiegoweNazwabanku = row["KsiegoweNazwabanku"].ToString(); else ko.KsiegoweNazwabanku = "";
                if (cols.Contains("Nazwa")) ko.Nazwa = row["Nazwa"].ToString(); else ko.Nazwa = "";
                if (cols.Contains("Nip")) ko.Nip = row["Nip"].ToString(); else ko.Nip = "";
                if (cols.Contains("Regon")) ko.Regon = row["Regon"].ToString(); else ko.Regon = "";
                // Grupa is handled differently: without the column it is left as it is. Columns
                // inferred from XML without a schema hold text, so "3" converts to 3, while
                // non-numeric text throws FormatException and DBNull throws InvalidCastException.
                if (cols.Contains("Grupa")) ko.Grupa = Convert.ToInt32(row["Grupa"]);
            }
            // All queued inserts and updates for the file are committed together at the end, not
            // row by row.
            dc.SubmitChanges();
            throw new InfoException("Zakończono synchronizację");


        }
        /// <summary>
        /// Same upsert as the file overload, applied to a table the caller supplies, with the same
        /// column rules: Kod is required, missing text columns are cleared to "", and a missing
        /// Grupa is left unchanged.
        /// </summary>
        public void Synchronizacja(DataTable dt)
        {
            var cols = dt.Columns;
            foreach (DataRow row in dt.Rows)
            {
               
                    Kontrahenci ko = dc.Kontrahencis.Where(w => w.Kod == row["Kod"].ToString()).FirstOrDefault();
                    if (ko == null)
                    {
                        ko = new Kontrahenci();
                        ko.Kod = row["Kod"].ToString();
                        dc.Kontrahencis.InsertOnSubmit(ko);
                    }

                    if (cols.Contains("AdresKodpocztowy")) ko.AdresKodpocztowy = row["AdresKodpocztowy"].ToString(); else ko.AdresKodpocztowy = "";
                    if (cols.Contains("AdresKraj")) ko.AdresKraj = row["AdresKraj"].ToString(); else ko.AdresKraj = "";
                    if (cols.Contains("AdresMiejscowosc")) ko.AdresMiejscowosc = row["AdresMiejscowosc"].ToString(); else ko.AdresMiejscowosc = "";
                    if (cols.Contains("AdresNumerdomu")) ko.AdresNumerdomu = row["AdresNumerdomu"].ToString(); else ko.AdresNumerdomu = "";
                    if (cols.Contains("AdresNumerlokalu")) ko.AdresNumerlokalu = row["AdresNumerlokalu"].ToString(); else ko.AdresNumerlokalu = "";
                    if (cols.Contains("AdresPoczta")) ko.AdresPoczta = row["AdresPoczta"].ToString(); else ko.AdresPoczta = "";
                    if (cols.Contains("AdresUlica")) ko.AdresUlica = row["AdresUlica"].ToString(); else ko.AdresUlica = "";
                    if (cols.Contains("AdresWojewodztwo")) ko.AdresWojewodztwo = row["AdresWojewodztwo"].ToString(); else ko.AdresWojewodztwo = "";
                    ko.Aktywny = true;
                    ko.DataWprowadzenia = DateTime.Now;
                    if (cols.Contains("KiegoweNrkonta")) ko.KiegoweNrkonta = row["KiegoweNrkonta"].ToString(); else ko.KiegoweNrkonta = "";
                    if (cols.Contains("KontaktEmail")) ko.KontaktEmail = row["KontaktEmail"].ToString(); else ko.KontaktEmail = "";
                    if (cols.Contains("KontaktImie")) ko.KontaktImie = row["KontaktImie"].ToString(); else ko.KontaktImie = "";
                    if (cols.Contains("KontaktKodpocztowy")) ko.KontaktKodpocztowy = row["KontaktKodpocztowy"].ToString(); else ko.KontaktKodpocztowy = "";
                    if (cols.Contains("KontaktKraj")) ko.KontaktKraj = row["KontaktKraj"].ToString(); else ko.KontaktKraj = "";
                    if (cols.Contains("KontaktMiejscowosc")) ko.KontaktMiejscowosc = row["KontaktMiejscowosc"].ToString(); else ko.KontaktMiejscowosc = "";
                    if (cols.Contains("KontaktNazwisko")) ko.KontaktNazwisko = row["KontaktNazwisko"].ToString(); else ko.KontaktNazwisko = "";
                    if (cols.Contains("KontaktNrfax")) ko.KontaktNrfax = row["KontaktNrfax"].ToString(); else ko.KontaktNrfax = "";
                    if (cols.Contains("KontaktNrtelefonu")) ko.KontaktNrtelefonu = row["KontaktNrtelefonu"].ToString(); else ko.KontaktNrtelefonu = "";
                    if (cols.Contains("KontaktNumerdomu")) ko.KontaktNumerdomu = row["KontaktNumerdomu"].ToString(); else ko.KontaktNumerdomu = "";
                    if (cols.Contains("KontaktNumerlokalu")) ko.KontaktNumerlokalu = row["KontaktNumerlokalu"].ToString(); else ko.KontaktNumerlokalu = "";
                    if (cols.Contains("KontaktPoczta")) ko.KontaktPoczta = row["KontaktPoczta"].ToString(); else ko.KontaktPoczta = "";
                    if (cols.Contains("KontaktStanowisko")) ko.KontaktStanowisko = row["KontaktStanowisko"].ToString(); else ko.KontaktStanowisko = "";
                    if (cols.Contains("KontaktUlica")) ko.KontaktUlica = row["KontaktUlica"].ToString(); else ko.KontaktUlica = "";
                    if (cols.Contains("KontaktWojewodztwo")) ko.KontaktWojewodztwo = row["KontaktWojewodztwo"].ToString(); else ko.KontaktWojewodztwo = "";
                    if (cols.Contains("KsiegoweNazwabanku")) ko.KsiegoweNazwabanku = row["KsiegoweNazwabanku"].ToString(); else ko.KsiegoweNazwabanku = "";
                    if (cols.Contains("Nazwa")) ko.Nazwa = row["Nazwa"].ToString(); else ko.Nazwa = "";
                    if (cols.Contains("Nip")) ko.Nip = row["Nip"].ToString(); else ko.Nip = "";
                    if (cols.Contains("Regon")) ko.Regon = row["Regon"].ToString(); else ko.Regon = "";
                    if (cols.Contains("Grupa")) ko.Grupa = Convert.ToInt32(row["Grupa"]);
               
            }
            // Commits the whole table at once; the InfoException below follows only a successful
            // submit.
            dc.SubmitChanges();
            throw new InfoException("Zakończono synchronizację");
        }

        /// <summary>
        /// Imports staff row by row. Rows are skipped when the table has no Login column or the
        /// Login cell is empty. For each remaining row, a Pracownik is built from the login, only
        /// non-empty cells overwrite its Opert fields, and Zapisz is called before the next row.
        /// </summary>
        public void SynchronizacjaPracownikow(DataTable dt)
        {
            var cols = dt.Columns;
            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    if (cols.Contains("Login"))
                    {
                        // ToString turns DBNull into "", so a null Login is skipped the same way
                        // as an empty one.
                        if (row["Login"].ToString() != "")
                        {
                            Administracja.Pracownik op = new Administracja.Pracownik(row["Login"].ToString());
                            op.Opert.Kod = row["Login"].ToString();
                            if (cols.Contains("Haslo"))
                            {
                                // The password is stored only after Conf.Encode; an empty cell
                                // leaves Haslo unchanged.
                                if (row["Haslo"].ToString() != "")
                                    op.Opert.Haslo = op.Conf.Encode(row["Haslo"].ToString());
                            }
                            if (cols.Contains("Dzial"))
                            {
                                if (row["Dzial"].ToString() != "")
                                {
                                    // The department name is matched against Slowniki rows of Typ
                                    // "Dzialy", and the Id of the first match is stored. A name
                                    // with no match leaves Dzial unchanged without raising an
                                    // error.
                                    Slowniki sl = dc.Slownikis.Where(w => w.Nazwa == row["Dzial"].ToString() && w.Typ == "Dzialy").FirstOrDefault();
                                    if (sl != null)
                                        op.Opert.Dzial = sl.Id;
                                }
                            }
                            if (cols.Contains("DzialNumeracja"))
                            {
                                if (row["DzialNumeracja"].ToString() != "")
                                {
                                    // Looked up in the same "Dzialy" list as Dzial, so the two
                                    // fields can name different departments.
                                    Slowniki sl = dc.Slownikis.Where(w => w.Nazwa == row["DzialNumeracja"].ToString() && w.Typ == "Dzialy").FirstOrDefault();
                                    if (sl != null)
                                        op.Opert.DzialNumeracja = sl.Id;
                                }
                            }
                            if (cols.Contains("Imie"))
                            {
                                if (row["Imie"].ToString() != "")
                                {
                                    op.Opert.Imie = row["Imie"].ToString();
                                }
                            }
                            if (cols.Contains("Nazwisko"))
                            {
                                if (row["Nazwisko"].ToString() != "")
                                {
                                    op.Opert.Nazwisko = row["Nazwisko"].ToString();
                                }
                            }
                            if (cols.Contains("Adres"))
                            {
                                if (row["Adres"].ToString() != "")
                                {
                                    op.Opert.Adres = row["Adres"].ToString();
                                }
                            }
                            if (cols.Contains("Nrtel"))
                            {
                                if (row["Nrtel"].ToString() != "")
                                {
                                    op.Opert.NrTel = row["Nrtel"].ToString();
                                }
                            }
                            if (cols.Contains("Email"))
                            {
                                if (row["Email"].ToString() != "")
                                {
                                    op.Opert.Email = row["Email"].ToString();
                                }
                            }
                            if (cols.Contains("Stanowisko"))
                            {
                                if (row["Stanowisko"].ToString() != "")
                                {
                                    op.Opert.Stanowisko = row["Stanowisko"].ToString();
                                }
                            }
                            if (cols.Contains("Zablokowany"))
                            {
                                if (row["Zablokowany"].ToString() != "")
                                {
                                    // Convert.ToBoolean accepts "True" or "false" in any letter
                                    // case. Text such as "1" throws FormatException, which the
                                    // catch below turns into an error that stops the import.
                                    op.Opert.Zablokowany = Convert.ToBoolean(row["Zablokowany"].ToString());
                                }
                            }
                            if (cols.Contains("ObslugujeSekretariat"))
                            {
                                if (row["ObslugujeSekretariat"].ToString() != "")
                                {
                                    op.Opert.ObslugujeSekretariat = Convert.ToBoolean(row["ObslugujeSekretariat"].ToString());
                                }
                            }
                            if (cols.Contains("ObslugujeArchiwum"))
                            {
                                if (row["ObslugujeArchiwum"].ToString() != "")
                                {
                                    op.Opert.ObslugujeArchiwum =Convert.ToBoolean(row["ObslugujeArchiwum"].ToString());
                                }
                            }
                            if (cols.Contains("WorkflowAdministrator"))
                            {
                                if (row["WorkflowAdministrator"].ToString() != "")
                                {
                                    op.Opert.WorkFlowAdministrator = Convert.ToBoolean(row["WorkflowAdministrator"].ToString());
                                }
                            }
                            // Each row goes through Zapisz before the next is read, so rows before
                            // a failing one have already been through Zapisz when the loop stops.
                            op.Zapisz();
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Any failure stops the whole import. The new message adds the row's Login to
                    // the cause, and the original exception is kept as InnerException.
                    throw new Exception(string.Format("Wystąpił błąd importu dla loginu {0} {1}",row["Login"].ToString(), ex.Message),ex);
                }
            }
            // Reached only when every row passes, and thrown even if no row was imported, for
            // example when the Login column is absent.
            throw new InfoException("Zakończono synchronizację");
        }
    }
}
