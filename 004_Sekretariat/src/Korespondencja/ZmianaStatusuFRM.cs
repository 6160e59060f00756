/*
 * Finds received correspondence by a chosen field, then either sets one status on all found
 * records or attaches "przekazano" (forwarded-to) entries to all of them, and prints the found
 * rows as a journal. The constructor creates a KorespondencjaOtrzymanaClass and a change log for
 * the logged-in operator, fills the pickers, applies the grid layout and sets up validation. A
 * search fills otrzymana.View, which the grid shows. Both bulk actions walk that same View, so
 * they act on whatever the last search left in it. Forwarding entries build up in a list through
 * AddPrzekaz and the remove button until "Dodaj przekazano" writes them all.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;


namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Each control event handler catches its exceptions and passes them to ShowDialogInfo, so a
    /// failure shows a dialog instead of closing the form.
    /// </summary>
    public class ZmianaStatusuFRM : MojaForma
    {
        private Main main;
        /// <summary>
        /// Holds the search result (View) that the grid, the status change and the forwarding
        /// update all share.
        /// </summary>
        KorespondencjaOtrzymanaClass otrzymana;
        /// <summary>
        /// Records one change entry per record whose status is changed; it is saved separately from
        /// otrzymana.
        /// </summary>
        Base.ZmianyObiektowClass ZmianyObiektow;
        /// <summary>
        /// Pending forwarding entries; they are written to records only by
        /// DodajPrzekazanosimpleButton_Click.
        /// </summary>
        private List<Base.DataBase.Przekazano> _przekazanoList;
        private GroupControl groupControl1;
        private ComboBoxEdit ZnajdzcomboBoxEdit;
        private LabelControl labelControl1;
        private SimpleButton ZnajdzsimpleButton;
        private TextEdit WartosctextEdit;
        private LabelControl labelControl2;
        private GridControl gridControl;
        private GridView ListaKorespondencjigridView;
        private GridColumn ArchiwumgridColumn;
        private RepositoryItemImageComboBox ArchiwumrepositoryItemImageComboBox;
        private GridColumn NumergridColumn;
        private GridColumn NumerPelnygridColumn;
        private GridColumn DataWprowadzeniagridColumn;
        private GridColumn DataDokumentugridColumn;
        private GridColumn DataPrzesylkigridColumn;
        private GridColumn SygnaturaCzasugridColumn;
        private GridColumn NumerDokumentugridColumn;
        private GridColumn StatusgridColumn;
        private GridColumn KontrahentNazwagridColumn;
        private GridColumn KontrahentAdresgridColumn;
        private GridColumn DotyczygridColumn;
        private GridColumn SpolkagridColumn;
        private GridColumn DzialNazwagridColumn;
        private GridColumn OdczytanogridColumn;
        private GridColumn SlownikSprawagridColumn;
        private GridColumn RodzajPrzesylkiNazwagridColumn;
        private GridColumn UwagigridColumn;
        private GridColumn TematgridColumn;
        private GridColumn OpoznieniegridColumn;
        private GridColumn DataWykonaniagridColumn;
        private GridColumn WartoscgridColumn;
        private GridColumn WagagridColumn;
        private GridColumn KwotaPobraniagridColumn;
        private GridColumn OplatagridColumn;
        private GridColumn NrNadawczygridColumn;
        private GridColumn PismoTypgridColumn;
        private SimpleButton ZmienStatussimpleButton;
        private ComboBoxEdit StatuscomboBoxEdit;
        private LabelControl StatuslabelControl;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private BarSubItem DrukujbarSubItem;
        private BarButtonItem DziennikKorespondencjibarButtonItem;
        private BarButtonItem DKNumerowanybarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage KorespondencjaribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private ButtonEdit PrzekazanobuttonEdit;
        private ComboBoxEdit PrzekazanoItemcomboBoxEdit;
        private LabelControl PrzekazanoDolabelControl;
        private SimpleButton DodajPrzekazanosimpleButton;
        private DXValidationProvider dxValidationProvider1;
        public List<Base.DataBase.Przekazano> PrzekazanoList { get { return _przekazanoList; } set { _przekazanoList = value; } }
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every later step touches controls, and
        /// otrzymana must exist before Bindowanie reads its extra statuses.
        /// </summary>
        public ZmianaStatusuFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            otrzymana = new KorespondencjaOtrzymanaClass(main._login.Operator);
            ZmianyObiektow = new Base.ZmianyObiektowClass(Base.Enum.Administracja.TypEwidencji.Otrzymana, main._login.Operator);
            _przekazanoList = new List<Base.DataBase.Przekazano>();
            Bindowanie();
            WygladListy();
            Validacja();
        }


        private void Validacja()
        {
            // In manual mode the rules run only when Validate() is called, which happens in
            // ZnajdzsimpleButton_Click before a search.
            dxValidationProvider1.ValidationMode = ValidationMode.Manual;
            ConditionValidationRule conditionValidationRule = new ConditionValidationRule();
            conditionValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule.ErrorText = "Uzupełnij numer";

            CustomValidationRule customValidationRule = new CustomValidationRule();
            customValidationRule.ErrorText = "Uzupełnij numer min 3 znaki";
            customValidationRule.ErrorType = ErrorType.Warning;
            // Only the custom rule is attached to the value box, and its ErrorType is Warning.
            dxValidationProvider1.SetValidationRule(WartosctextEdit, customValidationRule);
        }

        public void WygladListy()
        {


            try
            {
                // The view is renamed before OrganizatorListy.Organizator receives it together
                // with the operator.
                if (otrzymana != null)
                    ListaKorespondencjigridView.Name = "ListaKorespondencjiOtrzymanejgridView";
                Base.OrganizatorListy.Organizator(ListaKorespondencjigridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }
        public void Bindowanie()
        {
            var pola = new List<ZnajdzPoleClass>();

            pola.Add(new ZnajdzPoleClass { Nazwa = "Nr nadawczy", Id = "NrNadawczy" });


            ZnajdzcomboBoxEdit.Properties.Items.AddRange(pola);
            // Preselecting index 0 means the search's SelectedItem cast yields the only field,
            // "NrNadawczy", rather than null.
            ZnajdzcomboBoxEdit.SelectedIndex = 0;
            StatuscomboBoxEdit.Properties.Items.Add("Wprowadzona");
            StatuscomboBoxEdit.Properties.Items.Add("Zatwierdzona");

            // Extra statuses follow the two fixed ones; the chosen item's text is what
            // ZmianaStatusu later receives.
            foreach (var item in otrzymana.GetDodatkoweStatusy())
            {
                StatuscomboBoxEdit.Properties.Items.Add(item.Nazwa);
            }

        }


        /// <summary>
        /// Appends one Przekazano per non-null item and never removes duplicates, so picking the
        /// same group or operator twice gives two entries. An item may set Grupa, Operator, both or
        /// neither.
        /// </summary>
        public void AddPrzekaz(List<object> lista)
        {
            foreach (var item in lista)
            {
                // A hard cast: an element of another type throws InvalidCastException, which this
                // method does not catch, while a null element becomes null and is skipped.
                PrzekazDoClass.PrzekazItem pr = (PrzekazDoClass.PrzekazItem)item;

                if (pr != null)
                {
                    Base.DataBase.Przekazano przekaz = new Base.DataBase.Przekazano();
                    if (pr.Slownik != null)
                    {
                        przekaz.Grupa = pr.Slownik.Id;
                    }
                    if (pr.Operator != null)
                    {
                        przekaz.Operator = pr.Operator.ID;
                    }


                    // Typ is stored as the enum member's name, not its number.
                    przekaz.Typ = Base.Enum.Administracja.TypEwidencji.Otrzymana.ToString();
                    _przekazanoList.Add(przekaz);
                }

            }
            // The combo is rebuilt from the whole list; it selects the first entry, or -1 when the
            // list is empty.
            PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
            PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(_przekazanoList);

            if (_przekazanoList.Count > 0)
                PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;
            else
                PrzekazanoItemcomboBoxEdit.SelectedIndex = -1;

        }

        private void ZnajdzsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If validation fails, nothing is searched and the grid keeps its previous rows.
                if (dxValidationProvider1.Validate())
                {
                    var pole = ((ZnajdzPoleClass)ZnajdzcomboBoxEdit.SelectedItem);

                    if (pole != null)
                    {
                        // Runs the search on the field Id, e.g. "NrNadawczy", with the typed text;
                        // the result is read back from otrzymana.View.
                        otrzymana.ZnajdzRekord(pole.Id, WartosctextEdit.Text.ToString());
                        gridControl.DataSource = otrzymana.View;
                        gridControl.RefreshDataSource();
                    }
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

            // Runs even after an error, so the text is selected and the next value typed replaces
            // it.
            WartosctextEdit.SelectAll();
        }



        public override void MojaFormaList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);

            // Return pressed anywhere on the form starts a search, as if Znajdź had been clicked.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                ZnajdzsimpleButton_Click(sender, e);

            if (e.KeyCode == System.Windows.Forms.Keys.F && e.Modifiers == System.Windows.Forms.Keys.Control)
            {
                ListaKorespondencjigridView.ShowFindPanel();
            }

        }



        private void ZmienStatussimpleButton_Click(object sender, EventArgs e)
        {
            try
            {

                // Walks every record in View, not only the rows selected in the grid, even though
                // multi-select is on.
                foreach (Base.DataBase.KorespondencjaData item in otrzymana.View)
                {
                    otrzymana.ZmianaStatusu(StatuscomboBoxEdit.Text, item);
                    // Each change is logged against the record's Guid with the text "Zmiana
                    // statusu:" followed by the new status.
                    ZmianyObiektow.DodajNowaZmiane(Base.DataBase.ZmianyNaObiekcie.Zmiana, "Zmiana statusu:" + StatuscomboBoxEdit.Text, item.Guid);
                }

                // Both saves come after the loop, so an exception inside it skips both, and
                // neither the statuses nor the log are saved.
                otrzymana.Save();
                ZmianyObiektow.Save();

                // Rebinding and refreshing makes the grid show the statuses just saved.
                gridControl.DataSource = otrzymana.View;
                gridControl.RefreshDataSource();

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void DziennikKorespondencjibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {


                // The report receives the stamp from the licence, the operator's text and the grid
                // rows; OfType drops any row that is not KorespondencjaData.
                Wydruki.Korespondencja.KorespondencjaOtrzymanaReport rep = new Wydruki.Korespondencja.KorespondencjaOtrzymanaReport(
                      main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(ListaKorespondencjigridView).OfType<Base.DataBase.KorespondencjaData>().ToList());

                rep.ShowPreview();
            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
            }
        }

        private void DKNumerowanybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same inputs as the plain journal, but uses the numbered report class.
                Wydruki.Korespondencja.KorespondencjaOtrzymanaNumReport rep = new Wydruki.Korespondencja.KorespondencjaOtrzymanaNumReport(
                        main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(ListaKorespondencjigridView).OfType<Base.DataBase.KorespondencjaData>().ToList()); rep.ShowPreview();
            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
            }
        }

        private void PrzekazanobuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Dispatches on the button caption, which must match the "Dodaj" and "Usuń"
                // captions set in InitializeComponent.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // Opens the picker modally and passes this form to it.
                        PrzekazFRM przekaz = new PrzekazFRM(main, this);
                        przekaz.ShowDialog();
                        break;

                    case "Usuń":

                        if (PrzekazanoItemcomboBoxEdit.EditValue != null)
                        {
                            Base.DataBase.Przekazano item = (Base.DataBase.Przekazano)PrzekazanoItemcomboBoxEdit.EditValue;

                            if (item != null)
                            {
                                // List.Remove deletes only the first entry equal to the selected
                                // one.
                                _przekazanoList.Remove(item);
                                PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
                                PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(_przekazanoList);
                                if (_przekazanoList.Count > 0)
                                    PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;
                                else
                                    PrzekazanoItemcomboBoxEdit.SelectedIndex = -1;
                            }
                        }
                        break;

                    default:
                        break;
                }


            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
            }
        }

        private void DodajPrzekazanosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no found records or no pending entries the click does nothing and shows no
                // message.
                if (otrzymana.View.Count > 0 && _przekazanoList.Count > 0)
                {
                    foreach (Base.DataBase.KorespondencjaData item in otrzymana.View)
                    {
                        // Each found record is reloaded by Id, receives every pending entry and is
                        // saved on its own. If record three of five fails, records one and two are
                        // already saved.
                        OtrzymanaItem korespondencja = new OtrzymanaItem(item.Id, main._login.Operator);
                        if (korespondencja != null)
                        {
                            foreach (var przek in _przekazanoList)
                                korespondencja.AddPrzekazano(przek);

                            korespondencja.Save();
                        }
                    }
                    // The form closes first. The InfoException that follows reaches the catch
                    // below, which shows the completion message through ShowDialogInfo.
                    Close();
                    throw new Base.InfoException("Zakończono aktualizację");
                }
            }

            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        /// <summary>
        /// Disposes the designer container, which holds the validation provider, before the base
        /// form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. In the grid, rows whose Status equals "Wprowadzona" are shown in green,
        /// rows whose Odczytano is false are shown in bold, and the Status column footer shows a
        /// row count.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZmianaStatusuFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.StatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OdczytanogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.DodajPrzekazanosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PrzekazanobuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PrzekazanoItemcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PrzekazanoDolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.ListaKorespondencjigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ArchiwumgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwumrepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWprowadzeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataDokumentugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataPrzesylkigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SygnaturaCzasugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerDokumentugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentAdresgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DotyczygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpolkagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DzialNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SlownikSprawagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajPrzesylkiNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UwagigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OpoznieniegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWykonaniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WagagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KwotaPobraniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OplatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrNadawczygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PismoTypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZmienStatussimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.StatuscomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.StatuslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ZnajdzsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.WartosctextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ZnajdzcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.DziennikKorespondencjibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DKNumerowanybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanobuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanoItemcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaKorespondencjigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwumrepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatuscomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartosctextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZnajdzcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusgridColumn
            // 
            this.StatusgridColumn.Caption = "Status";
            this.StatusgridColumn.FieldName = "Status";
            this.StatusgridColumn.MinWidth = 40;
            this.StatusgridColumn.Name = "StatusgridColumn";
            this.StatusgridColumn.OptionsColumn.AllowEdit = false;
            this.StatusgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", "Ilość: {0:N0}")});
            this.StatusgridColumn.Visible = true;
            this.StatusgridColumn.VisibleIndex = 8;
            this.StatusgridColumn.Width = 74;
            // 
            // OdczytanogridColumn
            // 
            this.OdczytanogridColumn.Caption = "Odczytano";
            this.OdczytanogridColumn.FieldName = "Odczytano";
            this.OdczytanogridColumn.Name = "OdczytanogridColumn";
            this.OdczytanogridColumn.Visible = true;
            this.OdczytanogridColumn.VisibleIndex = 14;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.DodajPrzekazanosimpleButton);
            this.groupControl1.Controls.Add(this.PrzekazanobuttonEdit);
            this.groupControl1.Controls.Add(this.PrzekazanoItemcomboBoxEdit);
            this.groupControl1.Controls.Add(this.PrzekazanoDolabelControl);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.ZmienStatussimpleButton);
            this.groupControl1.Controls.Add(this.StatuscomboBoxEdit);
            this.groupControl1.Controls.Add(this.StatuslabelControl);
            this.groupControl1.Controls.Add(this.ZnajdzsimpleButton);
            this.groupControl1.Controls.Add(this.WartosctextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.ZnajdzcomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 126);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1041, 295);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Zmiana statusu korespondencji otrzymanej";
            // 
            // DodajPrzekazanosimpleButton
            // 
            this.DodajPrzekazanosimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
            this.DodajPrzekazanosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DodajPrzekazanosimpleButton.Location = new System.Drawing.Point(673, 52);
            this.DodajPrzekazanosimpleButton.Name = "DodajPrzekazanosimpleButton";
            this.DodajPrzekazanosimpleButton.Size = new System.Drawing.Size(132, 23);
            this.DodajPrzekazanosimpleButton.TabIndex = 37;
            this.DodajPrzekazanosimpleButton.Text = "Dodaj przekazano";
            this.DodajPrzekazanosimpleButton.Click += new System.EventHandler(this.DodajPrzekazanosimpleButton_Click);
            // 
            // PrzekazanobuttonEdit
            // 
            this.PrzekazanobuttonEdit.EditValue = "";
            this.PrzekazanobuttonEdit.Location = new System.Drawing.Point(616, 53);
            this.PrzekazanobuttonEdit.Name = "PrzekazanobuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzekazanobuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.PrzekazanobuttonEdit.Properties.ReadOnly = true;
            this.PrzekazanobuttonEdit.Size = new System.Drawing.Size(51, 24);
            this.PrzekazanobuttonEdit.TabIndex = 35;
            this.PrzekazanobuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PrzekazanobuttonEdit_ButtonClick);
            // 
            // PrzekazanoItemcomboBoxEdit
            // 
            this.PrzekazanoItemcomboBoxEdit.Location = new System.Drawing.Point(435, 54);
            this.PrzekazanoItemcomboBoxEdit.Name = "PrzekazanoItemcomboBoxEdit";
            this.PrzekazanoItemcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.PrzekazanoItemcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PrzekazanoItemcomboBoxEdit.Size = new System.Drawing.Size(174, 20);
            this.PrzekazanoItemcomboBoxEdit.TabIndex = 34;
            // 
            // PrzekazanoDolabelControl
            // 
            this.PrzekazanoDolabelControl.Location = new System.Drawing.Point(359, 57);
            this.PrzekazanoDolabelControl.Name = "PrzekazanoDolabelControl";
            this.PrzekazanoDolabelControl.Size = new System.Drawing.Size(70, 13);
            this.PrzekazanoDolabelControl.TabIndex = 36;
            this.PrzekazanoDolabelControl.Text = "Przekazano do";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(5, 86);
            this.gridControl.MainView = this.ListaKorespondencjigridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ArchiwumrepositoryItemImageComboBox});
            this.gridControl.Size = new System.Drawing.Size(1031, 204);
            this.gridControl.TabIndex = 16;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaKorespondencjigridView});
            // 
            // ListaKorespondencjigridView
            // 
            this.ListaKorespondencjigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ArchiwumgridColumn,
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.DataWprowadzeniagridColumn,
            this.DataDokumentugridColumn,
            this.DataPrzesylkigridColumn,
            this.SygnaturaCzasugridColumn,
            this.NumerDokumentugridColumn,
            this.StatusgridColumn,
            this.KontrahentNazwagridColumn,
            this.KontrahentAdresgridColumn,
            this.DotyczygridColumn,
            this.SpolkagridColumn,
            this.DzialNazwagridColumn,
            this.OdczytanogridColumn,
            this.SlownikSprawagridColumn,
            this.RodzajPrzesylkiNazwagridColumn,
            this.UwagigridColumn,
            this.TematgridColumn,
            this.OpoznieniegridColumn,
            this.DataWykonaniagridColumn,
            this.WartoscgridColumn,
            this.WagagridColumn,
            this.KwotaPobraniagridColumn,
            this.OplatagridColumn,
            this.NrNadawczygridColumn,
            this.PismoTypgridColumn});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition1.Appearance.Options.HighPriority = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Appearance.Options.UseTextOptions = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.StatusgridColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Wprowadzona";
            styleFormatCondition2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.OdczytanogridColumn;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = false;
            this.ListaKorespondencjigridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.ListaKorespondencjigridView.GridControl = this.gridControl;
            this.ListaKorespondencjigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ListaKorespondencjigridView.Name = "ListaKorespondencjigridView";
            this.ListaKorespondencjigridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.ListaKorespondencjigridView.OptionsDetail.EnableMasterViewMode = false;
            this.ListaKorespondencjigridView.OptionsDetail.ShowDetailTabs = false;
            this.ListaKorespondencjigridView.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.ListaKorespondencjigridView.OptionsSelection.MultiSelect = true;
            this.ListaKorespondencjigridView.OptionsView.ColumnAutoWidth = false;
            this.ListaKorespondencjigridView.OptionsView.ShowAutoFilterRow = true;
            this.ListaKorespondencjigridView.OptionsView.ShowDetailButtons = false;
            this.ListaKorespondencjigridView.OptionsView.ShowFooter = true;
            this.ListaKorespondencjigridView.OptionsView.ShowGroupPanel = false;
            // 
            // ArchiwumgridColumn
            // 
            this.ArchiwumgridColumn.Caption = "Archiwum";
            this.ArchiwumgridColumn.ColumnEdit = this.ArchiwumrepositoryItemImageComboBox;
            this.ArchiwumgridColumn.FieldName = "Archiwum";
            this.ArchiwumgridColumn.Name = "ArchiwumgridColumn";
            this.ArchiwumgridColumn.OptionsColumn.AllowEdit = false;
            this.ArchiwumgridColumn.Visible = true;
            this.ArchiwumgridColumn.VisibleIndex = 0;
            this.ArchiwumgridColumn.Width = 40;
            // 
            // ArchiwumrepositoryItemImageComboBox
            // 
            this.ArchiwumrepositoryItemImageComboBox.AutoHeight = false;
            this.ArchiwumrepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ArchiwumrepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1)});
            this.ArchiwumrepositoryItemImageComboBox.Name = "ArchiwumrepositoryItemImageComboBox";
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Numer";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.MaxWidth = 70;
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.OptionsColumn.AllowEdit = false;
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 1;
            this.NumergridColumn.Width = 42;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "Numer pełny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.MinWidth = 60;
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.OptionsColumn.AllowEdit = false;
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 2;
            this.NumerPelnygridColumn.Width = 97;
            // 
            // DataWprowadzeniagridColumn
            // 
            this.DataWprowadzeniagridColumn.Caption = "Data wpr.";
            this.DataWprowadzeniagridColumn.FieldName = "DataWprowadzenia";
            this.DataWprowadzeniagridColumn.MinWidth = 40;
            this.DataWprowadzeniagridColumn.Name = "DataWprowadzeniagridColumn";
            this.DataWprowadzeniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataWprowadzeniagridColumn.Visible = true;
            this.DataWprowadzeniagridColumn.VisibleIndex = 3;
            this.DataWprowadzeniagridColumn.Width = 70;
            // 
            // DataDokumentugridColumn
            // 
            this.DataDokumentugridColumn.Caption = "Data dok.";
            this.DataDokumentugridColumn.FieldName = "DataDokumentu";
            this.DataDokumentugridColumn.MinWidth = 40;
            this.DataDokumentugridColumn.Name = "DataDokumentugridColumn";
            this.DataDokumentugridColumn.OptionsColumn.AllowEdit = false;
            this.DataDokumentugridColumn.Visible = true;
            this.DataDokumentugridColumn.VisibleIndex = 4;
            this.DataDokumentugridColumn.Width = 70;
            // 
            // DataPrzesylkigridColumn
            // 
            this.DataPrzesylkigridColumn.Caption = "Data przesyłki";
            this.DataPrzesylkigridColumn.FieldName = "DataPrzesylki";
            this.DataPrzesylkigridColumn.Name = "DataPrzesylkigridColumn";
            this.DataPrzesylkigridColumn.OptionsColumn.AllowEdit = false;
            this.DataPrzesylkigridColumn.Visible = true;
            this.DataPrzesylkigridColumn.VisibleIndex = 5;
            this.DataPrzesylkigridColumn.Width = 70;
            // 
            // SygnaturaCzasugridColumn
            // 
            this.SygnaturaCzasugridColumn.Caption = "Sygnatura czasu";
            this.SygnaturaCzasugridColumn.FieldName = "SygnaturaCzasu";
            this.SygnaturaCzasugridColumn.Name = "SygnaturaCzasugridColumn";
            this.SygnaturaCzasugridColumn.OptionsColumn.AllowEdit = false;
            this.SygnaturaCzasugridColumn.Visible = true;
            this.SygnaturaCzasugridColumn.VisibleIndex = 6;
            this.SygnaturaCzasugridColumn.Width = 70;
            // 
            // NumerDokumentugridColumn
            // 
            this.NumerDokumentugridColumn.Caption = "Numer doku.";
            this.NumerDokumentugridColumn.FieldName = "NumerDokumentu";
            this.NumerDokumentugridColumn.MinWidth = 60;
            this.NumerDokumentugridColumn.Name = "NumerDokumentugridColumn";
            this.NumerDokumentugridColumn.OptionsColumn.AllowEdit = false;
            this.NumerDokumentugridColumn.Visible = true;
            this.NumerDokumentugridColumn.VisibleIndex = 7;
            this.NumerDokumentugridColumn.Width = 102;
            // 
            // KontrahentNazwagridColumn
            // 
            this.KontrahentNazwagridColumn.Caption = "Kontrahent";
            this.KontrahentNazwagridColumn.FieldName = "KontrahentNazwa";
            this.KontrahentNazwagridColumn.Name = "KontrahentNazwagridColumn";
            this.KontrahentNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentNazwagridColumn.Visible = true;
            this.KontrahentNazwagridColumn.VisibleIndex = 9;
            this.KontrahentNazwagridColumn.Width = 204;
            // 
            // KontrahentAdresgridColumn
            // 
            this.KontrahentAdresgridColumn.Caption = "Adres";
            this.KontrahentAdresgridColumn.FieldName = "KontrahentAdres";
            this.KontrahentAdresgridColumn.Name = "KontrahentAdresgridColumn";
            this.KontrahentAdresgridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentAdresgridColumn.Visible = true;
            this.KontrahentAdresgridColumn.VisibleIndex = 10;
            this.KontrahentAdresgridColumn.Width = 186;
            // 
            // DotyczygridColumn
            // 
            this.DotyczygridColumn.Caption = "Dotyczy";
            this.DotyczygridColumn.FieldName = "Dotyczy";
            this.DotyczygridColumn.Name = "DotyczygridColumn";
            this.DotyczygridColumn.OptionsColumn.AllowEdit = false;
            this.DotyczygridColumn.Visible = true;
            this.DotyczygridColumn.VisibleIndex = 11;
            this.DotyczygridColumn.Width = 110;
            // 
            // SpolkagridColumn
            // 
            this.SpolkagridColumn.Caption = "Spółka";
            this.SpolkagridColumn.FieldName = "Spolka";
            this.SpolkagridColumn.Name = "SpolkagridColumn";
            this.SpolkagridColumn.OptionsColumn.AllowEdit = false;
            this.SpolkagridColumn.Visible = true;
            this.SpolkagridColumn.VisibleIndex = 12;
            // 
            // DzialNazwagridColumn
            // 
            this.DzialNazwagridColumn.Caption = "Dział";
            this.DzialNazwagridColumn.FieldName = "DzialNazwa";
            this.DzialNazwagridColumn.Name = "DzialNazwagridColumn";
            this.DzialNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.DzialNazwagridColumn.Visible = true;
            this.DzialNazwagridColumn.VisibleIndex = 13;
            this.DzialNazwagridColumn.Width = 113;
            // 
            // SlownikSprawagridColumn
            // 
            this.SlownikSprawagridColumn.Caption = "Sprawa";
            this.SlownikSprawagridColumn.FieldName = "SprawaNazwa";
            this.SlownikSprawagridColumn.Name = "SlownikSprawagridColumn";
            this.SlownikSprawagridColumn.OptionsColumn.AllowEdit = false;
            this.SlownikSprawagridColumn.Visible = true;
            this.SlownikSprawagridColumn.VisibleIndex = 15;
            this.SlownikSprawagridColumn.Width = 69;
            // 
            // RodzajPrzesylkiNazwagridColumn
            // 
            this.RodzajPrzesylkiNazwagridColumn.Caption = "Rodzaj przes.";
            this.RodzajPrzesylkiNazwagridColumn.FieldName = "RodzajPrzesylkiNazwa";
            this.RodzajPrzesylkiNazwagridColumn.Name = "RodzajPrzesylkiNazwagridColumn";
            this.RodzajPrzesylkiNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajPrzesylkiNazwagridColumn.Visible = true;
            this.RodzajPrzesylkiNazwagridColumn.VisibleIndex = 16;
            this.RodzajPrzesylkiNazwagridColumn.Width = 96;
            // 
            // UwagigridColumn
            // 
            this.UwagigridColumn.Caption = "Uwagi";
            this.UwagigridColumn.FieldName = "Uwagi";
            this.UwagigridColumn.Name = "UwagigridColumn";
            this.UwagigridColumn.OptionsColumn.AllowEdit = false;
            this.UwagigridColumn.Visible = true;
            this.UwagigridColumn.VisibleIndex = 17;
            // 
            // TematgridColumn
            // 
            this.TematgridColumn.Caption = "Temat";
            this.TematgridColumn.FieldName = "Temat";
            this.TematgridColumn.Name = "TematgridColumn";
            this.TematgridColumn.OptionsColumn.AllowEdit = false;
            this.TematgridColumn.Visible = true;
            this.TematgridColumn.VisibleIndex = 18;
            // 
            // OpoznieniegridColumn
            // 
            this.OpoznieniegridColumn.Caption = "Opóźnienie";
            this.OpoznieniegridColumn.FieldName = "Opoznienie";
            this.OpoznieniegridColumn.Name = "OpoznieniegridColumn";
            this.OpoznieniegridColumn.OptionsColumn.AllowEdit = false;
            this.OpoznieniegridColumn.Visible = true;
            this.OpoznieniegridColumn.VisibleIndex = 19;
            // 
            // DataWykonaniagridColumn
            // 
            this.DataWykonaniagridColumn.Caption = "Data wykonania";
            this.DataWykonaniagridColumn.FieldName = "DataWykonania";
            this.DataWykonaniagridColumn.Name = "DataWykonaniagridColumn";
            this.DataWykonaniagridColumn.OptionsColumn.AllowEdit = false;
            // 
            // WartoscgridColumn
            // 
            this.WartoscgridColumn.Caption = "Wartość";
            this.WartoscgridColumn.FieldName = "Wartosc";
            this.WartoscgridColumn.Name = "WartoscgridColumn";
            this.WartoscgridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscgridColumn.Visible = true;
            this.WartoscgridColumn.VisibleIndex = 20;
            // 
            // WagagridColumn
            // 
            this.WagagridColumn.Caption = "Waga";
            this.WagagridColumn.FieldName = "Waga";
            this.WagagridColumn.Name = "WagagridColumn";
            this.WagagridColumn.OptionsColumn.AllowEdit = false;
            this.WagagridColumn.Visible = true;
            this.WagagridColumn.VisibleIndex = 21;
            // 
            // KwotaPobraniagridColumn
            // 
            this.KwotaPobraniagridColumn.Caption = "Kwota pobrania";
            this.KwotaPobraniagridColumn.FieldName = "KwotaPobrania";
            this.KwotaPobraniagridColumn.Name = "KwotaPobraniagridColumn";
            this.KwotaPobraniagridColumn.OptionsColumn.AllowEdit = false;
            this.KwotaPobraniagridColumn.Visible = true;
            this.KwotaPobraniagridColumn.VisibleIndex = 22;
            // 
            // OplatagridColumn
            // 
            this.OplatagridColumn.Caption = "Opłata";
            this.OplatagridColumn.FieldName = "Oplata";
            this.OplatagridColumn.Name = "OplatagridColumn";
            this.OplatagridColumn.OptionsColumn.AllowEdit = false;
            this.OplatagridColumn.Visible = true;
            this.OplatagridColumn.VisibleIndex = 23;
            // 
            // NrNadawczygridColumn
            // 
            this.NrNadawczygridColumn.Caption = "Nr nadawczy";
            this.NrNadawczygridColumn.FieldName = "NrNadawczy";
            this.NrNadawczygridColumn.Name = "NrNadawczygridColumn";
            this.NrNadawczygridColumn.OptionsColumn.AllowEdit = false;
            this.NrNadawczygridColumn.Visible = true;
            this.NrNadawczygridColumn.VisibleIndex = 24;
            // 
            // PismoTypgridColumn
            // 
            this.PismoTypgridColumn.Caption = "Pismo Typ";
            this.PismoTypgridColumn.FieldName = "PismoTyp";
            this.PismoTypgridColumn.Name = "PismoTypgridColumn";
            this.PismoTypgridColumn.OptionsColumn.AllowEdit = false;
            this.PismoTypgridColumn.Visible = true;
            this.PismoTypgridColumn.VisibleIndex = 25;
            // 
            // ZmienStatussimpleButton
            // 
            this.ZmienStatussimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
            this.ZmienStatussimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZmienStatussimpleButton.Location = new System.Drawing.Point(673, 26);
            this.ZmienStatussimpleButton.Name = "ZmienStatussimpleButton";
            this.ZmienStatussimpleButton.Size = new System.Drawing.Size(132, 23);
            this.ZmienStatussimpleButton.TabIndex = 33;
            this.ZmienStatussimpleButton.Text = "Zmień status";
            this.ZmienStatussimpleButton.Click += new System.EventHandler(this.ZmienStatussimpleButton_Click);
            // 
            // StatuscomboBoxEdit
            // 
            this.StatuscomboBoxEdit.Location = new System.Drawing.Point(435, 28);
            this.StatuscomboBoxEdit.Name = "StatuscomboBoxEdit";
            this.StatuscomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.StatuscomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.StatuscomboBoxEdit.Size = new System.Drawing.Size(232, 20);
            this.StatuscomboBoxEdit.TabIndex = 31;
            // 
            // StatuslabelControl
            // 
            this.StatuslabelControl.Location = new System.Drawing.Point(398, 31);
            this.StatuslabelControl.Name = "StatuslabelControl";
            this.StatuslabelControl.Size = new System.Drawing.Size(31, 13);
            this.StatuslabelControl.TabIndex = 32;
            this.StatuslabelControl.Text = "Status";
            // 
            // ZnajdzsimpleButton
            // 
            this.ZnajdzsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.ZnajdzsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZnajdzsimpleButton.Location = new System.Drawing.Point(252, 26);
            this.ZnajdzsimpleButton.Name = "ZnajdzsimpleButton";
            this.ZnajdzsimpleButton.Size = new System.Drawing.Size(96, 23);
            this.ZnajdzsimpleButton.TabIndex = 2;
            this.ZnajdzsimpleButton.Text = "Znajdź";
            this.ZnajdzsimpleButton.Click += new System.EventHandler(this.ZnajdzsimpleButton_Click);
            // 
            // WartosctextEdit
            // 
            this.WartosctextEdit.Location = new System.Drawing.Point(101, 54);
            this.WartosctextEdit.Name = "WartosctextEdit";
            this.WartosctextEdit.Size = new System.Drawing.Size(145, 20);
            this.WartosctextEdit.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(55, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Wartość";
            // 
            // ZnajdzcomboBoxEdit
            // 
            this.ZnajdzcomboBoxEdit.Location = new System.Drawing.Point(101, 28);
            this.ZnajdzcomboBoxEdit.Name = "ZnajdzcomboBoxEdit";
            this.ZnajdzcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.ZnajdzcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ZnajdzcomboBoxEdit.Size = new System.Drawing.Size(145, 20);
            this.ZnajdzcomboBoxEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Znajdź po polu";
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.DrukujbarSubItem,
            this.DziennikKorespondencjibarButtonItem,
            this.DKNumerowanybarButtonItem,
            this.MainMenuribbonControl.SearchEditItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 33;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.KorespondencjaribbonPage});
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1041, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 0;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DziennikKorespondencjibarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DKNumerowanybarButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // DziennikKorespondencjibarButtonItem
            // 
            this.DziennikKorespondencjibarButtonItem.Caption = "Dziennik korespondencji";
            this.DziennikKorespondencjibarButtonItem.Id = 1;
            this.DziennikKorespondencjibarButtonItem.Name = "DziennikKorespondencjibarButtonItem";
            this.DziennikKorespondencjibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DziennikKorespondencjibarButtonItem_ItemClick);
            // 
            // DKNumerowanybarButtonItem
            // 
            this.DKNumerowanybarButtonItem.Caption = "Dziennik korespondencji numerowany";
            this.DKNumerowanybarButtonItem.Id = 30;
            this.DKNumerowanybarButtonItem.Name = "DKNumerowanybarButtonItem";
            this.DKNumerowanybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DKNumerowanybarButtonItem_ItemClick);
            // 
            // KorespondencjaribbonPage
            // 
            this.KorespondencjaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.KorespondencjaribbonPage.Name = "KorespondencjaribbonPage";
            this.KorespondencjaribbonPage.Text = "Korespondencja";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "       ";
            // 
            // ZmianaStatusuFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 421);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ZmianaStatusuFRM.IconOptions.Icon")));
            this.Name = "ZmianaStatusuFRM";
            this.Text = "Zmiana statusu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanobuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanoItemcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaKorespondencjigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwumrepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatuscomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartosctextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZnajdzcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
