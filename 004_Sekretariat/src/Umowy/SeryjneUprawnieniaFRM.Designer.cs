namespace Sekretariat.Umowy
{
    partial class SeryjneUprawnieniaFRM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeryjneUprawnieniaFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PrawagridControl = new DevExpress.XtraGrid.GridControl();
            this.UmowaPrawagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DostepnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DzialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OdznaczWszytskosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZaznaczWszystkosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.UmowySeryjneUprawnieniagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PodmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresOdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresDogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UwagigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwalnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MPKgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RejongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WojewodztwogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MiastogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresWypowiedzeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WaloryzacjagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWaloryzacjigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpolkagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrUmowyDodatkowygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SprawagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzedmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzedmiotrepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaPrawagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowySeryjneUprawnieniagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotrepositoryItemMemoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.splitContainerControl1);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1150, 450);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Zmiana uprawnień";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl1.Location = new System.Drawing.Point(12, 55);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.PrawagridControl);
            this.splitContainerControl1.Panel1.Controls.Add(this.OdznaczWszytskosimpleButton);
            this.splitContainerControl1.Panel1.Controls.Add(this.ZaznaczWszystkosimpleButton);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1133, 390);
            this.splitContainerControl1.SplitterPosition = 525;
            this.splitContainerControl1.TabIndex = 4;
            // 
            // PrawagridControl
            // 
            this.PrawagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrawagridControl.Location = new System.Drawing.Point(0, 38);
            this.PrawagridControl.MainView = this.UmowaPrawagridView;
            this.PrawagridControl.Name = "PrawagridControl";
            this.PrawagridControl.Size = new System.Drawing.Size(515, 345);
            this.PrawagridControl.TabIndex = 9;
            this.PrawagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.UmowaPrawagridView});
            // 
            // UmowaPrawagridView
            // 
            this.UmowaPrawagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.DostepnagridColumn,
            this.DzialgridColumn});
            this.UmowaPrawagridView.GridControl = this.PrawagridControl;
            this.UmowaPrawagridView.GroupCount = 1;
            this.UmowaPrawagridView.Name = "UmowaPrawagridView";
            this.UmowaPrawagridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.UmowaPrawagridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.DzialgridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Operator";
            this.gridColumn9.FieldName = "OperatorS";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // DostepnagridColumn
            // 
            this.DostepnagridColumn.Caption = "Dostepna";
            this.DostepnagridColumn.FieldName = "Dostepna";
            this.DostepnagridColumn.Name = "DostepnagridColumn";
            this.DostepnagridColumn.Visible = true;
            this.DostepnagridColumn.VisibleIndex = 1;
            // 
            // DzialgridColumn
            // 
            this.DzialgridColumn.Caption = "Dział";
            this.DzialgridColumn.CustomizationCaption = "Dział";
            this.DzialgridColumn.FieldName = "DzialS";
            this.DzialgridColumn.Name = "DzialgridColumn";
            this.DzialgridColumn.OptionsColumn.AllowEdit = false;
            this.DzialgridColumn.Visible = true;
            this.DzialgridColumn.VisibleIndex = 1;
            // 
            // OdznaczWszytskosimpleButton
            // 
            this.OdznaczWszytskosimpleButton.ImageOptions.ImageUri.Uri = "content/checkbox";
            this.OdznaczWszytskosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OdznaczWszytskosimpleButton.Location = new System.Drawing.Point(136, 9);
            this.OdznaczWszytskosimpleButton.Name = "OdznaczWszytskosimpleButton";
            this.OdznaczWszytskosimpleButton.Size = new System.Drawing.Size(122, 23);
            this.OdznaczWszytskosimpleButton.TabIndex = 8;
            this.OdznaczWszytskosimpleButton.Text = "Odznacz wszystko";
            this.OdznaczWszytskosimpleButton.Click += new System.EventHandler(this.OdznaczWszytskosimpleButton_Click);
            // 
            // ZaznaczWszystkosimpleButton
            // 
            this.ZaznaczWszystkosimpleButton.ImageOptions.ImageUri.Uri = "content/checkbox";
            this.ZaznaczWszystkosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZaznaczWszystkosimpleButton.Location = new System.Drawing.Point(8, 9);
            this.ZaznaczWszystkosimpleButton.Name = "ZaznaczWszystkosimpleButton";
            this.ZaznaczWszystkosimpleButton.Size = new System.Drawing.Size(122, 23);
            this.ZaznaczWszystkosimpleButton.TabIndex = 7;
            this.ZaznaczWszystkosimpleButton.Text = "Zaznacz wszystko";
            this.ZaznaczWszystkosimpleButton.Click += new System.EventHandler(this.ZaznaczWszystkosimpleButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.UmowySeryjneUprawnieniagridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.PrzedmiotrepositoryItemMemoEdit});
            this.gridControl.Size = new System.Drawing.Size(598, 390);
            this.gridControl.TabIndex = 21;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.UmowySeryjneUprawnieniagridView});
            // 
            // UmowySeryjneUprawnieniagridView
            // 
            this.UmowySeryjneUprawnieniagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.RodzajNazwagridColumn,
            this.PodmiotgridColumn,
            this.DatagridColumn,
            this.OkresOdgridColumn,
            this.OkresDogridColumn,
            this.WartoscgridColumn,
            this.UwagigridColumn,
            this.ArchiwalnagridColumn,
            this.MPKgridColumn,
            this.RejongridColumn,
            this.WojewodztwogridColumn,
            this.MiastogridColumn,
            this.OkresWypowiedzeniagridColumn,
            this.WaloryzacjagridColumn,
            this.DataWaloryzacjigridColumn,
            this.SpolkagridColumn,
            this.NrUmowyDodatkowygridColumn,
            this.SprawagridColumn,
            this.PrzedmiotgridColumn});
            this.UmowySeryjneUprawnieniagridView.GridControl = this.gridControl;
            this.UmowySeryjneUprawnieniagridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.UmowySeryjneUprawnieniagridView.Name = "UmowySeryjneUprawnieniagridView";
            this.UmowySeryjneUprawnieniagridView.OptionsSelection.MultiSelect = true;
            this.UmowySeryjneUprawnieniagridView.OptionsView.ColumnAutoWidth = false;
            this.UmowySeryjneUprawnieniagridView.OptionsView.ShowAutoFilterRow = true;
            this.UmowySeryjneUprawnieniagridView.OptionsView.ShowGroupPanel = false;
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Numer";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.OptionsColumn.AllowEdit = false;
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 0;
            this.NumergridColumn.Width = 40;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "Numer pełny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.OptionsColumn.AllowEdit = false;
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 1;
            this.NumerPelnygridColumn.Width = 80;
            // 
            // RodzajNazwagridColumn
            // 
            this.RodzajNazwagridColumn.Caption = "Rodzaj";
            this.RodzajNazwagridColumn.FieldName = "RodzajNazwa";
            this.RodzajNazwagridColumn.Name = "RodzajNazwagridColumn";
            this.RodzajNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajNazwagridColumn.Visible = true;
            this.RodzajNazwagridColumn.VisibleIndex = 2;
            this.RodzajNazwagridColumn.Width = 80;
            // 
            // PodmiotgridColumn
            // 
            this.PodmiotgridColumn.Caption = "Podmiot";
            this.PodmiotgridColumn.FieldName = "Podmiot";
            this.PodmiotgridColumn.Name = "PodmiotgridColumn";
            this.PodmiotgridColumn.OptionsColumn.AllowEdit = false;
            this.PodmiotgridColumn.Visible = true;
            this.PodmiotgridColumn.VisibleIndex = 3;
            this.PodmiotgridColumn.Width = 121;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 4;
            this.DatagridColumn.Width = 60;
            // 
            // OkresOdgridColumn
            // 
            this.OkresOdgridColumn.Caption = "Okres od";
            this.OkresOdgridColumn.FieldName = "OkresOd";
            this.OkresOdgridColumn.Name = "OkresOdgridColumn";
            this.OkresOdgridColumn.OptionsColumn.AllowEdit = false;
            this.OkresOdgridColumn.Visible = true;
            this.OkresOdgridColumn.VisibleIndex = 5;
            this.OkresOdgridColumn.Width = 60;
            // 
            // OkresDogridColumn
            // 
            this.OkresDogridColumn.Caption = "Okres do";
            this.OkresDogridColumn.FieldName = "OkresDo";
            this.OkresDogridColumn.Name = "OkresDogridColumn";
            this.OkresDogridColumn.OptionsColumn.AllowEdit = false;
            this.OkresDogridColumn.Visible = true;
            this.OkresDogridColumn.VisibleIndex = 6;
            this.OkresDogridColumn.Width = 60;
            // 
            // WartoscgridColumn
            // 
            this.WartoscgridColumn.Caption = "Wartość";
            this.WartoscgridColumn.FieldName = "Wartosc";
            this.WartoscgridColumn.Name = "WartoscgridColumn";
            this.WartoscgridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscgridColumn.Visible = true;
            this.WartoscgridColumn.VisibleIndex = 7;
            this.WartoscgridColumn.Width = 120;
            // 
            // UwagigridColumn
            // 
            this.UwagigridColumn.Caption = "Uwagi";
            this.UwagigridColumn.FieldName = "Uwagi";
            this.UwagigridColumn.Name = "UwagigridColumn";
            this.UwagigridColumn.OptionsColumn.AllowEdit = false;
            this.UwagigridColumn.Visible = true;
            this.UwagigridColumn.VisibleIndex = 8;
            this.UwagigridColumn.Width = 240;
            // 
            // ArchiwalnagridColumn
            // 
            this.ArchiwalnagridColumn.Caption = "Archiwalna";
            this.ArchiwalnagridColumn.FieldName = "Archiwalna";
            this.ArchiwalnagridColumn.Name = "ArchiwalnagridColumn";
            this.ArchiwalnagridColumn.Visible = true;
            this.ArchiwalnagridColumn.VisibleIndex = 9;
            // 
            // MPKgridColumn
            // 
            this.MPKgridColumn.Caption = "MPK";
            this.MPKgridColumn.FieldName = "MPK";
            this.MPKgridColumn.Name = "MPKgridColumn";
            this.MPKgridColumn.OptionsColumn.AllowEdit = false;
            this.MPKgridColumn.Visible = true;
            this.MPKgridColumn.VisibleIndex = 10;
            // 
            // RejongridColumn
            // 
            this.RejongridColumn.Caption = "Rejon";
            this.RejongridColumn.FieldName = "Rejon";
            this.RejongridColumn.Name = "RejongridColumn";
            this.RejongridColumn.OptionsColumn.AllowEdit = false;
            this.RejongridColumn.Visible = true;
            this.RejongridColumn.VisibleIndex = 11;
            // 
            // WojewodztwogridColumn
            // 
            this.WojewodztwogridColumn.Caption = "Województwo";
            this.WojewodztwogridColumn.FieldName = "Wojewodztwo";
            this.WojewodztwogridColumn.Name = "WojewodztwogridColumn";
            this.WojewodztwogridColumn.OptionsColumn.AllowEdit = false;
            this.WojewodztwogridColumn.Visible = true;
            this.WojewodztwogridColumn.VisibleIndex = 12;
            // 
            // MiastogridColumn
            // 
            this.MiastogridColumn.Caption = "Miasto";
            this.MiastogridColumn.FieldName = "Miasto";
            this.MiastogridColumn.Name = "MiastogridColumn";
            this.MiastogridColumn.OptionsColumn.AllowEdit = false;
            this.MiastogridColumn.Visible = true;
            this.MiastogridColumn.VisibleIndex = 13;
            // 
            // OkresWypowiedzeniagridColumn
            // 
            this.OkresWypowiedzeniagridColumn.Caption = "Okres Wypowiedzenia";
            this.OkresWypowiedzeniagridColumn.FieldName = "OkresWypowiedzenia";
            this.OkresWypowiedzeniagridColumn.Name = "OkresWypowiedzeniagridColumn";
            this.OkresWypowiedzeniagridColumn.OptionsColumn.AllowEdit = false;
            this.OkresWypowiedzeniagridColumn.Visible = true;
            this.OkresWypowiedzeniagridColumn.VisibleIndex = 14;
            // 
            // WaloryzacjagridColumn
            // 
            this.WaloryzacjagridColumn.Caption = "Waloryzacja";
            this.WaloryzacjagridColumn.FieldName = "Waloryzacja";
            this.WaloryzacjagridColumn.Name = "WaloryzacjagridColumn";
            this.WaloryzacjagridColumn.OptionsColumn.AllowEdit = false;
            this.WaloryzacjagridColumn.Visible = true;
            this.WaloryzacjagridColumn.VisibleIndex = 15;
            // 
            // DataWaloryzacjigridColumn
            // 
            this.DataWaloryzacjigridColumn.Caption = "Data waloryzacji";
            this.DataWaloryzacjigridColumn.FieldName = "DataWaloryzacji";
            this.DataWaloryzacjigridColumn.Name = "DataWaloryzacjigridColumn";
            this.DataWaloryzacjigridColumn.OptionsColumn.AllowEdit = false;
            this.DataWaloryzacjigridColumn.Visible = true;
            this.DataWaloryzacjigridColumn.VisibleIndex = 16;
            // 
            // SpolkagridColumn
            // 
            this.SpolkagridColumn.Caption = "Spółka";
            this.SpolkagridColumn.FieldName = "Spolka";
            this.SpolkagridColumn.Name = "SpolkagridColumn";
            this.SpolkagridColumn.OptionsColumn.AllowEdit = false;
            this.SpolkagridColumn.Visible = true;
            this.SpolkagridColumn.VisibleIndex = 17;
            // 
            // NrUmowyDodatkowygridColumn
            // 
            this.NrUmowyDodatkowygridColumn.Caption = "Nr Umowy dodatkowy";
            this.NrUmowyDodatkowygridColumn.FieldName = "NrUmowyDodatkowy";
            this.NrUmowyDodatkowygridColumn.Name = "NrUmowyDodatkowygridColumn";
            this.NrUmowyDodatkowygridColumn.OptionsColumn.AllowEdit = false;
            this.NrUmowyDodatkowygridColumn.Visible = true;
            this.NrUmowyDodatkowygridColumn.VisibleIndex = 18;
            // 
            // SprawagridColumn
            // 
            this.SprawagridColumn.Caption = "Sprawa";
            this.SprawagridColumn.FieldName = "Sprawa";
            this.SprawagridColumn.Name = "SprawagridColumn";
            this.SprawagridColumn.Visible = true;
            this.SprawagridColumn.VisibleIndex = 19;
            // 
            // PrzedmiotgridColumn
            // 
            this.PrzedmiotgridColumn.Caption = "Przedmiot";
            this.PrzedmiotgridColumn.ColumnEdit = this.PrzedmiotrepositoryItemMemoEdit;
            this.PrzedmiotgridColumn.FieldName = "Przedmiot";
            this.PrzedmiotgridColumn.Name = "PrzedmiotgridColumn";
            this.PrzedmiotgridColumn.Visible = true;
            this.PrzedmiotgridColumn.VisibleIndex = 20;
            // 
            // PrzedmiotrepositoryItemMemoEdit
            // 
            this.PrzedmiotrepositoryItemMemoEdit.Name = "PrzedmiotrepositoryItemMemoEdit";
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(107, 26);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 3;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(12, 26);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(89, 23);
            this.ZapiszsimpleButton.TabIndex = 2;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // SeryjneUprawnieniaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 450);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SeryjneUprawnieniaFRM.IconOptions.Icon")));
            this.Name = "SeryjneUprawnieniaFRM";
            this.Text = "Seryjne uprawnienia";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaPrawagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowySeryjneUprawnieniagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotrepositoryItemMemoEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton OdznaczWszytskosimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZaznaczWszystkosimpleButton;
        private DevExpress.XtraGrid.GridControl PrawagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UmowaPrawagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn DostepnagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DzialgridColumn;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UmowySeryjneUprawnieniagridView;
        private DevExpress.XtraGrid.Columns.GridColumn NumergridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajNazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PodmiotgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresOdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresDogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UwagigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ArchiwalnagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MPKgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RejongridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WojewodztwogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MiastogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresWypowiedzeniagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WaloryzacjagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWaloryzacjigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SpolkagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NrUmowyDodatkowygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SprawagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PrzedmiotgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit PrzedmiotrepositoryItemMemoEdit;
    }
}
