namespace Sekretariat.Wyposazenie {
    partial class PracownicyFRM {
        private global::DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private global::DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private global::DevExpress.XtraEditors.GroupControl groupControl1;
        public global::DevExpress.XtraGrid.GridControl PracgridControl;
        public global::DevExpress.XtraGrid.Views.Grid.GridView PracownicygridView;
        private global::DevExpress.XtraGrid.Columns.GridColumn Ope_Kod;
        private global::DevExpress.XtraGrid.Columns.GridColumn Ope_Imie;
        private global::DevExpress.XtraGrid.Columns.GridColumn Ope_Nazwisko;
        private global::DevExpress.XtraEditors.GroupControl ZasobygroupControl;
        private global::DevExpress.XtraTreeList.TreeList ZasobytreeList;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn NumerPelnytreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn NazwatreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn NrEwidencyjnytreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn NrSeryjnytreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn TyptreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn EantreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn GrupatreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn DataProdukcjitreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn StatustreeListColumn;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn DataZakuputreeListColumn;
        private global::DevExpress.XtraEditors.GroupControl groupControl2;
        private global::DevExpress.XtraTreeList.TreeList NieprzypisanetreeList;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
        private global::DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private global::DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private global::DevExpress.XtraBars.BarButtonItem ListaZasobowbarButtonItem;
        private global::DevExpress.XtraBars.BarButtonItem ProtokolPrzekazaniabarButtonItem;
        private global::DevExpress.XtraBars.BarButtonItem DelegacjabarButtonItem;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private global::DevExpress.XtraBars.Ribbon.RibbonPage WyposazenieribbonPage1;
        private global::DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.PracgridControl = new DevExpress.XtraGrid.GridControl();
            this.PracownicygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ope_Kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_Imie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_Nazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ZasobygroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ZasobytreeList = new DevExpress.XtraTreeList.TreeList();
            this.NumerPelnytreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.NazwatreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.NrEwidencyjnytreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.NrSeryjnytreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TyptreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.EantreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.GrupatreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.DataProdukcjitreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.StatustreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.DataZakuputreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.NieprzypisanetreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.ListaZasobowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ProtokolPrzekazaniabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DelegacjabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.WyposazenieribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PracgridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZasobygroupControl)).BeginInit();
            this.ZasobygroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZasobytreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NieprzypisanetreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            this.SuspendLayout();
            
            // splitContainerControl1
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1015, 474);
            this.splitContainerControl1.SplitterPosition = 329;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            
            // groupControl1
            this.groupControl1.Controls.Add(this.PracgridControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(329, 474);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Pracownicy";
            
            // PracgridControl
            this.PracgridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PracgridControl.Location = new System.Drawing.Point(2, 22);
            this.PracgridControl.MainView = this.PracownicygridView;
            this.PracgridControl.Name = "PracgridControl";
            this.PracgridControl.Size = new System.Drawing.Size(325, 450);
            this.PracgridControl.TabIndex = 1;
            this.PracgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PracownicygridView});
            
            // PracownicygridView
            this.PracownicygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Ope_Kod,
            this.Ope_Imie,
            this.Ope_Nazwisko});
            this.PracownicygridView.GridControl = this.PracgridControl;
            this.PracownicygridView.Name = "PracownicygridView";
            this.PracownicygridView.OptionsDetail.ShowDetailTabs = false;
            this.PracownicygridView.OptionsView.ShowAutoFilterRow = true;
            this.PracownicygridView.OptionsView.ShowDetailButtons = false;
            this.PracownicygridView.OptionsView.ShowGroupPanel = false;
            this.PracownicygridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.PracownicygridView_FocusedRowChanged);
            
            // Ope_Kod
            this.Ope_Kod.Caption = "Login";
            this.Ope_Kod.FieldName = "Kod";
            this.Ope_Kod.Name = "Ope_Kod";
            this.Ope_Kod.OptionsColumn.AllowEdit = false;
            this.Ope_Kod.Visible = true;
            this.Ope_Kod.VisibleIndex = 0;
            
            // Ope_Imie
            this.Ope_Imie.Caption = "Imie";
            this.Ope_Imie.FieldName = "Imie";
            this.Ope_Imie.Name = "Ope_Imie";
            this.Ope_Imie.OptionsColumn.AllowEdit = false;
            this.Ope_Imie.Visible = true;
            this.Ope_Imie.VisibleIndex = 1;
            
            // Ope_Nazwisko
            this.Ope_Nazwisko.Caption = "Nazwisko";
            this.Ope_Nazwisko.FieldName = "Nazwisko";
            this.Ope_Nazwisko.Name = "Ope_Nazwisko";
            this.Ope_Nazwisko.OptionsColumn.AllowEdit = false;
            this.Ope_Nazwisko.Visible = true;
            this.Ope_Nazwisko.VisibleIndex = 2;
            
            // splitContainerControl2
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.ZasobygroupControl);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(681, 474);
            this.splitContainerControl2.SplitterPosition = 448;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            
            // ZasobygroupControl
            this.ZasobygroupControl.Controls.Add(this.ZasobytreeList);
            this.ZasobygroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZasobygroupControl.Location = new System.Drawing.Point(0, 0);
            this.ZasobygroupControl.Name = "ZasobygroupControl";
            this.ZasobygroupControl.Size = new System.Drawing.Size(448, 474);
            this.ZasobygroupControl.TabIndex = 0;
            this.ZasobygroupControl.Text = "Przypisane zasoby";
            
            // ZasobytreeList
            this.ZasobytreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.NumerPelnytreeListColumn,
            this.NazwatreeListColumn,
            this.NrEwidencyjnytreeListColumn,
            this.NrSeryjnytreeListColumn,
            this.TyptreeListColumn,
            this.EantreeListColumn,
            this.treeListColumn1,
            this.GrupatreeListColumn,
            this.DataProdukcjitreeListColumn,
            this.StatustreeListColumn,
            this.DataZakuputreeListColumn});
            this.ZasobytreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZasobytreeList.Location = new System.Drawing.Point(2, 22);
            this.ZasobytreeList.Name = "ZasobytreeList";
            this.ZasobytreeList.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.ZasobytreeList.OptionsBehavior.Editable = false;
            this.ZasobytreeList.OptionsView.AutoWidth = false;
            this.ZasobytreeList.Size = new System.Drawing.Size(444, 450);
            this.ZasobytreeList.TabIndex = 0;
            this.ZasobytreeList.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.ZasobytreeList_AfterDragNode);
            this.ZasobytreeList.DoubleClick += new System.EventHandler(this.ZasobytreeList_DoubleClick);
            this.ZasobytreeList.DragDrop += new System.Windows.Forms.DragEventHandler(this.ZasobytreeList_DragDrop);
            this.ZasobytreeList.DragEnter += new System.Windows.Forms.DragEventHandler(this.ZasobytreeList_DragEnter);
            
            // NumerPelnytreeListColumn
            this.NumerPelnytreeListColumn.Caption = "Numer";
            this.NumerPelnytreeListColumn.FieldName = "NumerPelny";
            this.NumerPelnytreeListColumn.Name = "NumerPelnytreeListColumn";
            this.NumerPelnytreeListColumn.Visible = true;
            this.NumerPelnytreeListColumn.VisibleIndex = 0;
            this.NumerPelnytreeListColumn.Width = 120;
            
            // NazwatreeListColumn
            this.NazwatreeListColumn.Caption = "Nazwa";
            this.NazwatreeListColumn.FieldName = "Nazwa";
            this.NazwatreeListColumn.Name = "NazwatreeListColumn";
            this.NazwatreeListColumn.Visible = true;
            this.NazwatreeListColumn.VisibleIndex = 1;
            this.NazwatreeListColumn.Width = 150;
            
            // NrEwidencyjnytreeListColumn
            this.NrEwidencyjnytreeListColumn.Caption = "Nr ewidencyjny";
            this.NrEwidencyjnytreeListColumn.FieldName = "NrEwidencyjny";
            this.NrEwidencyjnytreeListColumn.Name = "NrEwidencyjnytreeListColumn";
            this.NrEwidencyjnytreeListColumn.Visible = true;
            this.NrEwidencyjnytreeListColumn.VisibleIndex = 2;
            this.NrEwidencyjnytreeListColumn.Width = 100;
            
            // NrSeryjnytreeListColumn
            this.NrSeryjnytreeListColumn.Caption = "Nr seryjny";
            this.NrSeryjnytreeListColumn.FieldName = "NrSeryjny";
            this.NrSeryjnytreeListColumn.Name = "NrSeryjnytreeListColumn";
            this.NrSeryjnytreeListColumn.Visible = true;
            this.NrSeryjnytreeListColumn.VisibleIndex = 3;
            this.NrSeryjnytreeListColumn.Width = 100;
            
            // TyptreeListColumn
            this.TyptreeListColumn.Caption = "Typ";
            this.TyptreeListColumn.FieldName = "Typ";
            this.TyptreeListColumn.Name = "TyptreeListColumn";
            this.TyptreeListColumn.Visible = true;
            this.TyptreeListColumn.VisibleIndex = 4;
            this.TyptreeListColumn.Width = 80;
            
            // EantreeListColumn
            this.EantreeListColumn.Caption = "Ean";
            this.EantreeListColumn.FieldName = "Ean";
            this.EantreeListColumn.Name = "EantreeListColumn";
            this.EantreeListColumn.Visible = true;
            this.EantreeListColumn.VisibleIndex = 5;
            this.EantreeListColumn.Width = 100;
            
            // treeListColumn1
            this.treeListColumn1.Caption = "Nr katalogowy";
            this.treeListColumn1.FieldName = "Nr katalogowy";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 6;
            this.treeListColumn1.Width = 100;
            
            // GrupatreeListColumn
            this.GrupatreeListColumn.Caption = "Grupa";
            this.GrupatreeListColumn.FieldName = "Grupa";
            this.GrupatreeListColumn.Name = "GrupatreeListColumn";
            this.GrupatreeListColumn.Visible = true;
            this.GrupatreeListColumn.VisibleIndex = 7;
            this.GrupatreeListColumn.Width = 100;
            
            // DataProdukcjitreeListColumn
            this.DataProdukcjitreeListColumn.Caption = "Data produkcji";
            this.DataProdukcjitreeListColumn.FieldName = "DataProdukcji";
            this.DataProdukcjitreeListColumn.Name = "DataProdukcjitreeListColumn";
            this.DataProdukcjitreeListColumn.Visible = true;
            this.DataProdukcjitreeListColumn.VisibleIndex = 8;
            
            // StatustreeListColumn
            this.StatustreeListColumn.Caption = "Status";
            this.StatustreeListColumn.FieldName = "Status";
            this.StatustreeListColumn.Name = "StatustreeListColumn";
            this.StatustreeListColumn.Visible = true;
            this.StatustreeListColumn.VisibleIndex = 9;
            this.StatustreeListColumn.Width = 100;
            
            // DataZakuputreeListColumn
            this.DataZakuputreeListColumn.Caption = "Data zakupu";
            this.DataZakuputreeListColumn.FieldName = "Data zakupu";
            this.DataZakuputreeListColumn.Name = "DataZakuputreeListColumn";
            this.DataZakuputreeListColumn.Visible = true;
            this.DataZakuputreeListColumn.VisibleIndex = 10;
            
            // groupControl2
            this.groupControl2.Controls.Add(this.NieprzypisanetreeList);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(228, 474);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Zasoby nieprzypisane";
            
            // NieprzypisanetreeList
            this.NieprzypisanetreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7,
            this.treeListColumn8,
            this.treeListColumn9,
            this.treeListColumn10,
            this.treeListColumn11,
            this.treeListColumn12});
            this.NieprzypisanetreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NieprzypisanetreeList.KeyFieldName = "Id";
            this.NieprzypisanetreeList.Location = new System.Drawing.Point(2, 22);
            this.NieprzypisanetreeList.Name = "NieprzypisanetreeList";
            this.NieprzypisanetreeList.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.NieprzypisanetreeList.OptionsBehavior.Editable = false;
            this.NieprzypisanetreeList.OptionsBehavior.EnableFiltering = true;
            this.NieprzypisanetreeList.OptionsView.AutoWidth = false;
            this.NieprzypisanetreeList.ParentFieldName = "Zestaw";
            this.NieprzypisanetreeList.Size = new System.Drawing.Size(224, 450);
            this.NieprzypisanetreeList.TabIndex = 1;
            this.NieprzypisanetreeList.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.NieprzypisanetreeList_AfterDragNode);
            this.NieprzypisanetreeList.DoubleClick += new System.EventHandler(this.NieprzypisanetreeList_DoubleClick);
            this.NieprzypisanetreeList.DragDrop += new System.Windows.Forms.DragEventHandler(this.NieprzypisanetreeList_DragDrop);
            this.NieprzypisanetreeList.DragEnter += new System.Windows.Forms.DragEventHandler(this.NieprzypisanetreeList_DragEnter);
            
            // treeListColumn2
            this.treeListColumn2.Caption = "Numer";
            this.treeListColumn2.FieldName = "NumerPelny";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 120;
            
            // treeListColumn3
            this.treeListColumn3.Caption = "Nazwa";
            this.treeListColumn3.FieldName = "Nazwa";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 1;
            this.treeListColumn3.Width = 150;
            
            // treeListColumn4
            this.treeListColumn4.Caption = "Nr ewidencyjny";
            this.treeListColumn4.FieldName = "NrEwidencyjny";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 2;
            this.treeListColumn4.Width = 100;
            
            // treeListColumn5
            this.treeListColumn5.Caption = "Nr seryjny";
            this.treeListColumn5.FieldName = "NrSeryjny";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 3;
            this.treeListColumn5.Width = 100;
            
            // treeListColumn6
            this.treeListColumn6.Caption = "Typ";
            this.treeListColumn6.FieldName = "Typ";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 4;
            this.treeListColumn6.Width = 80;
            
            // treeListColumn7
            this.treeListColumn7.Caption = "Ean";
            this.treeListColumn7.FieldName = "Ean";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 5;
            this.treeListColumn7.Width = 100;
            
            // treeListColumn8
            this.treeListColumn8.Caption = "Nr katalogowy";
            this.treeListColumn8.FieldName = "Nr katalogowy";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 6;
            this.treeListColumn8.Width = 100;
            
            // treeListColumn9
            this.treeListColumn9.Caption = "Grupa";
            this.treeListColumn9.FieldName = "Grupa";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 7;
            this.treeListColumn9.Width = 100;
            
            // treeListColumn10
            this.treeListColumn10.Caption = "Data produkcji";
            this.treeListColumn10.FieldName = "DataProdukcji";
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 8;
            
            // treeListColumn11
            this.treeListColumn11.Caption = "Status";
            this.treeListColumn11.FieldName = "Status";
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.Visible = true;
            this.treeListColumn11.VisibleIndex = 9;
            this.treeListColumn11.Width = 100;
            
            // treeListColumn12
            this.treeListColumn12.Caption = "Data zakupu";
            this.treeListColumn12.FieldName = "Data zakupu";
            this.treeListColumn12.Name = "treeListColumn12";
            this.treeListColumn12.Visible = true;
            this.treeListColumn12.VisibleIndex = 10;
            
            // MainMenuribbonControl
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.ExpandCollapseItem.Name = "";
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.DrukujbarSubItem,
            this.DelegacjabarButtonItem,
            this.barButtonItem1,
            this.ListaZasobowbarButtonItem,
            this.ProtokolPrzekazaniabarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 7;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.WyposazenieribbonPage1});
            this.MainMenuribbonControl.SelectedPage = this.WyposazenieribbonPage1;
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1015, 118);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            
            // DrukujbarSubItem
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ListaZasobowbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ProtokolPrzekazaniabarButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText));
            
            // ListaZasobowbarButtonItem
            this.ListaZasobowbarButtonItem.Caption = "Lista zasobów";
            this.ListaZasobowbarButtonItem.Id = 5;
            this.ListaZasobowbarButtonItem.Name = "ListaZasobowbarButtonItem";
            this.ListaZasobowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaZasobowbarButtonItem_ItemClick);
            
            // ProtokolPrzekazaniabarButtonItem
            this.ProtokolPrzekazaniabarButtonItem.Caption = "Protokół przekazania";
            this.ProtokolPrzekazaniabarButtonItem.Id = 6;
            this.ProtokolPrzekazaniabarButtonItem.Name = "ProtokolPrzekazaniabarButtonItem";
            this.ProtokolPrzekazaniabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProtokolPrzekazaniabarButtonItem_ItemClick);
            
            // DelegacjabarButtonItem
            this.DelegacjabarButtonItem.Caption = "Zaznaczoną delegację";
            this.DelegacjabarButtonItem.Id = 3;
            this.DelegacjabarButtonItem.Name = "DelegacjabarButtonItem";
            
            // barButtonItem1
            this.barButtonItem1.Caption = "Lista delegacji";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            
            // WyposazenieribbonPage1
            this.WyposazenieribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.WyposazenieribbonPage1.Name = "WyposazenieribbonPage1";
            this.WyposazenieribbonPage1.Text = "Wyposażenie";
            
            // ribbonPageGroup1
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            
            // PracownicyFRM
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 474);
            this.Controls.Add(this.MainMenuribbonControl);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "PracownicyFRM";
            this.Text = "Pracownicy";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PracgridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZasobygroupControl)).EndInit();
            this.ZasobygroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZasobytreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NieprzypisanetreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
