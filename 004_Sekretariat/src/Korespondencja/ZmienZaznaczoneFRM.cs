/*
 * Applies one bulk edit to a list of selected correspondence records. The constructor stores the
 * records, the record kind and the parent list form, then Bindowanie pre-checks the field named by
 * the requested type, fills the company list, sets every date to now and shows the record count.
 * Each checkbox enables or disables its own editor. The update button runs Aktualizuj, which loads
 * each record by Id from the received or sent table, copies only the checked fields and submits
 * once. It then makes the parent list reload and closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Korespondencja;
using Sekretariat.Administracja;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Sekretariat.Słowniki;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Pairs a display name with an Id; ToString returns Nazwa, so list controls show the name.
    /// </summary>
    public class ZnajdzPoleClass
    {
        public string Nazwa { get; set; }
        public string Id { get; set; }
        public override string ToString()
        {
            return Nazwa;
        }
    }

    public class CustomValidationRule : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        /// <summary>
        /// Passes only non-empty strings whose trimmed length exceeds 2: " ab " trims to "ab"
        /// (length 2) and fails, "abc" passes; non-string values become null through the cast and
        /// fail.
        /// </summary>
        public override bool Validate(Control control, object value)
        {
            string str = value as string;
            if (!string.IsNullOrEmpty(str))
                return str.Trim().Length > 2;
            return false;
        }
    }

    public partial class ZmienZaznaczoneFRM : MojaForma
    {
        System.Collections.Generic.List<KorespondencjaData> Korespondencja;
        /// <summary>
        /// One data context for the form's lifetime; edits made in Aktualizuj stay tracked in it
        /// until SubmitChanges.
        /// </summary>
        BazaDataContext dc;
        Sekretariat.Base.Enum.Administracja.TypEwidencji TypEwidencji;
        Sekretariat.Korespondencja.KorespondencjaListaFRM korespondencjFrm;
        public ZmienZaznaczoneFRM(System.Collections.Generic.List<KorespondencjaData> Korespondencja, Sekretariat.Base.Enum.Korespondencja.ZmienZaznaczoneTyp Typ,
            Sekretariat.Base.Enum.Administracja.TypEwidencji TypEwidencji, Sekretariat.Korespondencja.KorespondencjaListaFRM korespondencjFrm)
        {
            InitializeComponent();
            dc = new Sekretariat.Base.DataBase.BazaDataContext();
            this.Korespondencja = Korespondencja;
            this.korespondencjFrm = korespondencjFrm;
            this.TypEwidencji = TypEwidencji;
            // Must follow InitializeComponent, since Bindowanie writes to the controls it creates.
            this.Bindowanie(Typ);
        }


        private void Bindowanie(Sekretariat.Base.Enum.Korespondencja.ZmienZaznaczoneTyp typ)
        {
            // Checks and enables only the field matching the requested type; any other value
            // leaves every field unchecked, so nothing is written unless the user checks one.
            switch (typ)
            {
                case ZmienZaznaczoneTyp.DataDokumentu:
                    this.DataDokumentucheckEdit.Checked = true;
                    this.DataDokumentudateEdit.Enabled = true;
                    break;
                case ZmienZaznaczoneTyp.DataPrzesylki:
                    this.DataPrzesylkicheckEdit.Checked = true;
                    this.DataPrzesylkidateEdit.Enabled = true;
                    break;
                case ZmienZaznaczoneTyp.DataWprowadzenia:
                    this.DataWprowadzeniacheckEdit.Checked = true;
                    this.DataWprowadzeniadateEdit.Enabled = true;
                    break;
                case ZmienZaznaczoneTyp.Spolka:
                    this.SpolkacheckEdit.Checked = true;
                    this.SpolkacomboBoxEdit.Enabled = true;
                    break;
                default:
                    break;
            }
            SpolkacomboBoxEdit.Properties.Items.AddRange(Sekretariat.Słowniki.SlownikClass.GetSlowniki(Sekretariat.Base.Enum.Slowniki.SlownikTyp.Spolki));
            // Dates include the current time of day, and this value is written if a field is
            // checked but left unedited.
            DataDokumentudateEdit.DateTime = DateTime.Now;
            DataPrzesylkidateEdit.DateTime = DateTime.Now;
            DataWprowadzeniadateEdit.DateTime = DateTime.Now;
            InfolabelControl.Text = String.Format("Ilość rekordów do zmiany {0}", Korespondencja.Count.ToString()); 
        }


        private void Aktualizuj()
        {
            // Each record is updated only when TypEwidencji is Otrzymana or Wyslana; for any other
            // kind the loop changes nothing.
            foreach (KorespondencjaData item in Korespondencja)
            {
                if (TypEwidencji == Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana)
                {
                    var dat=(from w in dc.Otrzymanas where w.Id == item.Id select w).FirstOrDefault();
                    // Throwing here skips SubmitChanges, so nothing is saved, but the records
                    // already modified stay tracked in dc and are saved by a later successful
                    // click.
                    if(dat == null)
                        throw new ErrorException("Nie odnaleziono korespondencji o numerze id " + item.Id.ToString());
                    if (DataPrzesylkicheckEdit.Checked) dat.DataPrzesylki = DataPrzesylkidateEdit.DateTime;
                    if (DataWprowadzeniacheckEdit.Checked) dat.DataWprowadzenia = DataWprowadzeniadateEdit.DateTime;
                    if (DataDokumentucheckEdit.Checked) dat.DataDokumentu = DataDokumentudateEdit.DateTime;
                    // Uses the editor's text, so an empty string is stored if no company was
                    // chosen.
                    if (SpolkacheckEdit.Checked) dat.Spolka =SpolkacomboBoxEdit.Text;

                }
                if (TypEwidencji == Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana)
                {
                    var dat = (from w in dc.Wyslanas where w.Id == item.Id select w).FirstOrDefault();
                    if (dat == null)
                        throw new ErrorException("Nie odnaleziono korespondencji o numerze id " + item.Id.ToString());
                    if (DataPrzesylkicheckEdit.Checked) dat.DataPrzesylki = DataPrzesylkidateEdit.DateTime;
                    if (DataWprowadzeniacheckEdit.Checked) dat.DataWprowadzenia = DataWprowadzeniadateEdit.DateTime;
                    if (DataDokumentucheckEdit.Checked) dat.DataDokumentu = DataDokumentudateEdit.DateTime;
                    if (SpolkacheckEdit.Checked) dat.Spolka = SpolkacomboBoxEdit.Text;

                }
            }
            // A single submit after the loop writes all modified records together.
            dc.SubmitChanges();
        }

        private void AnalujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DataPrzesylkicheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DataPrzesylkidateEdit.Enabled = DataPrzesylkicheckEdit.Checked;
        }

        private void DataWprowadzeniacheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DataWprowadzeniadateEdit.Enabled = DataWprowadzeniacheckEdit.Checked;
        }

        private void DataDokumentucheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DataDokumentudateEdit.Enabled = DataDokumentucheckEdit.Checked;
        }

        private void SpolkacheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            SpolkacomboBoxEdit.Enabled = this.SpolkacheckEdit.Checked;
        }

        /// <summary>
        /// Order matters: save first, then reload the parent list so it shows the new values, then
        /// close. On any exception the form stays open, the parent is not reloaded and the error is
        /// shown.
        /// </summary>
        private void ArchiwizujsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Aktualizuj();
                korespondencjFrm.WczytajDane();
                this.Close();
            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }
    }
}
