/*
 * Builds a form for a document definition: each feature definition becomes a DevExpress editor in
 * one of two layout controls, and saving stores both layouts as streams. The constructor creates
 * the controls first, then Bindowanie sets the title, removes the ObiegxtraTabPage and
 * ZalacznikixtraTabPage tabs and restores the layout.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using Sekretariat.Base.DataBase;
using System.Windows.Forms;
using System.IO;

namespace Sekretariat.WorkFlow
{
    public partial class StrukturaDokumentuFRM : DokumentFRM
    {
        DefincjaDokumentuClass struktura;
    
        public StrukturaDokumentuFRM(DefincjaDokumentuClass struktura)
        {
             InitializeComponent();
            // Bindowanie reads this field, so it must be assigned before that call.
            this.struktura = struktura;
            this.WczytajControlki(struktura.Definicja);
            this.Bindowanie();
        }

        public override void  Zapisz()
        {

            if (struktura != null)
            {
                // Each layout control is written to its own stream, and both streams go to
                // SaveStructure together; nothing is saved when struktura is null.
                MemoryStream msDokument = new MemoryStream();
                MemoryStream msOpis = new MemoryStream();
                DokumentlayoutControl.SaveLayoutToStream(msDokument);
                OpislayoutControl.SaveLayoutToStream(msOpis);
                struktura.SaveStructure(msDokument, msOpis);
            }
        }

        public override void Bindowanie()
        {

            Text = struktura.Definicja.Symbol + "-" + struktura.Definicja.Nazwa;
            DokumentxtraTabControl.TabPages.Remove(ObiegxtraTabPage);
            DokumentxtraTabControl.TabPages.Remove(ZalacznikixtraTabPage);

            RestoreLayout(struktura.Definicja, true);
        }

        public override void WczytajControlki(DefinicjeDokumentow definicja)
        {

            BlokujKontrolki();

            foreach (var cecha in definicja.CechyDefs)
            {
                System.Windows.Forms.Control control;
                LayoutControlItem layout;
                switch (cecha.Typ)
                {
                    case "Data":
                        control = new DateEdit();
                        break;
                    case "Tekst":
                        control = new TextEdit();
                        break;
                    case "Liczba":
                        control = new SpinEdit();
                        break;

                    // The options come from Value split on semicolons, so "A;B;C" yields three
                    // items; hiding the text editor means the user can only pick an item, not
                    // type.
                    case "Słownik":
                        control = new ComboBoxEdit();
                        ComboBoxEdit cbe = (ComboBoxEdit)control;
                        cbe.Properties.Items.Clear();
                        string[] lista = cecha.Value.Split(';');
                        cbe.Properties.Items.AddRange(lista);
                        cbe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                        break;
                    case "Logiczna":
                        control = new CheckEdit();
                        control.Text = cecha.Nazwa;
                        break;
                    // An unrecognised Typ gets a plain Control, so the layout item is still
                    // created.
                    default:
                        control = new Control();
                        break;
                }
                // The Guid string gives each control a unique name, and Tag keeps the feature
                // definition attached to it.
                control.Name = cecha.Guid.ToString();
                control.Tag = cecha;
                // Only a Sekcja of exactly "Dokument" goes to DokumentlayoutControl; any other
                // value, including null, goes to OpislayoutControl.
                if (cecha.Sekcja == "Dokument") layout = DokumentlayoutControl.Root.AddItem();
                else layout = OpislayoutControl.Root.AddItem();
                layout.Name = cecha.Nazwa;
                layout.Control = control;
                layout.Text = cecha.Nazwa;

            }

        }
    }
}
