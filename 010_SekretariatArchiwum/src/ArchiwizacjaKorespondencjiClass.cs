/*
 * Archives selected received or sent correspondence records into a binder or folder, or lists the
 * binders and folders that can be chosen as the target. For each record, the matching database row
 * is loaded and its counterparty, number, date, subject and notes are copied into a new
 * DokumentClass. The row's attachments are added from stored bytes or read from disk, and the
 * document is saved. The row is then marked with the container kind, container Id and document Id
 * and committed. One BazaDataContext created in the constructor is shared by all calls and tracks
 * every row loaded through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Archiwum;
using Sekretariat.Base;
using System.Diagnostics;
using System.IO;
using Sekretariat.Administracja;

namespace Sekretariat.Archiwum
{
    /// <summary>
    /// Klasa do archiwizacji korespondencji i dokumentów
    /// </summary>
    public class ArchiwizacjaKorespondencjiClass
    {
        /// <summary>
        /// Lives as long as the object, so rows loaded by either ArchiwizujKorespondencje overload
        /// stay tracked here, and each SubmitChanges writes the archive fields set on them.
        /// </summary>
        private BazaDataContext dc;
        private Archiwum segregatory;
        private TeczkiBase teczki;
        private Operatorzy Operator;


        /// <summary>
        /// Tworzy klase zarządzającą archiwiacją korespondencji
        /// </summary>
        public ArchiwizacjaKorespondencjiClass(Operatorzy Operator)
        {
            this.dc = new BazaDataContext();
            //---
            this.Operator = Operator;
            //---
            segregatory = new Archiwum(Operator);
            teczki = new TeczkiBase(Operator);
        }


        /// <summary>
        /// Zwraca liste Segregatorów na podstawie uprawnień operatora
        /// </summary>
        public List<Segregatory> GetSegregatory() { return new List<Segregatory>(from o in segregatory.Segregatory where o.Polka != null orderby o.Nazwa select o); }


        /// <summary>
        /// Zwraca liste Teczek na podstawie uprawnień operatora
        /// </summary>
        public List<Teczki> GetTeczki() { return new List<Teczki>(from o in teczki.Lista orderby o.Nazwa select o); }


        /// <summary>
        /// Metoda tworzy nowy dokument w EDMS i zapisuje w nim wybrana korespondencje
        /// </summary>
        public void ArchiwizujKorespondencje(Segregatory Segregator, List<KorespondencjaData> Korespondencja, TypEwidencji Typ)
        {
            // Each item is committed separately, so if a later item throws, the items before it
            // are already saved and marked as archived.
            foreach (KorespondencjaData kor in Korespondencja)
            {
                // With a type other than Otrzymana or Wyslana neither branch runs, so the
                // document is created but never saved.
                DokumentClass DokumentClass = new DokumentClass(Segregator, null);
                //---
                if (Typ == TypEwidencji.Otrzymana)
                {
                    // FirstOrDefault gives null for an unknown Id, which becomes an ErrorException
                    // and ends the whole loop.
                    Otrzymana OtrzymanaKorespondencja = dc.Otrzymanas.Where(w => w.Id == kor.Id).FirstOrDefault();
                    if (OtrzymanaKorespondencja == null) throw new ErrorException("Nie odnaleziono korespondencji w bazie");
           
                    // Kontrahent and DataDokumentu are nullable; reading .Value on an empty one
                    // throws InvalidOperationException before anything for this item is saved.
                    DokumentClass.Dokument.Kontrahent = OtrzymanaKorespondencja.Kontrahent.Value;
                    DokumentClass.Dokument.Nazwa = "Korespondencja " + OtrzymanaKorespondencja.NumerPelny;
                    DokumentClass.Dokument.Data = OtrzymanaKorespondencja.DataDokumentu.Value;
                    DokumentClass.Dokument.Typ = kor.Dotyczy;
                    // The counterparty name is copied only when the related Kontrahenci row
                    // exists; otherwise KontrahentS keeps whatever DokumentClass set.
                    if (OtrzymanaKorespondencja.Kontrahenci != null) DokumentClass.Dokument.KontrahentS = OtrzymanaKorespondencja.Kontrahenci.Nazwa.Truncate(99);
                    DokumentClass.Dokument.Opis = kor.Uwagi;
                    // Attachments are added before Zapisz, so a failed size check inside
                    // DodajZalaczniki throws before this document is saved and before the row is
                    // marked.
                    if (OtrzymanaKorespondencja.ZalacznikiOtrzymanes.Count > 0) DodajZalaczniki(OtrzymanaKorespondencja.ZalacznikiOtrzymanes.ToList(), DokumentClass);
                    DokumentClass.Zapisz();

                    // The row is marked only after Zapisz, and Dokument.Id is read at that point;
                    // these values reach the database at SubmitChanges below.
                    OtrzymanaKorespondencja.ArchiwizacjaTyp = TypArchiwum.Segregator.ToString();
                    OtrzymanaKorespondencja.ArchiwizacjaTypId = Segregator.Id;
                    OtrzymanaKorespondencja.ArchiwizacjaDokumentId = DokumentClass.Dokument.Id;
                }
                //---
                if (Typ == TypEwidencji.Wyslana)
                {
                    // Same steps as the received branch, using the Wyslanas table and its
                    // ZalacznikiWyslanes attachments.
                    Wyslana WyslanaKorespondencja = dc.Wyslanas.Where(w => w.Id == kor.Id).FirstOrDefault();
                    if (WyslanaKorespondencja == null) throw new ErrorException("Nie odnaleziono korespondencji w bazie");
                   
                    DokumentClass.Dokument.Kontrahent = WyslanaKorespondencja.Kontrahent.Value;
                    DokumentClass.Dokument.Nazwa = "Korespondencja " + WyslanaKorespondencja.NumerPelny;
                    DokumentClass.Dokument.Data = WyslanaKorespondencja.DataDokumentu.Value;
                    DokumentClass.Dokument.Typ = kor.Dotyczy;
                    if (WyslanaKorespondencja.Kontrahenci != null) DokumentClass.Dokument.KontrahentS = WyslanaKorespondencja.Kontrahenci.Nazwa.Truncate(99);
                    DokumentClass.Dokument.Opis = kor.Uwagi;
                    if (WyslanaKorespondencja.ZalacznikiWyslanes.Count > 0) DodajZalaczniki(WyslanaKorespondencja.ZalacznikiWyslanes.ToList(), DokumentClass);
                    DokumentClass.Zapisz();

                    WyslanaKorespondencja.ArchiwizacjaTyp = TypArchiwum.Segregator.ToString();
                    WyslanaKorespondencja.ArchiwizacjaTypId = Segregator.Id;
                    WyslanaKorespondencja.ArchiwizacjaDokumentId = DokumentClass.Dokument.Id;
                }

                // Runs for every item, even when Typ matched neither branch and this item changed
                // no tracked row.
                dc.SubmitChanges();
            }
        }


        /// <summary>
        /// Metoda tworzy nowy dokument w EDMS i zapisuje w nim wybrana korespondencje
        /// </summary>
        public void ArchiwizujKorespondencje(Teczki Teczka, List<KorespondencjaData> Korespondencja, TypEwidencji Typ)
        {
            foreach (KorespondencjaData kor in Korespondencja)
            {
                // Same flow as the binder overload, except that the document is created in the
                // folder, KontrahentS is never filled, and the row is marked with
                // TypArchiwum.Teczka and the folder Id.
                DokumentClass DokumentClass = new DokumentClass(Teczka, null);
                //---
                if (Typ == TypEwidencji.Otrzymana)
                {
                    Otrzymana OtrzymanaKorespondencja = dc.Otrzymanas.Where(w => w.Id == kor.Id).FirstOrDefault();
                    if (OtrzymanaKorespondencja == null) throw new ErrorException("Nie odnaleziono korespondencji w bazie");

                    DokumentClass.Dokument.Kontrahent = OtrzymanaKorespondencja.Kontrahent.Value;
                    DokumentClass.Dokument.Nazwa = "Korespondencja " + OtrzymanaKorespondencja.NumerPelny;
                    DokumentClass.Dokument.Data = OtrzymanaKorespondencja.DataDokumentu.Value;
                    DokumentClass.Dokument.Typ = kor.Dotyczy;
                    DokumentClass.Dokument.Opis = kor.Uwagi;
                    if (OtrzymanaKorespondencja.ZalacznikiOtrzymanes.Count > 0) DodajZalaczniki(OtrzymanaKorespondencja.ZalacznikiOtrzymanes.ToList(), DokumentClass);
                    DokumentClass.Zapisz();

                    OtrzymanaKorespondencja.ArchiwizacjaTyp = TypArchiwum.Teczka.ToString();
                    OtrzymanaKorespondencja.ArchiwizacjaTypId = Teczka.Id;
                    OtrzymanaKorespondencja.ArchiwizacjaDokumentId = DokumentClass.Dokument.Id;
                }
                //---
                if (Typ == TypEwidencji.Wyslana)
                {
                    Wyslana WyslanaKorespondencja = dc.Wyslanas.Where(w => w.Id == kor.Id).FirstOrDefault();
                    if (WyslanaKorespondencja == null) throw new ErrorException("Nie odnaleziono korespondencji w bazie");

                    DokumentClass.Dokument.Kontrahent = WyslanaKorespondencja.Kontrahent.Value;
                    DokumentClass.Dokument.Nazwa = "Korespondencja " + WyslanaKorespondencja.NumerPelny;
                    DokumentClass.Dokument.Data = WyslanaKorespondencja.DataDokumentu.Value;
                    DokumentClass.Dokument.Typ = kor.Dotyczy;
                    DokumentClass.Dokument.Opis = kor.Uwagi;
                    if (WyslanaKorespondencja.ZalacznikiWyslanes.Count > 0) DodajZalaczniki(WyslanaKorespondencja.ZalacznikiWyslanes.ToList(), DokumentClass);
                    DokumentClass.Zapisz();

                    WyslanaKorespondencja.ArchiwizacjaTyp = TypArchiwum.Teczka.ToString();
                    WyslanaKorespondencja.ArchiwizacjaTypId = Teczka.Id;
                    WyslanaKorespondencja.ArchiwizacjaDokumentId = DokumentClass.Dokument.Id;
                }

                dc.SubmitChanges();
            }
        }


        /// <summary>
        /// Metoda dodaje załączniki do dokumentu
        /// </summary>
        private void DodajZalaczniki(List<ZalacznikiOtrzymane> lista, DokumentClass dokument)
        {
            foreach (ZalacznikiOtrzymane zal in lista)
            {
                // Checked before each attachment: when paged memory reaches 250 MB (a reading of
                // 300 MB gives 300 >= 250), a full collection is forced before the next
                // attachment's bytes are loaded.
                if (Process.GetCurrentProcess().PagedMemorySize64 / 1024 / 1024 >= 250) GC.Collect();

                ZalacznikSQL Plik = new ZalacznikSQL();

                // Stored bytes are used directly; when Zalacznik is null, Nazwa is treated as a
                // file path and the file is read from disk instead.
                if (zal.Zalacznik != null)
                {
                    Plik.Nazwa = zal.Nazwa;
                    // Integer division truncates to whole megabytes before the cast, so a
                    // 1,572,864-byte attachment counts as 1 MB; if that plus the document's
                    // current size exceeds Wielkosc, InfoException stops all further attachments.
                    if (((decimal)(zal.Zalacznik.Length / 1024 / 1024) + dokument.WielkoscMB()) > dokument.Wielkosc) throw new InfoException("Brak wolnego miejsca.");
                    dokument.AddZalacznik(Plik, zal.Zalacznik);
                }
                else
                {
                    FileInfo File = new FileInfo(zal.Nazwa);
                    // Only the file name part of the path is kept, so skany/pismo.pdf is stored as
                    // pismo.pdf.
                    Plik.Nazwa = File.Name;
                    if (((decimal)(File.Length / 1024 / 1024) + dokument.WielkoscMB()) > dokument.Wielkosc) throw new InfoException("Brak wolnego miejsca.");
                    // The whole file is read into memory; a missing path already throws at
                    // File.Length above.
                    dokument.AddZalacznik(Plik, System.IO.File.ReadAllBytes(zal.Nazwa));
                }
            }
        }


        /// <summary>
        /// Metoda dodaje załączniki do dokumentu
        /// </summary>
        private void DodajZalaczniki(List<ZalacznikiWyslane> lista, DokumentClass dokument)
        {
            // Works the same way as the ZalacznikiOtrzymane overload, but for attachments of sent
            // correspondence.
            foreach (ZalacznikiWyslane zal in lista)
            {
                if (Process.GetCurrentProcess().PagedMemorySize64 / 1024 / 1024 >= 250) GC.Collect();

                ZalacznikSQL Plik = new ZalacznikSQL();

                if (zal.Zalacznik != null)
                {
                    Plik.Nazwa = zal.Nazwa;
                    if (((decimal)(zal.Zalacznik.Length / 1024 / 1024) + dokument.WielkoscMB()) > dokument.Wielkosc) throw new InfoException("Brak wolnego miejsca.");
                    dokument.AddZalacznik(Plik, zal.Zalacznik);
                }
                else
                {
                    FileInfo File = new FileInfo(zal.Nazwa);
                    Plik.Nazwa = File.Name;
                    if (((decimal)(File.Length / 1024 / 1024) + dokument.WielkoscMB()) > dokument.Wielkosc) throw new InfoException("Brak wolnego miejsca.");
                    dokument.AddZalacznik(Plik, System.IO.File.ReadAllBytes(zal.Nazwa));
                }
            }
        }
    }
}
