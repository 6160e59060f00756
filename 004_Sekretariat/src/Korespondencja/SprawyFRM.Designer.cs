namespace Sekretariat.Korespondencja
{
    partial class SprawyFRM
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SprawyFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.SprawyPrawagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SprawygridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sprawyPrawaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sprawyDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SprawygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.DataRozpoczecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusSprawyrepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.IdtreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.NumertreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.RodzajtreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ZalacznikigridControl = new DevExpress.XtraGrid.GridControl();
            this.SprawyZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UruchomsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.KasabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawyPrawagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawygridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sprawyPrawaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprawyDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusSprawyrepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawyZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasabuttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SprawyPrawagridView
            // 
            this.SprawyPrawagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.SprawyPrawagridView.GridControl = this.SprawygridControl;
            this.SprawyPrawagridView.Name = "SprawyPrawagridView";
            this.SprawyPrawagridView.OptionsBehavior.Editable = false;
            this.SprawyPrawagridView.OptionsCustomization.AllowGroup = false;
            this.SprawyPrawagridView.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Imię";
            this.gridColumn2.FieldName = "Operatorzy.Imie";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 104;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nazwisko";
            this.gridColumn3.FieldName = "Operatorzy.Nazwisko";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Login";
            this.gridColumn4.FieldName = "Operatorzy.Kod";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Email";
            this.gridColumn5.FieldName = "Operatorzy.Email";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 160;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Stanowisko";
            this.gridColumn6.FieldName = "Operatorzy.Stanowisko";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 311;
            // 
            // SprawygridControl
            // 
            this.SprawygridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.SprawygridControl.DataSource = this.sprawyPrawaBindingSource;
            this.SprawygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.SprawyPrawagridView;
            gridLevelNode1.RelationName = "SprawyPrawa";
            this.SprawygridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.SprawygridControl.Location = new System.Drawing.Point(0, 0);
            this.SprawygridControl.MainView = this.SprawygridView;
            this.SprawygridControl.Name = "SprawygridControl";
            this.SprawygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StatusSprawyrepositoryItemComboBox});
            this.SprawygridControl.Size = new System.Drawing.Size(599, 181);
            this.SprawygridControl.TabIndex = 59;
            this.SprawygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SprawygridView,
            this.SprawyPrawagridView});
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
            // sprawyPrawaBindingSource
            // 
            this.sprawyPrawaBindingSource.DataMember = "SprawyPrawa";
            this.sprawyPrawaBindingSource.DataSource = this.sprawyDataBindingSource;
            // 
            // sprawyDataBindingSource
            // 
            this.sprawyDataBindingSource.AllowNew = true;
            this.sprawyDataBindingSource.DataSource = typeof(Sekretariat.Słowniki.SprawyData);
            // 
            // SprawygridView
            // 
            this.SprawygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn,
            this.DataRozpoczecia,
            this.DataZakonczenia,
            this.Status,
            this.Opis});
            this.SprawygridView.GridControl = this.SprawygridControl;
            this.SprawygridView.Name = "SprawygridView";
            this.SprawygridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
            this.SprawygridView.OptionsNavigation.AutoFocusNewRow = true;
            this.SprawygridView.OptionsView.ColumnAutoWidth = false;
            this.SprawygridView.OptionsView.ShowAutoFilterRow = true;
            this.SprawygridView.OptionsView.ShowGroupPanel = false;
            this.SprawygridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GrupygridView_FocusedRowChanged);
            this.SprawygridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.GrupygridView_RowUpdated);
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            this.NazwagridColumn.Width = 241;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 40;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // DataRozpoczecia
            // 
            this.DataRozpoczecia.Caption = "Data rozpoczęcia";
            this.DataRozpoczecia.FieldName = "DataRozpoczecia";
            this.DataRozpoczecia.Name = "DataRozpoczecia";
            this.DataRozpoczecia.Visible = true;
            this.DataRozpoczecia.VisibleIndex = 1;
            this.DataRozpoczecia.Width = 100;
            // 
            // DataZakonczenia
            // 
            this.DataZakonczenia.Caption = "Data zakończenia";
            this.DataZakonczenia.FieldName = "DataZakonczenia";
            this.DataZakonczenia.Name = "DataZakonczenia";
            this.DataZakonczenia.Visible = true;
            this.DataZakonczenia.VisibleIndex = 2;
            this.DataZakonczenia.Width = 100;
            // 
            // Status
            // 
            this.Status.Caption = "Status";
            this.Status.ColumnEdit = this.StatusSprawyrepositoryItemComboBox;
            this.Status.FieldName = "Status";
            this.Status.Name = "Status";
            this.Status.Visible = true;
            this.Status.VisibleIndex = 3;
            this.Status.Width = 100;
            // 
            // StatusSprawyrepositoryItemComboBox
            // 
            this.StatusSprawyrepositoryItemComboBox.AutoHeight = false;
            this.StatusSprawyrepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusSprawyrepositoryItemComboBox.Name = "StatusSprawyrepositoryItemComboBox";
            // 
            // Opis
            // 
            this.Opis.Caption = "Opis";
            this.Opis.FieldName = "Opis";
            this.Opis.Name = "Opis";
            this.Opis.Visible = true;
            this.Opis.VisibleIndex = 4;
            this.Opis.Width = 200;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.splitContainerControl2);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.KasabuttonEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(919, 525);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lista spraw";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl2.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Location = new System.Drawing.Point(7, 53);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(900, 460);
            this.splitContainerControl2.SplitterPosition = 283;
            this.splitContainerControl2.TabIndex = 64;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.splitContainerControl1.Panel1.Controls.Add(this.SprawygridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(607, 460);
            this.splitContainerControl1.SplitterPosition = 181;
            this.splitContainerControl1.TabIndex = 63;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.IdtreeListColumn,
            this.NumertreeListColumn,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn5,
            this.RodzajtreeListColumn,
            this.treeListColumn6});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsFind.AllowIncrementalSearch = true;
            this.treeList1.Size = new System.Drawing.Size(599, 269);
            this.treeList1.TabIndex = 62;
            this.treeList1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.treeList1_BeforeExpand);
            this.treeList1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            this.treeList1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDoubleClick);
            // 
            // IdtreeListColumn
            // 
            this.IdtreeListColumn.Caption = "Id";
            this.IdtreeListColumn.FieldName = "Id";
            this.IdtreeListColumn.Name = "IdtreeListColumn";
            // 
            // NumertreeListColumn
            // 
            this.NumertreeListColumn.Caption = "Numer";
            this.NumertreeListColumn.FieldName = "Numer";
            this.NumertreeListColumn.Name = "NumertreeListColumn";
            this.NumertreeListColumn.OptionsColumn.AllowEdit = false;
            this.NumertreeListColumn.Visible = true;
            this.NumertreeListColumn.VisibleIndex = 0;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Data";
            this.treeListColumn3.FieldName = "Data";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 1;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Kontrahent";
            this.treeListColumn4.FieldName = "treeListColumn4";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 2;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Dział";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 3;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Status";
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 4;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Temat";
            this.treeListColumn5.FieldName = "Temat";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 5;
            // 
            // RodzajtreeListColumn
            // 
            this.RodzajtreeListColumn.Caption = "Rodzaj";
            this.RodzajtreeListColumn.FieldName = "Rodzaj";
            this.RodzajtreeListColumn.Name = "RodzajtreeListColumn";
            this.RodzajtreeListColumn.OptionsColumn.AllowEdit = false;
            this.RodzajtreeListColumn.Visible = true;
            this.RodzajtreeListColumn.VisibleIndex = 6;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Dotyczy";
            this.treeListColumn6.FieldName = "Dotyczy";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 7;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ZalacznikigridControl);
            this.groupControl2.Controls.Add(this.UruchomsimpleButton);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(283, 460);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Załączniki";
            // 
            // ZalacznikigridControl
            // 
            this.ZalacznikigridControl.AllowDrop = true;
            this.ZalacznikigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZalacznikigridControl.Location = new System.Drawing.Point(5, 54);
            this.ZalacznikigridControl.MainView = this.SprawyZalacznikigridView;
            this.ZalacznikigridControl.Name = "ZalacznikigridControl";
            this.ZalacznikigridControl.Size = new System.Drawing.Size(273, 401);
            this.ZalacznikigridControl.TabIndex = 34;
            this.ZalacznikigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SprawyZalacznikigridView});
            // 
            // SprawyZalacznikigridView
            // 
            this.SprawyZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.SprawyZalacznikigridView.GridControl = this.ZalacznikigridControl;
            this.SprawyZalacznikigridView.Name = "SprawyZalacznikigridView";
            this.SprawyZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.SprawyZalacznikigridView.DoubleClick += new System.EventHandler(this.SprawyZalacznikigridView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // UruchomsimpleButton
            // 
            this.UruchomsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
            this.UruchomsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UruchomsimpleButton.Location = new System.Drawing.Point(5, 25);
            this.UruchomsimpleButton.Name = "UruchomsimpleButton";
            this.UruchomsimpleButton.Size = new System.Drawing.Size(110, 23);
            this.UruchomsimpleButton.TabIndex = 0;
            this.UruchomsimpleButton.Text = "Uruchom";
            this.UruchomsimpleButton.Click += new System.EventHandler(this.SprawyZalacznikigridView_DoubleClick);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(832, 25);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 61;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(751, 25);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 60;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // KasabuttonEdit
            // 
            this.KasabuttonEdit.EditValue = "";
            this.KasabuttonEdit.Location = new System.Drawing.Point(7, 25);
            this.KasabuttonEdit.Name = "KasabuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_edit";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KasabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Edycja", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.KasabuttonEdit.Properties.ReadOnly = true;
            this.KasabuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KasabuttonEdit.Size = new System.Drawing.Size(70, 24);
            this.KasabuttonEdit.TabIndex = 58;
            this.KasabuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KasabuttonEdit_ButtonClick);
            // 
            // SprawyFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 525);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SprawyFRM.IconOptions.Icon")));
            this.Name = "SprawyFRM";
            this.Text = "Sprawy";
            ((System.ComponentModel.ISupportInitialize)(this.SprawyPrawagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawygridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sprawyPrawaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprawyDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusSprawyrepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawyZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasabuttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl SprawygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SprawygridView;
        private DevExpress.XtraEditors.ButtonEdit KasabuttonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn IdtreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn NumertreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn DataRozpoczecia;
        private System.Windows.Forms.BindingSource sprawyDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn DataZakonczenia;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn Opis;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox StatusSprawyrepositoryItemComboBox;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn RodzajtreeListColumn;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton UruchomsimpleButton;
        private DevExpress.XtraGrid.GridControl ZalacznikigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SprawyZalacznikigridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private System.Windows.Forms.BindingSource sprawyPrawaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView SprawyPrawagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
