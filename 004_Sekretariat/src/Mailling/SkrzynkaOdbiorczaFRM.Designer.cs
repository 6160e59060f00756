namespace Sekretariat.Mailling
{
    partial class SkrzynkaOdbiorczaFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkrzynkaOdbiorczaFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.NowadropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.KorespondencjaOtrzymanabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaWyslanabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PobierzsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MaileOdbiorczagridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wiadomosciEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MaileOdbiorczagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OkresgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SkrzynkagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFolder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontoPocztowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrescHtml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrescTekst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusWiadomosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDostepnyHTML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscZalacznikow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWodpowiedzi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessageId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.PodgladdockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.PodgladrichEditControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaileOdbiorczagridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wiadomosciEmailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaileOdbiorczagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.PodgladdockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OkresfromToUserControl);
            this.groupControl1.Controls.Add(this.NowadropDownButton);
            this.groupControl1.Controls.Add(this.PobierzsimpleButton);
            this.groupControl1.Controls.Add(this.MaileOdbiorczagridControl);
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1118, 587);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Wiadomości email";
            // 
            // NowadropDownButton
            // 
            this.NowadropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.NowadropDownButton.DropDownControl = this.popupMenu1;
            this.NowadropDownButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowadropDownButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowadropDownButton.Location = new System.Drawing.Point(5, 28);
            this.NowadropDownButton.Name = "NowadropDownButton";
            this.NowadropDownButton.Size = new System.Drawing.Size(110, 23);
            this.NowadropDownButton.TabIndex = 0;
            this.NowadropDownButton.Text = "Nowa";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.KorespondencjaOtrzymanabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KorespondencjaWyslanabarButtonItem)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // KorespondencjaOtrzymanabarButtonItem
            // 
            this.KorespondencjaOtrzymanabarButtonItem.Caption = "Korespondencja otrzymana";
            this.KorespondencjaOtrzymanabarButtonItem.Id = 0;
            this.KorespondencjaOtrzymanabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeopen";
            this.KorespondencjaOtrzymanabarButtonItem.Name = "KorespondencjaOtrzymanabarButtonItem";
            this.KorespondencjaOtrzymanabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KorespondencjaOtrzymanabarButtonItem_ItemClick);
            // 
            // KorespondencjaWyslanabarButtonItem
            // 
            this.KorespondencjaWyslanabarButtonItem.Caption = "Korespondencja wysłana";
            this.KorespondencjaWyslanabarButtonItem.Id = 1;
            this.KorespondencjaWyslanabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_send";
            this.KorespondencjaWyslanabarButtonItem.Name = "KorespondencjaWyslanabarButtonItem";
            this.KorespondencjaWyslanabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KorespondencjaWyslanabarButtonItem_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.KorespondencjaOtrzymanabarButtonItem,
            this.KorespondencjaWyslanabarButtonItem});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1139, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 587);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1139, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 587);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1139, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 587);
            // 
            // PobierzsimpleButton
            // 
            this.PobierzsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow2down";
            this.PobierzsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PobierzsimpleButton.Location = new System.Drawing.Point(316, 28);
            this.PobierzsimpleButton.Name = "PobierzsimpleButton";
            this.PobierzsimpleButton.Size = new System.Drawing.Size(144, 23);
            this.PobierzsimpleButton.TabIndex = 3;
            this.PobierzsimpleButton.Text = "Pobierz wiadomości";
            this.PobierzsimpleButton.Click += new System.EventHandler(this.PobierzsimpleButton_Click);
            // 
            // MaileOdbiorczagridControl
            // 
            this.MaileOdbiorczagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MaileOdbiorczagridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.MaileOdbiorczagridControl.DataSource = this.wiadomosciEmailBindingSource;
            this.MaileOdbiorczagridControl.Location = new System.Drawing.Point(5, 58);
            this.MaileOdbiorczagridControl.MainView = this.MaileOdbiorczagridView;
            this.MaileOdbiorczagridControl.Name = "MaileOdbiorczagridControl";
            this.MaileOdbiorczagridControl.Size = new System.Drawing.Size(1108, 491);
            this.MaileOdbiorczagridControl.TabIndex = 7;
            this.MaileOdbiorczagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MaileOdbiorczagridView});
            this.MaileOdbiorczagridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MaileOdbiorczagridControl_MouseDoubleClick);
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
            // wiadomosciEmailBindingSource
            // 
            this.wiadomosciEmailBindingSource.DataSource = typeof(Sekretariat.Base.DataBase.WiadomosciEmail);
            // 
            // MaileOdbiorczagridView
            // 
            this.MaileOdbiorczagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OkresgridColumn,
            this.SkrzynkagridColumn,
            this.colFolder,
            this.colId,
            this.colGuid,
            this.colKontoPocztowe,
            this.colData,
            this.colOdNazwa,
            this.colOdEmail,
            this.colDo,
            this.colDw,
            this.colUDW,
            this.colTemat,
            this.colTrescHtml,
            this.colTrescTekst,
            this.colUID,
            this.colStatusWiadomosci,
            this.colDostepnyHTML,
            this.colIloscZalacznikow,
            this.colWodpowiedzi,
            this.colMessageId,
            this.colReferencje});
            this.MaileOdbiorczagridView.GridControl = this.MaileOdbiorczagridControl;
            this.MaileOdbiorczagridView.GroupCount = 1;
            this.MaileOdbiorczagridView.Name = "MaileOdbiorczagridView";
            this.MaileOdbiorczagridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.MaileOdbiorczagridView.OptionsBehavior.Editable = false;
            this.MaileOdbiorczagridView.OptionsView.ShowAutoFilterRow = true;
            this.MaileOdbiorczagridView.OptionsView.ShowGroupPanel = false;
            this.MaileOdbiorczagridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.OkresgridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.MaileOdbiorczagridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MaileOdbiorczagridView_FocusedRowChanged);
            // 
            // OkresgridColumn
            // 
            this.OkresgridColumn.Caption = "Okres";
            this.OkresgridColumn.FieldName = "Okres";
            this.OkresgridColumn.Name = "OkresgridColumn";
            this.OkresgridColumn.Visible = true;
            this.OkresgridColumn.VisibleIndex = 0;
            // 
            // SkrzynkagridColumn
            // 
            this.SkrzynkagridColumn.Caption = "Skrzynka";
            this.SkrzynkagridColumn.FieldName = "Skrzynka.Nazwa";
            this.SkrzynkagridColumn.Name = "SkrzynkagridColumn";
            this.SkrzynkagridColumn.Visible = true;
            this.SkrzynkagridColumn.VisibleIndex = 1;
            // 
            // colFolder
            // 
            this.colFolder.FieldName = "Folder";
            this.colFolder.Name = "colFolder";
            this.colFolder.Visible = true;
            this.colFolder.VisibleIndex = 0;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colGuid
            // 
            this.colGuid.FieldName = "Guid";
            this.colGuid.Name = "colGuid";
            // 
            // colKontoPocztowe
            // 
            this.colKontoPocztowe.FieldName = "KontoPocztowe";
            this.colKontoPocztowe.Name = "colKontoPocztowe";
            // 
            // colData
            // 
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 2;
            // 
            // colOdNazwa
            // 
            this.colOdNazwa.Caption = "Od nazwa";
            this.colOdNazwa.FieldName = "OdNazwa";
            this.colOdNazwa.Name = "colOdNazwa";
            this.colOdNazwa.Visible = true;
            this.colOdNazwa.VisibleIndex = 3;
            // 
            // colOdEmail
            // 
            this.colOdEmail.Caption = "Od email";
            this.colOdEmail.FieldName = "OdEmail";
            this.colOdEmail.Name = "colOdEmail";
            this.colOdEmail.Visible = true;
            this.colOdEmail.VisibleIndex = 4;
            // 
            // colDo
            // 
            this.colDo.FieldName = "Do";
            this.colDo.Name = "colDo";
            this.colDo.Visible = true;
            this.colDo.VisibleIndex = 5;
            // 
            // colDw
            // 
            this.colDw.FieldName = "Dw";
            this.colDw.Name = "colDw";
            this.colDw.Visible = true;
            this.colDw.VisibleIndex = 6;
            // 
            // colUDW
            // 
            this.colUDW.FieldName = "UDW";
            this.colUDW.Name = "colUDW";
            this.colUDW.Visible = true;
            this.colUDW.VisibleIndex = 7;
            // 
            // colTemat
            // 
            this.colTemat.FieldName = "Temat";
            this.colTemat.Name = "colTemat";
            this.colTemat.Visible = true;
            this.colTemat.VisibleIndex = 8;
            // 
            // colTrescHtml
            // 
            this.colTrescHtml.FieldName = "TrescHtml";
            this.colTrescHtml.Name = "colTrescHtml";
            // 
            // colTrescTekst
            // 
            this.colTrescTekst.FieldName = "TrescTekst";
            this.colTrescTekst.Name = "colTrescTekst";
            this.colTrescTekst.Visible = true;
            this.colTrescTekst.VisibleIndex = 9;
            // 
            // colUID
            // 
            this.colUID.FieldName = "UID";
            this.colUID.Name = "colUID";
            // 
            // colStatusWiadomosci
            // 
            this.colStatusWiadomosci.FieldName = "StatusWiadomosci";
            this.colStatusWiadomosci.Name = "colStatusWiadomosci";
            // 
            // colDostepnyHTML
            // 
            this.colDostepnyHTML.FieldName = "DostepnyHTML";
            this.colDostepnyHTML.Name = "colDostepnyHTML";
            // 
            // colIloscZalacznikow
            // 
            this.colIloscZalacznikow.Caption = "Ilość załaczników";
            this.colIloscZalacznikow.FieldName = "IloscZalacznikow";
            this.colIloscZalacznikow.Name = "colIloscZalacznikow";
            this.colIloscZalacznikow.Visible = true;
            this.colIloscZalacznikow.VisibleIndex = 10;
            // 
            // colWodpowiedzi
            // 
            this.colWodpowiedzi.FieldName = "Wodpowiedzi";
            this.colWodpowiedzi.Name = "colWodpowiedzi";
            this.colWodpowiedzi.Visible = true;
            this.colWodpowiedzi.VisibleIndex = 11;
            // 
            // colMessageId
            // 
            this.colMessageId.FieldName = "MessageId";
            this.colMessageId.Name = "colMessageId";
            this.colMessageId.Visible = true;
            this.colMessageId.VisibleIndex = 12;
            // 
            // colReferencje
            // 
            this.colReferencje.FieldName = "Referencje";
            this.colReferencje.Name = "colReferencje";
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(934, 26);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 6;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(559, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 5;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(466, 30);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 20);
            this.FiltrcheckEdit.TabIndex = 4;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(223, 28);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(87, 23);
            this.UsunsimpleButton.TabIndex = 2;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(121, 28);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(96, 23);
            this.EdycjasimpleButton.TabIndex = 1;
            this.EdycjasimpleButton.Text = "Podgląd";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.hideContainerRight.Controls.Add(this.PodgladdockPanel);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1118, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(21, 587);
            // 
            // PodgladdockPanel
            // 
            this.PodgladdockPanel.Controls.Add(this.dockPanel1_Container);
            this.PodgladdockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PodgladdockPanel.ID = new System.Guid("f360d893-e3c6-46a4-bb60-01070ad29643");
            this.PodgladdockPanel.Location = new System.Drawing.Point(0, 0);
            this.PodgladdockPanel.Name = "PodgladdockPanel";
            this.PodgladdockPanel.OriginalSize = new System.Drawing.Size(744, 200);
            this.PodgladdockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PodgladdockPanel.SavedIndex = 0;
            this.PodgladdockPanel.Size = new System.Drawing.Size(744, 587);
            this.PodgladdockPanel.Text = "Podgląd";
            this.PodgladdockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.PodgladrichEditControl);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(735, 560);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // PodgladrichEditControl
            // 
            this.PodgladrichEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.PodgladrichEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PodgladrichEditControl.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.PodgladrichEditControl.Location = new System.Drawing.Point(0, 0);
            this.PodgladrichEditControl.MenuManager = this.barManager1;
            this.PodgladrichEditControl.Name = "PodgladrichEditControl";
            this.PodgladrichEditControl.ReadOnly = true;
            this.PodgladrichEditControl.Size = new System.Drawing.Size(735, 560);
            this.PodgladrichEditControl.TabIndex = 0;
            // 
            // OkresfromToUserControl
            // 
            this.OkresfromToUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkresfromToUserControl.Location = new System.Drawing.Point(3, 555);
            this.OkresfromToUserControl.Name = "OkresfromToUserControl";
            this.OkresfromToUserControl.Size = new System.Drawing.Size(211, 25);
            this.OkresfromToUserControl.TabIndex = 42;
            this.OkresfromToUserControl.DateRangeChanged += new Sekretariat.Base.FromToUserControl.DateRangeChangedEventHandler(this.OkresfromToUserControl_DateRangeChanged);
            // 
            // SkrzynkaOdbiorczaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 587);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SkrzynkaOdbiorczaFRM.IconOptions.Icon")));
            this.Name = "SkrzynkaOdbiorczaFRM";
            this.Text = "Skrzynka odbiorcza";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaileOdbiorczagridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wiadomosciEmailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaileOdbiorczagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.PodgladdockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraGrid.GridControl MaileOdbiorczagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MaileOdbiorczagridView;
        private DevExpress.XtraEditors.SimpleButton PobierzsimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colGuid;
        private DevExpress.XtraGrid.Columns.GridColumn colKontoPocztowe;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colOdNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOdEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDo;
        private DevExpress.XtraGrid.Columns.GridColumn colDw;
        private DevExpress.XtraGrid.Columns.GridColumn colUDW;
        private DevExpress.XtraGrid.Columns.GridColumn colTemat;
        private DevExpress.XtraGrid.Columns.GridColumn colTrescHtml;
        private DevExpress.XtraGrid.Columns.GridColumn colTrescTekst;
        private DevExpress.XtraGrid.Columns.GridColumn colUID;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageId;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusWiadomosci;
        private DevExpress.XtraGrid.Columns.GridColumn colDostepnyHTML;
        private DevExpress.XtraGrid.Columns.GridColumn colFolder;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscZalacznikow;
        private DevExpress.XtraGrid.Columns.GridColumn colWodpowiedzi;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencje;
        private System.Windows.Forms.BindingSource wiadomosciEmailBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn OkresgridColumn;
        private DevExpress.XtraEditors.DropDownButton NowadropDownButton;
        private DevExpress.XtraGrid.Columns.GridColumn SkrzynkagridColumn;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel PodgladdockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraRichEdit.RichEditControl PodgladrichEditControl;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem KorespondencjaOtrzymanabarButtonItem;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem KorespondencjaWyslanabarButtonItem;
        private Sekretariat.Base.FromToUserControl OkresfromToUserControl;
    }
}
