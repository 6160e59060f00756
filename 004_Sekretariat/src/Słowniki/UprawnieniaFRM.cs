/*
 * A dialog that sets one access flag for every operator of a chosen department on each contractor
 * in a caller-supplied list. Picking a department loads its operators into the grid, and the
 * remove button drops the focused one from that in-memory list. Save starts a background worker
 * that writes the rights rows through the caller's data context and submits them. The completion
 * handler hides the loading overlay and closes the form only on success, while the closing handler
 * refuses to close while the worker is busy.
 */
namespace Sekretariat.Słowniki
{
    using Sekretariat.Base;
    using Sekretariat.Base.DataBase;
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Linq;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class UprawnieniaFRM : MojaForma
    {
        private Main main;
        /// <summary>
        /// The caller's own list is stored, not a copy, so rows added here go into the caller's
        /// contractor entities.
        /// </summary>
        private List<Kontrahenci> Lista;
        private Sekretariat.Base.LoadingControl loadingControl;
        /// <summary>
        /// Shared with the caller, so SubmitChanges commits every pending change this context
        /// tracks, not only the rows set by this form.
        /// </summary>
        private BazaDataContext dc;
        /// <summary>
        /// Null until a department is picked, and replaced with a fresh query result on each pick.
        /// </summary>
        private List<Operatorzy> Pracownicy;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit DziallookUpEdit;
        private DevExpress.XtraEditors.LabelControl DziallabelControl;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraGrid.GridControl PracgridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SeryjneUprawnieniagridView;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_Kod;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_Imie;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_Nazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_Adres;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_OpeID;
        private DevExpress.XtraEditors.ButtonEdit PracownicyibuttonEdit;
        private DevExpress.XtraEditors.CheckEdit UprawnieniacheckEdit;
        private System.ComponentModel.BackgroundWorker worker;
        private System.ComponentModel.IContainer components = null;

        public UprawnieniaFRM(Main main, List<Kontrahenci> Lista, BazaDataContext dc)
        {
            this.InitializeComponent();
            this.dc = dc;
            this.main = main;
            this.Lista = Lista;
            this.Bindowanie();
            // Built after binding and placed inside the group box; Save makes it visible and the
            // completion handler hides it again.
            this.loadingControl = new Sekretariat.Base.LoadingControl("Wykonywanie", 280, 0x18, this.groupControl1.Controls);
        }

        private void Bindowanie()
        {
            // The query runs once at construction; the Id value member is what EditValue later
            // carries into the operator filter.
            this.DziallookUpEdit.Properties.DataSource = this.GetDzialy();
            this.DziallookUpEdit.Properties.ValueMember = "Id";
            this.DziallookUpEdit.Properties.DisplayMember = "Nazwa";
        }

        /// <summary>
        /// Runs on the worker thread via DoWork, so it reads the checkbox and the shared data
        /// context off the UI thread.
        /// </summary>
        private void DodajPrawa()
        {
            // With no operators or no contractors the loops do nothing, and SubmitChanges still
            // runs with whatever the context already holds.
            foreach (Operatorzy pro in Pracownicy)
            {
                foreach (Kontrahenci kont in Lista)
                {
                    // At most one rights row per operator on a contractor: an existing row is
                    // updated, otherwise one is added, so running the form twice never duplicates
                    // rows.
                    var kontprawo = kont.KontrahenciPrawas.Where(w => w.Operator == pro.ID).FirstOrDefault();
                    if (kontprawo == null)
                    {
                        kontprawo = new KontrahenciPrawa();
                        // Adding the new row to the contractor's set ties it to that contractor;
                        // only the operator key is set by hand.
                        kontprawo.Operator = pro.ID;
                        kontprawo.Dostepna = this.UprawnieniacheckEdit.Checked;
                        kont.KontrahenciPrawas.Add(kontprawo);
                    }
                    else
                    {
                        kontprawo.Dostepna = this.UprawnieniacheckEdit.Checked;
                    }
                }
            }
            // One submit for the whole batch, so every operator-contractor pair is written
            // together after the loops finish; with 3 operators and 4 contractors that is 12 rows
            // set in one call.
            dc.SubmitChanges();
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks the displayed text, which stays empty until a department is picked
                // because the lookup's null text is empty.
                if (DziallookUpEdit.Text.Length == 0)
                {
                    MsgInfo("Podaj dział");
                }
                else
                {
                    // A second click while saving is ignored instead of starting the worker again.
                    if (worker.IsBusy == false)
                    {
                        loadingControl.Visible = true;
                        // Exceptions thrown inside DoWork never reach the catch below; they arrive
                        // as e.Error in the completion handler.
                        worker.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                // This only covers failures while validating or starting the worker, so the
                // overlay is hidden again here.
                ShowDialogInfo(ex);
                loadingControl.Visible = false;
            }
        }

        private void DziallookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the operator list for the chosen department, discarding any removals
                // made for the previous one.
                Pracownicy = dc.Operatorzies.Where(w => w.Dzial == Convert.ToInt32(this.DziallookUpEdit.EditValue)).ToList();
                // The grid is bound to the same list instance that the remove button edits and
                // DodajPrawa reads.
                this.PracgridControl.DataSource = Pracownicy;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PracownicyibuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The focused row is null when the grid is empty, so the click then does nothing.
                var ope = (Operatorzy)SeryjneUprawnieniagridView.GetFocusedRow();
                if (ope != null)
                {
                    // Removes the operator only from this form's list, so they get no change;
                    // nothing is deleted in the database.
                    Pracownicy.Remove(ope);
                    // A plain List raises no change events, so the grid must be told to re-read it
                    // after a removal.
                    PracgridControl.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Anything thrown here ends the work and is reported through RunWorkerCompleted rather
            // than crashing the form.
            this.DodajPrawa();
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stays open and shows the error when DoWork threw; closes only after a successful
            // save.
            loadingControl.Visible = false;
            if (e.Error != null)
            {
                ShowDialogInfo(e.Error);
                return;
            }
            // By the time this handler runs the worker no longer reports busy, so the FormClosing
            // check lets this close go through.
            this.Close();
        }

        private void UprawnieniaFRM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked while saving so the form cannot go away mid-write; the completion
            // handler closes it once the worker ends successfully.
            if (worker.IsBusy)
                e.Cancel = true;
        }

        /// <summary>
        /// The type column is compared with the enum member's name, so the match depends on stored
        /// values spelling it exactly.
        /// </summary>
        private List<Slowniki> GetDzialy()
        {
            // Departments are dictionary rows whose type matches the enum name, sorted by name for
            // the lookup.
            return dc.Slownikis.Where(w => w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.Dzialy.ToString()).OrderBy(o => o.Nazwa).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every handler the form relies on, defaults the checkbox to
        /// checked, leaves the ID column hidden, and sets the lookup's empty null text that the
        /// Save check depends on.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UprawnieniaFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.UprawnieniacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PracownicyibuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PracgridControl = new DevExpress.XtraGrid.GridControl();
            this.SeryjneUprawnieniagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ope_Kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_Imie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_Nazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_Adres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_OpeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DziallookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DziallabelControl = new DevExpress.XtraEditors.LabelControl();
            this.worker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UprawnieniacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicyibuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracgridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeryjneUprawnieniagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DziallookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.UprawnieniacheckEdit);
            this.groupControl1.Controls.Add(this.PracownicyibuttonEdit);
            this.groupControl1.Controls.Add(this.PracgridControl);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.DziallookUpEdit);
            this.groupControl1.Controls.Add(this.DziallabelControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(583, 297);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Seryjne uprawnienia";
            // 
            // UprawnieniacheckEdit
            // 
            this.UprawnieniacheckEdit.EditValue = true;
            this.UprawnieniacheckEdit.Location = new System.Drawing.Point(188, 36);
            this.UprawnieniacheckEdit.Name = "UprawnieniacheckEdit";
            this.UprawnieniacheckEdit.Properties.Caption = "Uprawnienia";
            this.UprawnieniacheckEdit.Size = new System.Drawing.Size(88, 20);
            this.UprawnieniacheckEdit.TabIndex = 39;
            // 
            // PracownicyibuttonEdit
            // 
            this.PracownicyibuttonEdit.Location = new System.Drawing.Point(12, 57);
            this.PracownicyibuttonEdit.Name = "PracownicyibuttonEdit";
            this.PracownicyibuttonEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.PracownicyibuttonEdit.Properties.Appearance.Options.UseBackColor = true;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PracownicyibuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.PracownicyibuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PracownicyibuttonEdit.Size = new System.Drawing.Size(26, 24);
            this.PracownicyibuttonEdit.TabIndex = 38;
            this.PracownicyibuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PracownicyibuttonEdit_ButtonClick);
            // 
            // PracgridControl
            // 
            this.PracgridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PracgridControl.Location = new System.Drawing.Point(12, 85);
            this.PracgridControl.MainView = this.SeryjneUprawnieniagridView;
            this.PracgridControl.Name = "PracgridControl";
            this.PracgridControl.Size = new System.Drawing.Size(566, 178);
            this.PracgridControl.TabIndex = 13;
            this.PracgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SeryjneUprawnieniagridView});
            // 
            // SeryjneUprawnieniagridView
            // 
            this.SeryjneUprawnieniagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Ope_Kod,
            this.Ope_Imie,
            this.Ope_Nazwisko,
            this.Ope_Adres,
            this.Ope_OpeID});
            this.SeryjneUprawnieniagridView.GridControl = this.PracgridControl;
            this.SeryjneUprawnieniagridView.Name = "SeryjneUprawnieniagridView";
            this.SeryjneUprawnieniagridView.OptionsDetail.ShowDetailTabs = false;
            this.SeryjneUprawnieniagridView.OptionsView.ShowDetailButtons = false;
            this.SeryjneUprawnieniagridView.OptionsView.ShowGroupPanel = false;
            // 
            // Ope_Kod
            // 
            this.Ope_Kod.Caption = "Login";
            this.Ope_Kod.FieldName = "Kod";
            this.Ope_Kod.Name = "Ope_Kod";
            this.Ope_Kod.OptionsColumn.AllowEdit = false;
            this.Ope_Kod.Visible = true;
            this.Ope_Kod.VisibleIndex = 0;
            // 
            // Ope_Imie
            // 
            this.Ope_Imie.Caption = "Imie";
            this.Ope_Imie.FieldName = "Imie";
            this.Ope_Imie.Name = "Ope_Imie";
            this.Ope_Imie.OptionsColumn.AllowEdit = false;
            this.Ope_Imie.Visible = true;
            this.Ope_Imie.VisibleIndex = 1;
            // 
            // Ope_Nazwisko
            // 
            this.Ope_Nazwisko.Caption = "Nazwisko";
            this.Ope_Nazwisko.FieldName = "Nazwisko";
            this.Ope_Nazwisko.Name = "Ope_Nazwisko";
            this.Ope_Nazwisko.OptionsColumn.AllowEdit = false;
            this.Ope_Nazwisko.Visible = true;
            this.Ope_Nazwisko.VisibleIndex = 2;
            // 
            // Ope_Adres
            // 
            this.Ope_Adres.Caption = "Adres";
            this.Ope_Adres.FieldName = "Adres";
            this.Ope_Adres.Name = "Ope_Adres";
            this.Ope_Adres.OptionsColumn.AllowEdit = false;
            this.Ope_Adres.Visible = true;
            this.Ope_Adres.VisibleIndex = 3;
            // 
            // Ope_OpeID
            // 
            this.Ope_OpeID.Caption = "Ope_OpeID";
            this.Ope_OpeID.FieldName = "ID";
            this.Ope_OpeID.Name = "Ope_OpeID";
            this.Ope_OpeID.OptionsColumn.AllowEdit = false;
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(503, 269);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 12;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(422, 269);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 11;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // DziallookUpEdit
            // 
            this.DziallookUpEdit.Location = new System.Drawing.Point(41, 34);
            this.DziallookUpEdit.Name = "DziallookUpEdit";
            this.DziallookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DziallookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.DziallookUpEdit.Properties.NullText = "";
            this.DziallookUpEdit.Size = new System.Drawing.Size(141, 20);
            this.DziallookUpEdit.TabIndex = 9;
            this.DziallookUpEdit.EditValueChanged += new System.EventHandler(this.DziallookUpEdit_EditValueChanged);
            // 
            // DziallabelControl
            // 
            this.DziallabelControl.Location = new System.Drawing.Point(12, 37);
            this.DziallabelControl.Name = "DziallabelControl";
            this.DziallabelControl.Size = new System.Drawing.Size(23, 13);
            this.DziallabelControl.TabIndex = 10;
            this.DziallabelControl.Text = "Dział";
            // 
            // worker
            // 
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // UprawnieniaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 297);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("UprawnieniaFRM.IconOptions.Icon")));
            this.Name = "UprawnieniaFRM";
            this.Text = "Uprawnienia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UprawnieniaFRM_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UprawnieniacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicyibuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracgridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeryjneUprawnieniagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DziallookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
