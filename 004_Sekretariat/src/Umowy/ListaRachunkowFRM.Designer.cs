namespace Sekretariat.Umowy
{
    partial class ListaRachunkowFRM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaRachunkowFRM));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.umowaRachunkiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RachunkigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NrumowygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzedmiotUmowygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerPelny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsProtokolOdbioru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOswiadczeniePodatkowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNaleznoscWykonawcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscWykonawcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNaleznoscPodatek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscPodatek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNaleznoscZUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscZUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRozliczonoWprojekcie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRozliczeniaOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRozliczeniaDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscWykonawcyKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscZUSKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscPodatekKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscRachunku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SprawagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NipgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeselgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.UmowyribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.umowaRachunkiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.DataSource = this.umowaRachunkiBindingSource;
            this.gridControl.Location = new System.Drawing.Point(6, 57);
            this.gridControl.MainView = this.RachunkigridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1068, 268);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RachunkigridView});
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // umowaRachunkiBindingSource
            // 
            this.umowaRachunkiBindingSource.DataSource = typeof(Sekretariat.Base.DataBase.UmowaRachunki);
            // 
            // RachunkigridView
            // 
            this.RachunkigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NrumowygridColumn,
            this.PrzedmiotUmowygridColumn,
            this.colNumer,
            this.colNumerPelny,
            this.colData,
            this.colPodmiot,
            this.colIsProtokolOdbioru,
            this.colIsOswiadczeniePodatkowe,
            this.colIsNaleznoscWykonawcy,
            this.colNaleznoscWykonawcy,
            this.colIsNaleznoscPodatek,
            this.colNaleznoscPodatek,
            this.colIsNaleznoscZUS,
            this.colNaleznoscZUS,
            this.colRozliczonoWprojekcie,
            this.colDataRozliczeniaOd,
            this.colDataRozliczeniaDo,
            this.colNaleznoscWykonawcyKwota,
            this.colNaleznoscZUSKwota,
            this.colNaleznoscPodatekKwota,
            this.colWartoscRachunku,
            this.SprawagridColumn,
            this.NipgridColumn,
            this.PeselgridColumn});
            this.RachunkigridView.GridControl = this.gridControl;
            this.RachunkigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.RachunkigridView.Name = "RachunkigridView";
            this.RachunkigridView.OptionsBehavior.Editable = false;
            this.RachunkigridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.RachunkigridView.OptionsSelection.MultiSelect = true;
            this.RachunkigridView.OptionsView.ColumnAutoWidth = false;
            this.RachunkigridView.OptionsView.ShowAutoFilterRow = true;
            this.RachunkigridView.OptionsView.ShowFooter = true;
            this.RachunkigridView.OptionsView.ShowGroupPanel = false;
            this.RachunkigridView.DoubleClick += new System.EventHandler(this.UmowygridView_DoubleClick);
            // 
            // NrumowygridColumn
            // 
            this.NrumowygridColumn.Caption = "Nr umowy";
            this.NrumowygridColumn.FieldName = "Umowa1.NumerPelny";
            this.NrumowygridColumn.Name = "NrumowygridColumn";
            this.NrumowygridColumn.Visible = true;
            this.NrumowygridColumn.VisibleIndex = 0;
            this.NrumowygridColumn.Width = 91;
            // 
            // PrzedmiotUmowygridColumn
            // 
            this.PrzedmiotUmowygridColumn.Caption = "Przedmiot Umowy";
            this.PrzedmiotUmowygridColumn.FieldName = "Umowa1.Przedmiot";
            this.PrzedmiotUmowygridColumn.Name = "PrzedmiotUmowygridColumn";
            this.PrzedmiotUmowygridColumn.Visible = true;
            this.PrzedmiotUmowygridColumn.VisibleIndex = 1;
            this.PrzedmiotUmowygridColumn.Width = 177;
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 2;
            this.colNumer.Width = 88;
            // 
            // colNumerPelny
            // 
            this.colNumerPelny.Caption = "Numer pełny";
            this.colNumerPelny.FieldName = "NumerPelny";
            this.colNumerPelny.Name = "colNumerPelny";
            this.colNumerPelny.Visible = true;
            this.colNumerPelny.VisibleIndex = 3;
            this.colNumerPelny.Width = 100;
            // 
            // colData
            // 
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 4;
            // 
            // colPodmiot
            // 
            this.colPodmiot.FieldName = "Podmiot";
            this.colPodmiot.Name = "colPodmiot";
            this.colPodmiot.Visible = true;
            this.colPodmiot.VisibleIndex = 5;
            this.colPodmiot.Width = 118;
            // 
            // colIsProtokolOdbioru
            // 
            this.colIsProtokolOdbioru.Caption = "Protokół odbioru";
            this.colIsProtokolOdbioru.FieldName = "IsProtokolOdbioru";
            this.colIsProtokolOdbioru.Name = "colIsProtokolOdbioru";
            this.colIsProtokolOdbioru.OptionsColumn.ReadOnly = true;
            this.colIsProtokolOdbioru.Visible = true;
            this.colIsProtokolOdbioru.VisibleIndex = 8;
            this.colIsProtokolOdbioru.Width = 115;
            // 
            // colIsOswiadczeniePodatkowe
            // 
            this.colIsOswiadczeniePodatkowe.Caption = "Oświadczenie podatkowe";
            this.colIsOswiadczeniePodatkowe.FieldName = "IsOswiadczeniePodatkowe";
            this.colIsOswiadczeniePodatkowe.Name = "colIsOswiadczeniePodatkowe";
            this.colIsOswiadczeniePodatkowe.OptionsColumn.ReadOnly = true;
            this.colIsOswiadczeniePodatkowe.Visible = true;
            this.colIsOswiadczeniePodatkowe.VisibleIndex = 9;
            this.colIsOswiadczeniePodatkowe.Width = 152;
            // 
            // colIsNaleznoscWykonawcy
            // 
            this.colIsNaleznoscWykonawcy.Caption = "Należność wykonawcy";
            this.colIsNaleznoscWykonawcy.FieldName = "IsNaleznoscWykonawcy";
            this.colIsNaleznoscWykonawcy.Name = "colIsNaleznoscWykonawcy";
            this.colIsNaleznoscWykonawcy.OptionsColumn.ReadOnly = true;
            this.colIsNaleznoscWykonawcy.Visible = true;
            this.colIsNaleznoscWykonawcy.VisibleIndex = 10;
            this.colIsNaleznoscWykonawcy.Width = 132;
            // 
            // colNaleznoscWykonawcy
            // 
            this.colNaleznoscWykonawcy.Caption = "Należność wykonawcy data";
            this.colNaleznoscWykonawcy.FieldName = "NaleznoscWykonawcy";
            this.colNaleznoscWykonawcy.Name = "colNaleznoscWykonawcy";
            this.colNaleznoscWykonawcy.Visible = true;
            this.colNaleznoscWykonawcy.VisibleIndex = 11;
            this.colNaleznoscWykonawcy.Width = 146;
            // 
            // colIsNaleznoscPodatek
            // 
            this.colIsNaleznoscPodatek.Caption = "Należność podatek";
            this.colIsNaleznoscPodatek.FieldName = "IsNaleznoscPodatek";
            this.colIsNaleznoscPodatek.Name = "colIsNaleznoscPodatek";
            this.colIsNaleznoscPodatek.OptionsColumn.ReadOnly = true;
            this.colIsNaleznoscPodatek.Visible = true;
            this.colIsNaleznoscPodatek.VisibleIndex = 14;
            this.colIsNaleznoscPodatek.Width = 106;
            // 
            // colNaleznoscPodatek
            // 
            this.colNaleznoscPodatek.Caption = "Należność podatek data";
            this.colNaleznoscPodatek.FieldName = "NaleznoscPodatek";
            this.colNaleznoscPodatek.Name = "colNaleznoscPodatek";
            this.colNaleznoscPodatek.Visible = true;
            this.colNaleznoscPodatek.VisibleIndex = 15;
            this.colNaleznoscPodatek.Width = 131;
            // 
            // colIsNaleznoscZUS
            // 
            this.colIsNaleznoscZUS.Caption = "Należność ZUS";
            this.colIsNaleznoscZUS.FieldName = "IsNaleznoscZUS";
            this.colIsNaleznoscZUS.Name = "colIsNaleznoscZUS";
            this.colIsNaleznoscZUS.OptionsColumn.ReadOnly = true;
            this.colIsNaleznoscZUS.Visible = true;
            this.colIsNaleznoscZUS.VisibleIndex = 12;
            this.colIsNaleznoscZUS.Width = 92;
            // 
            // colNaleznoscZUS
            // 
            this.colNaleznoscZUS.Caption = "Należność ZUS data";
            this.colNaleznoscZUS.FieldName = "NaleznoscZUS";
            this.colNaleznoscZUS.Name = "colNaleznoscZUS";
            this.colNaleznoscZUS.Visible = true;
            this.colNaleznoscZUS.VisibleIndex = 13;
            this.colNaleznoscZUS.Width = 111;
            // 
            // colRozliczonoWprojekcie
            // 
            this.colRozliczonoWprojekcie.Caption = "Rozliczono w projekcie";
            this.colRozliczonoWprojekcie.FieldName = "RozliczonoWprojekcie";
            this.colRozliczonoWprojekcie.Name = "colRozliczonoWprojekcie";
            this.colRozliczonoWprojekcie.Visible = true;
            this.colRozliczonoWprojekcie.VisibleIndex = 16;
            this.colRozliczonoWprojekcie.Width = 127;
            // 
            // colDataRozliczeniaOd
            // 
            this.colDataRozliczeniaOd.Caption = "Data rozliczenia od";
            this.colDataRozliczeniaOd.FieldName = "DataRozliczeniaOd";
            this.colDataRozliczeniaOd.Name = "colDataRozliczeniaOd";
            this.colDataRozliczeniaOd.Visible = true;
            this.colDataRozliczeniaOd.VisibleIndex = 17;
            this.colDataRozliczeniaOd.Width = 110;
            // 
            // colDataRozliczeniaDo
            // 
            this.colDataRozliczeniaDo.Caption = "Data rozliczenia do";
            this.colDataRozliczeniaDo.FieldName = "DataRozliczeniaDo";
            this.colDataRozliczeniaDo.Name = "colDataRozliczeniaDo";
            this.colDataRozliczeniaDo.Visible = true;
            this.colDataRozliczeniaDo.VisibleIndex = 18;
            this.colDataRozliczeniaDo.Width = 113;
            // 
            // colNaleznoscWykonawcyKwota
            // 
            this.colNaleznoscWykonawcyKwota.Caption = "Należność wykonawcy kwota";
            this.colNaleznoscWykonawcyKwota.FieldName = "NaleznoscWykonawcyKwota";
            this.colNaleznoscWykonawcyKwota.Name = "colNaleznoscWykonawcyKwota";
            this.colNaleznoscWykonawcyKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NaleznoscWykonawcyKwota", "{0:N2}")});
            this.colNaleznoscWykonawcyKwota.Visible = true;
            this.colNaleznoscWykonawcyKwota.VisibleIndex = 19;
            this.colNaleznoscWykonawcyKwota.Width = 162;
            // 
            // colNaleznoscZUSKwota
            // 
            this.colNaleznoscZUSKwota.Caption = "Należność ZUS kwota";
            this.colNaleznoscZUSKwota.FieldName = "NaleznoscZUSKwota";
            this.colNaleznoscZUSKwota.Name = "colNaleznoscZUSKwota";
            this.colNaleznoscZUSKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NaleznoscZUSKwota", "{0:N2}")});
            this.colNaleznoscZUSKwota.Visible = true;
            this.colNaleznoscZUSKwota.VisibleIndex = 20;
            this.colNaleznoscZUSKwota.Width = 125;
            // 
            // colNaleznoscPodatekKwota
            // 
            this.colNaleznoscPodatekKwota.Caption = "Należność podatek kwota";
            this.colNaleznoscPodatekKwota.FieldName = "NaleznoscPodatekKwota";
            this.colNaleznoscPodatekKwota.Name = "colNaleznoscPodatekKwota";
            this.colNaleznoscPodatekKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NaleznoscPodatekKwota", "{0:N2}")});
            this.colNaleznoscPodatekKwota.Visible = true;
            this.colNaleznoscPodatekKwota.VisibleIndex = 21;
            this.colNaleznoscPodatekKwota.Width = 145;
            // 
            // colWartoscRachunku
            // 
            this.colWartoscRachunku.Caption = "Wartość rachunku";
            this.colWartoscRachunku.FieldName = "WartoscRachunku";
            this.colWartoscRachunku.Name = "colWartoscRachunku";
            this.colWartoscRachunku.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscRachunku", "{0:N2}")});
            this.colWartoscRachunku.Visible = true;
            this.colWartoscRachunku.VisibleIndex = 22;
            this.colWartoscRachunku.Width = 110;
            // 
            // SprawagridColumn
            // 
            this.SprawagridColumn.Caption = "Sprawa";
            this.SprawagridColumn.FieldName = "Umowa1.SlownikSprawa.Nazwa";
            this.SprawagridColumn.Name = "SprawagridColumn";
            this.SprawagridColumn.Visible = true;
            this.SprawagridColumn.VisibleIndex = 23;
            // 
            // NipgridColumn
            // 
            this.NipgridColumn.Caption = "Nip";
            this.NipgridColumn.FieldName = "Kontrahenci.Nip";
            this.NipgridColumn.Name = "NipgridColumn";
            this.NipgridColumn.Visible = true;
            this.NipgridColumn.VisibleIndex = 6;
            this.NipgridColumn.Width = 109;
            // 
            // PeselgridColumn
            // 
            this.PeselgridColumn.Caption = "Pesel";
            this.PeselgridColumn.FieldName = "Kontrahenci.Pesel";
            this.PeselgridColumn.Name = "PeselgridColumn";
            this.PeselgridColumn.Visible = true;
            this.PeselgridColumn.VisibleIndex = 7;
            this.PeselgridColumn.Width = 136;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OkresfromToUserControl);
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 126);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1080, 359);
            this.groupControl1.TabIndex = 0;
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(895, 25);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(769, 28);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 19;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(676, 28);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 20);
            this.FiltrcheckEdit.TabIndex = 18;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(133, 27);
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
            this.EdycjasimpleButton.Location = new System.Drawing.Point(6, 25);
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
            this.NowaksimpleButton.Location = new System.Drawing.Point(260, 27);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 15;
            this.NowaksimpleButton.Text = "Nowa";
            this.NowaksimpleButton.Visible = false;
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.MainMenuribbonControl.SearchEditItem,
            this.DrukujbarSubItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 10;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.UmowyribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1080, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.DrukujbarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // UmowyribbonPage
            // 
            this.UmowyribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.UmowyribbonPage.Name = "UmowyribbonPage";
            this.UmowyribbonPage.Text = "Umowy";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            this.ribbonPageGroup1.Visible = false;
            // 
            // OkresfromToUserControl
            // 
            this.OkresfromToUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkresfromToUserControl.Location = new System.Drawing.Point(5, 329);
            this.OkresfromToUserControl.Name = "OkresfromToUserControl";
            this.OkresfromToUserControl.Size = new System.Drawing.Size(211, 25);
            this.OkresfromToUserControl.TabIndex = 42;
            this.OkresfromToUserControl.DateRangeChanged += new Sekretariat.Base.FromToUserControl.DateRangeChangedEventHandler(this.OkresfromToUserControl_DateRangeChanged);
            // 
            // ListaRachunkowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 485);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ListaRachunkowFRM.IconOptions.Icon")));
            this.Name = "ListaRachunkowFRM";
            this.Text = "Lista rachunków";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.umowaRachunkiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RachunkigridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage UmowyribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private System.Windows.Forms.BindingSource umowaRachunkiBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiot;
        private DevExpress.XtraGrid.Columns.GridColumn colIsProtokolOdbioru;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOswiadczeniePodatkowe;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNaleznoscWykonawcy;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNaleznoscZUS;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNaleznoscPodatek;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPelny;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscWykonawcy;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscZUS;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscPodatek;
        private DevExpress.XtraGrid.Columns.GridColumn colRozliczonoWprojekcie;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRozliczeniaOd;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRozliczeniaDo;
        private DevExpress.XtraGrid.Columns.GridColumn NrumowygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PrzedmiotUmowygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscWykonawcyKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscZUSKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscPodatekKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscRachunku;
        private DevExpress.XtraGrid.Columns.GridColumn SprawagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NipgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeselgridColumn;
        private Sekretariat.Base.FromToUserControl OkresfromToUserControl;
    }
}
