/*
 * Archives the given workflow documents into one binder or folder the user picks. The constructor
 * fills both pickers from the archive class and shows the document count. The archive button then
 * loads each document, copies its data and attachments into a new archive document, saves it, and
 * records the archive location on the workflow record. Afterwards it refreshes the document list
 * if one is registered and closes the form. Any error is shown in a dialog and keeps the form
 * open.
 */
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Archiwum;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Sekretariat.WorkFlow
{
    /// <summary>
    /// Archiwizacja dokumentów obiegu: każdy przekazany dokument staje się dokumentem archiwum w
    /// wybranym segregatorze albo teczce, razem z załącznikami, a dokument obiegu zapamiętuje, gdzie
    /// trafił.
    /// </summary>
    public partial class ArchiwizujFRM : MojaForma
    {
        private readonly List<DokumentData> dokumenty;

        public ArchiwizujFRM(Main main, List<DokumentData> dokumenty)
        {
            InitializeComponent();
            this.dokumenty = dokumenty;
            var archiwum = new ArchiwizacjaKorespondencjiClass(main._login.Operator);
            SegregatorlookUpEdit.Properties.DataSource = archiwum.GetSegregatory();
            TeczkalookUpEdit.Properties.DataSource = archiwum.GetTeczki();
            IlosclabelControl.Text = "Dokumentów do archiwizacji: " + dokumenty.Count;
        }

        private void ArchiwizujsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                var segregator = SegregatorlookUpEdit.GetSelectedDataRow() as Segregatory;
                var teczka = TeczkalookUpEdit.GetSelectedDataRow() as Teczki;
                // Exactly one of the two must be chosen; picking both or neither throws the same
                // message.
                if ((segregator == null) == (teczka == null))
                    throw new InfoException("Wybierz segregator albo teczkę.");

                using (var dc = new BazaDataContext())
                {
                    // Each document is saved and marked on its own, so a failure leaves the
                    // earlier ones archived.
                    foreach (DokumentData d in dokumenty)
                    {
                        Dokumenty dok = dc.Dokumenties.Where(w => w.Id == d.Id).FirstOrDefault();
                        if (dok == null) throw new ErrorException("Nie odnaleziono dokumentu w bazie");

                        // The archive document is created under whichever container was chosen, so
                        // every document in the batch lands in that one place.
                        var archiwalny = segregator != null ? new Archiwum.DokumentClass(segregator, null) : new Archiwum.DokumentClass(teczka, null);
                        archiwalny.Dokument.Kontrahent = dok.Kontrahent;
                        archiwalny.Dokument.Nazwa = "Dokument " + dok.NumerPelny;
                        archiwalny.Dokument.Data = dok.DataWystawienia;
                        archiwalny.Dokument.Typ = d.Definicja;
                        archiwalny.Dokument.Opis = dok.Temat;
                        foreach (Zalaczniki zal in new ZalacznikiClass(dok).ZalacznikiLista)
                        {
                            // Without stored content the name is the file's path on disk.
                            byte[] plik = zal.Zalacznik ?? File.ReadAllBytes(zal.Nazwa);
                            // The integer division truncates before the cast, so a 1572864-byte
                            // file counts as 1 MB and a smaller file as 0. That figure plus the
                            // size already added is compared with the container's limit.
                            if ((decimal)(plik.Length / 1024 / 1024) + archiwalny.WielkoscMB() > archiwalny.Wielkosc)
                                throw new InfoException("Brak wolnego miejsca.");
                            archiwalny.AddZalacznik(new ZalacznikSQL { Nazwa = zal.Zalacznik != null ? zal.Nazwa : Path.GetFileName(zal.Nazwa) }, plik);
                        }
                        // The archive document is saved before its Id is copied onto the workflow
                        // document below.
                        archiwalny.Zapisz();

                        dok.ArchiwizacjaTyp = (segregator != null ? TypArchiwum.Segregator : TypArchiwum.Teczka).ToString();
                        dok.ArchiwizacjaTypId = segregator != null ? segregator.Id : teczka.Id;
                        dok.ArchiwizacjaDokumentId = archiwalny.Dokument.Id;
                        dc.SubmitChanges();
                    }
                }
                if (ListaDokumentowFRM.Odswiez != null)
                    ListaDokumentowFRM.Odswiez();
                Close();
            }
            catch (Exception ex)
            {
                // A failure mid-batch skips the refresh and close; documents archived before the
                // failure stay archived.
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
