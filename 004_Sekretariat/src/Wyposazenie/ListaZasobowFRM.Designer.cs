using System.Windows.Forms;

namespace Sekretariat.Wyposazenie
{
    partial class ListaZasobowFRM
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaZasobowFRM));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ImportPliksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZasobygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrEwidencyjnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrSeryjnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrKatalogowygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EangridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PracownikgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProducentgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataProdukcjigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SrodekTrwalygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataZakupugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerFakturygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscNettogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscBruttogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscVatgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyjetyNaStangridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataLikwidacjigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DokumentLikwidacjigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PracownikDzialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UwagigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IdgridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.ListaZasobowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ProtokolPrzekazaniabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EtykietybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WyposazenieribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ListaZasobowKonWydrrepositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZasobygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaZasobowKonWydrrepositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.ImportPliksimpleButton);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 118);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1132, 289);
            this.groupControl1.TabIndex = 0;
            // 
            // ImportPliksimpleButton
            // 
            this.ImportPliksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
            this.ImportPliksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ImportPliksimpleButton.Location = new System.Drawing.Point(386, 25);
            this.ImportPliksimpleButton.Name = "ImportPliksimpleButton";
            this.ImportPliksimpleButton.Size = new System.Drawing.Size(126, 26);
            this.ImportPliksimpleButton.TabIndex = 23;
            this.ImportPliksimpleButton.Text = "Importuj z pliku";
            this.ImportPliksimpleButton.Click += new System.EventHandler(this.ImportPliksimpleButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.Location = new System.Drawing.Point(6, 57);
            this.gridControl.MainView = this.ZasobygridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1121, 220);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZasobygridView});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(165, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // ZasobygridView
            // 
            this.ZasobygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.NrEwidencyjnygridColumn,
            this.NazwagridColumn,
            this.NrSeryjnygridColumn,
            this.NrKatalogowygridColumn,
            this.EangridColumn,
            this.PracownikgridColumn,
            this.KontrahentgridColumn,
            this.ProducentgridColumn,
            this.GrupagridColumn,
            this.DataProdukcjigridColumn,
            this.StatusgridColumn,
            this.TypgridColumn,
            this.SrodekTrwalygridColumn,
            this.DataZakupugridColumn,
            this.NumerFakturygridColumn,
            this.WartoscNettogridColumn,
            this.WartoscBruttogridColumn,
            this.WartoscVatgridColumn,
            this.PrzyjetyNaStangridColumn,
            this.DataLikwidacjigridColumn,
            this.DokumentLikwidacjigridColumn,
            this.PracownikDzialgridColumn,
            this.UwagigridColumn,
            this.IdgridColumn1});
            this.ZasobygridView.GridControl = this.gridControl;
            this.ZasobygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ZasobygridView.Name = "ZasobygridView";
            this.ZasobygridView.OptionsBehavior.Editable = false;
            this.ZasobygridView.OptionsView.ColumnAutoWidth = false;
            this.ZasobygridView.OptionsView.ShowAutoFilterRow = true;
            this.ZasobygridView.OptionsView.ShowGroupPanel = false;
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Numer";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 0;
            this.NumergridColumn.Width = 43;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "Numer pełny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 1;
            this.NumerPelnygridColumn.Width = 96;
            // 
            // NrEwidencyjnygridColumn
            // 
            this.NrEwidencyjnygridColumn.Caption = "Nr ewidencyjny";
            this.NrEwidencyjnygridColumn.FieldName = "NrEwidencyjny";
            this.NrEwidencyjnygridColumn.Name = "NrEwidencyjnygridColumn";
            this.NrEwidencyjnygridColumn.Visible = true;
            this.NrEwidencyjnygridColumn.VisibleIndex = 2;
            this.NrEwidencyjnygridColumn.Width = 93;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.NazwagridColumn.AppearanceCell.Options.UseFont = true;
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 3;
            this.NazwagridColumn.Width = 128;
            // 
            // NrSeryjnygridColumn
            // 
            this.NrSeryjnygridColumn.Caption = "Nr seryjny";
            this.NrSeryjnygridColumn.FieldName = "NrSeryjny";
            this.NrSeryjnygridColumn.Name = "NrSeryjnygridColumn";
            this.NrSeryjnygridColumn.Visible = true;
            this.NrSeryjnygridColumn.VisibleIndex = 4;
            this.NrSeryjnygridColumn.Width = 94;
            // 
            // NrKatalogowygridColumn
            // 
            this.NrKatalogowygridColumn.Caption = "Nr katalogowy";
            this.NrKatalogowygridColumn.FieldName = "NrKatalogowy";
            this.NrKatalogowygridColumn.Name = "NrKatalogowygridColumn";
            this.NrKatalogowygridColumn.Visible = true;
            this.NrKatalogowygridColumn.VisibleIndex = 5;
            this.NrKatalogowygridColumn.Width = 92;
            // 
            // EangridColumn
            // 
            this.EangridColumn.Caption = "Ean";
            this.EangridColumn.FieldName = "Ean";
            this.EangridColumn.Name = "EangridColumn";
            this.EangridColumn.Visible = true;
            this.EangridColumn.VisibleIndex = 6;
            this.EangridColumn.Width = 88;
            // 
            // PracownikgridColumn
            // 
            this.PracownikgridColumn.Caption = "Pracownik";
            this.PracownikgridColumn.FieldName = "Pracownik";
            this.PracownikgridColumn.Name = "PracownikgridColumn";
            this.PracownikgridColumn.Visible = true;
            this.PracownikgridColumn.VisibleIndex = 7;
            this.PracownikgridColumn.Width = 91;
            // 
            // KontrahentgridColumn
            // 
            this.KontrahentgridColumn.Caption = "Kontrahent";
            this.KontrahentgridColumn.FieldName = "Kontrahent";
            this.KontrahentgridColumn.Name = "KontrahentgridColumn";
            this.KontrahentgridColumn.Visible = true;
            this.KontrahentgridColumn.VisibleIndex = 8;
            this.KontrahentgridColumn.Width = 97;
            // 
            // ProducentgridColumn
            // 
            this.ProducentgridColumn.Caption = "Producent";
            this.ProducentgridColumn.FieldName = "Producent";
            this.ProducentgridColumn.Name = "ProducentgridColumn";
            this.ProducentgridColumn.Visible = true;
            this.ProducentgridColumn.VisibleIndex = 9;
            // 
            // GrupagridColumn
            // 
            this.GrupagridColumn.Caption = "Grupa";
            this.GrupagridColumn.FieldName = "Grupa";
            this.GrupagridColumn.Name = "GrupagridColumn";
            this.GrupagridColumn.Visible = true;
            this.GrupagridColumn.VisibleIndex = 10;
            // 
            // DataProdukcjigridColumn
            // 
            this.DataProdukcjigridColumn.Caption = "Data produkcji";
            this.DataProdukcjigridColumn.FieldName = "DataProdukcji";
            this.DataProdukcjigridColumn.Name = "DataProdukcjigridColumn";
            this.DataProdukcjigridColumn.Visible = true;
            this.DataProdukcjigridColumn.VisibleIndex = 11;
            // 
            // StatusgridColumn
            // 
            this.StatusgridColumn.Caption = "Status";
            this.StatusgridColumn.FieldName = "Status";
            this.StatusgridColumn.Name = "StatusgridColumn";
            this.StatusgridColumn.Visible = true;
            this.StatusgridColumn.VisibleIndex = 12;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            this.TypgridColumn.Visible = true;
            this.TypgridColumn.VisibleIndex = 13;
            // 
            // SrodekTrwalygridColumn
            // 
            this.SrodekTrwalygridColumn.Caption = "Środek trwaly";
            this.SrodekTrwalygridColumn.FieldName = "SrodekTrwaly";
            this.SrodekTrwalygridColumn.Name = "SrodekTrwalygridColumn";
            this.SrodekTrwalygridColumn.Visible = true;
            this.SrodekTrwalygridColumn.VisibleIndex = 14;
            // 
            // DataZakupugridColumn
            // 
            this.DataZakupugridColumn.Caption = "Data zakupu";
            this.DataZakupugridColumn.FieldName = "DataZakupu";
            this.DataZakupugridColumn.Name = "DataZakupugridColumn";
            this.DataZakupugridColumn.Visible = true;
            this.DataZakupugridColumn.VisibleIndex = 15;
            // 
            // NumerFakturygridColumn
            // 
            this.NumerFakturygridColumn.Caption = "Numer faktury";
            this.NumerFakturygridColumn.FieldName = "NumerFaktury";
            this.NumerFakturygridColumn.Name = "NumerFakturygridColumn";
            this.NumerFakturygridColumn.Visible = true;
            this.NumerFakturygridColumn.VisibleIndex = 16;
            // 
            // WartoscNettogridColumn
            // 
            this.WartoscNettogridColumn.Caption = "Wartość netto";
            this.WartoscNettogridColumn.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscNettogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscNettogridColumn.FieldName = "WartoscNetto";
            this.WartoscNettogridColumn.Name = "WartoscNettogridColumn";
            this.WartoscNettogridColumn.Visible = true;
            this.WartoscNettogridColumn.VisibleIndex = 17;
            // 
            // WartoscBruttogridColumn
            // 
            this.WartoscBruttogridColumn.Caption = "Wartość brutto";
            this.WartoscBruttogridColumn.FieldName = "WartoscBrutto";
            this.WartoscBruttogridColumn.Name = "WartoscBruttogridColumn";
            this.WartoscBruttogridColumn.Visible = true;
            this.WartoscBruttogridColumn.VisibleIndex = 18;
            // 
            // WartoscVatgridColumn
            // 
            this.WartoscVatgridColumn.Caption = "Wartość Vat";
            this.WartoscVatgridColumn.FieldName = "WartoscVat";
            this.WartoscVatgridColumn.Name = "WartoscVatgridColumn";
            this.WartoscVatgridColumn.Visible = true;
            this.WartoscVatgridColumn.VisibleIndex = 19;
            // 
            // PrzyjetyNaStangridColumn
            // 
            this.PrzyjetyNaStangridColumn.Caption = "Przyjęty na stan";
            this.PrzyjetyNaStangridColumn.FieldName = "PrzyjetyNaStan";
            this.PrzyjetyNaStangridColumn.Name = "PrzyjetyNaStangridColumn";
            this.PrzyjetyNaStangridColumn.Visible = true;
            this.PrzyjetyNaStangridColumn.VisibleIndex = 20;
            // 
            // DataLikwidacjigridColumn
            // 
            this.DataLikwidacjigridColumn.Caption = "Data likwidacji";
            this.DataLikwidacjigridColumn.FieldName = "DataLikwidacji";
            this.DataLikwidacjigridColumn.Name = "DataLikwidacjigridColumn";
            this.DataLikwidacjigridColumn.Visible = true;
            this.DataLikwidacjigridColumn.VisibleIndex = 21;
            // 
            // DokumentLikwidacjigridColumn
            // 
            this.DokumentLikwidacjigridColumn.Caption = "Dokument likwidacji";
            this.DokumentLikwidacjigridColumn.FieldName = "DokumentLikwidacji";
            this.DokumentLikwidacjigridColumn.Name = "DokumentLikwidacjigridColumn";
            this.DokumentLikwidacjigridColumn.Visible = true;
            this.DokumentLikwidacjigridColumn.VisibleIndex = 22;
            // 
            // PracownikDzialgridColumn
            // 
            this.PracownikDzialgridColumn.Caption = "Pracownik dział";
            this.PracownikDzialgridColumn.FieldName = "PracownikDzial";
            this.PracownikDzialgridColumn.Name = "PracownikDzialgridColumn";
            this.PracownikDzialgridColumn.Visible = true;
            this.PracownikDzialgridColumn.VisibleIndex = 23;
            // 
            // UwagigridColumn
            // 
            this.UwagigridColumn.Caption = "Uwagi";
            this.UwagigridColumn.FieldName = "Uwagi";
            this.UwagigridColumn.Name = "UwagigridColumn";
            this.UwagigridColumn.Visible = true;
            this.UwagigridColumn.VisibleIndex = 24;
            // 
            // IdgridColumn1
            // 
            this.IdgridColumn1.Caption = "Id";
            this.IdgridColumn1.FieldName = "Id";
            this.IdgridColumn1.Name = "IdgridColumn1";
            this.IdgridColumn1.Visible = true;
            this.IdgridColumn1.VisibleIndex = 25;
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(685, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 19);
            this.GrupowaniecheckEdit.TabIndex = 19;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(592, 30);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 19);
            this.FiltrcheckEdit.TabIndex = 18;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(259, 25);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.UsunsimpleButton.TabIndex = 17;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(133, 25);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(121, 26);
            this.EdycjasimpleButton.TabIndex = 16;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowaksimpleButton
            // 
            this.NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaksimpleButton.Location = new System.Drawing.Point(6, 25);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 15;
            this.NowaksimpleButton.Text = "Nowy";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            // 
            // 
            // 
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.ExpandCollapseItem.Name = "";
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.DrukujbarSubItem,
            this.ListaZasobowbarButtonItem,
            this.ProtokolPrzekazaniabarButtonItem,
            this.EtykietybarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 15;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.WyposazenieribbonPage1});
            this.MainMenuribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ListaZasobowKonWydrrepositoryItemButtonEdit1});
            this.MainMenuribbonControl.SelectedPage = this.WyposazenieribbonPage1;
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1132, 118);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ListaZasobowbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ProtokolPrzekazaniabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.EtykietybarButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // ListaZasobowbarButtonItem
            // 
            this.ListaZasobowbarButtonItem.Caption = "Lista zasobów";
            this.ListaZasobowbarButtonItem.Id = 5;
            this.ListaZasobowbarButtonItem.Name = "ListaZasobowbarButtonItem";
            this.ListaZasobowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaZasobowbarButtonItem_ItemClick);
            // 
            // ProtokolPrzekazaniabarButtonItem
            // 
            this.ProtokolPrzekazaniabarButtonItem.Caption = "Protokół przekazania";
            this.ProtokolPrzekazaniabarButtonItem.Id = 6;
            this.ProtokolPrzekazaniabarButtonItem.Name = "ProtokolPrzekazaniabarButtonItem";
            this.ProtokolPrzekazaniabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProtokolPrzekazaniabarButtonItem_ItemClick);
            // 
            // EtykietybarButtonItem
            // 
            this.EtykietybarButtonItem.Caption = "Etykiety";
            this.EtykietybarButtonItem.Id = 14;
            this.EtykietybarButtonItem.Name = "EtykietybarButtonItem";
            this.EtykietybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EtykietybarButtonItem_ItemClick);
            // 
            // WyposazenieribbonPage1
            // 
            this.WyposazenieribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.WyposazenieribbonPage1.Name = "WyposazenieribbonPage1";
            this.WyposazenieribbonPage1.Text = "Wyposażenie";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ListaZasobowKonWydrrepositoryItemButtonEdit1
            // 
            this.ListaZasobowKonWydrrepositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.ImageUri.Uri = "outlook%20inspired/customizegrid";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ListaZasobowKonWydrrepositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null)});
            this.ListaZasobowKonWydrrepositoryItemButtonEdit1.Name = "ListaZasobowKonWydrrepositoryItemButtonEdit1";
            this.ListaZasobowKonWydrrepositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(948, 25);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // ListaZasobowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 407);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.Name = "ListaZasobowFRM";
            this.Text = "Lista zasobów";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZasobygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaZasobowKonWydrrepositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ZasobygridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage WyposazenieribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private ContextMenuStrip OrganizatorListycontextMenuStrip;
        private ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn NumergridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NrEwidencyjnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NrSeryjnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NrKatalogowygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EangridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PracownikgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KontrahentgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ProducentgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn GrupagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataProdukcjigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SrodekTrwalygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataZakupugridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerFakturygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscNettogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscBruttogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscVatgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PrzyjetyNaStangridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataLikwidacjigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DokumentLikwidacjigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PracownikDzialgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UwagigridColumn;
        private DevExpress.XtraEditors.SimpleButton ImportPliksimpleButton;
        private DevExpress.XtraBars.BarButtonItem ListaZasobowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ProtokolPrzekazaniabarButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ListaZasobowKonWydrrepositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn IdgridColumn1;
        private DevExpress.XtraBars.BarButtonItem EtykietybarButtonItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
    }
}
