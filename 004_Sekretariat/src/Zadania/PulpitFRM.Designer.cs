namespace Sekretariat.Zadania
{
    partial class PulpitFRM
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

        #region Kod generowany przez Projektanta formularzy

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.MojeZadaniagroupControl = new DevExpress.XtraEditors.GroupControl();
            this.TerminyZadanlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.MojeZadaniagridControl = new DevExpress.XtraGrid.GridControl();
            this.MojeZadaniagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MojeZadaniaTematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MojeZadaniaCzasOdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MojeZadaniaCzasDogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MojeZadaniaPriorytetNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MojeZadaniaZlecajacyNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZleconegroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ZleconegridControl = new DevExpress.XtraGrid.GridControl();
            this.ZleconegridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ZleconeTematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZleconeCzasDogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZleconeDlaKogogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZleconePriorytetNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UmowygroupControl = new DevExpress.XtraEditors.GroupControl();
            this.UmowyWgDnilabelControl = new DevExpress.XtraEditors.LabelControl();
            this.UmowygridControl = new DevExpress.XtraGrid.GridControl();
            this.UmowygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UmowyNumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UmowyRodzajNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UmowyPodmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UmowyPrzedmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UmowyOkresDogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UmowyDniDoKoncagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PismagroupControl = new DevExpress.XtraEditors.GroupControl();
            this.PismagridControl = new DevExpress.XtraGrid.GridControl();
            this.PismagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PismaTypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PismaNumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PismaRodzajgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PismaKontrahentNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PismaTematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PismaStatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RezerwacjegroupControl = new DevExpress.XtraEditors.GroupControl();
            this.RezerwacjegridControl = new DevExpress.XtraGrid.GridControl();
            this.RezerwacjegridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RezerwacjeStartgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RezerwacjeStopgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RezerwacjeTerminarzNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RezerwacjeZadaniegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RezerwacjeOsobagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RezerwacjeAdresgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.MojeZadaniagroupControl)).BeginInit();
            this.MojeZadaniagroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MojeZadaniagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MojeZadaniagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZleconegroupControl)).BeginInit();
            this.ZleconegroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZleconegridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZleconegridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowygroupControl)).BeginInit();
            this.UmowygroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UmowygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PismagroupControl)).BeginInit();
            this.PismagroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PismagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PismagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjegroupControl)).BeginInit();
            this.RezerwacjegroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjegridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjegridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.MojeZadaniagroupControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ZleconegroupControl, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.UmowygroupControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PismagroupControl, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.RezerwacjegroupControl, 0, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.RezerwacjegroupControl, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1084, 661);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // MojeZadaniagroupControl
            // 
            this.MojeZadaniagroupControl.Controls.Add(this.MojeZadaniagridControl);
            this.MojeZadaniagroupControl.Controls.Add(this.TerminyZadanlabelControl);
            this.MojeZadaniagroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MojeZadaniagroupControl.Name = "MojeZadaniagroupControl";
            this.MojeZadaniagroupControl.TabIndex = 0;
            this.MojeZadaniagroupControl.Text = "Moje zadania na dziś";
            // 
            // TerminyZadanlabelControl
            // 
            this.TerminyZadanlabelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.TerminyZadanlabelControl.Name = "TerminyZadanlabelControl";
            this.TerminyZadanlabelControl.Padding = new System.Windows.Forms.Padding(4);
            this.TerminyZadanlabelControl.TabIndex = 1;
            // 
            // MojeZadaniagridControl
            // 
            this.MojeZadaniagridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MojeZadaniagridControl.MainView = this.MojeZadaniagridView;
            this.MojeZadaniagridControl.Name = "MojeZadaniagridControl";
            this.MojeZadaniagridControl.TabIndex = 0;
            this.MojeZadaniagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MojeZadaniagridView});
            // 
            // MojeZadaniagridView
            // 
            this.MojeZadaniagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MojeZadaniaTematgridColumn,
            this.MojeZadaniaCzasOdgridColumn,
            this.MojeZadaniaCzasDogridColumn,
            this.MojeZadaniaPriorytetNazwagridColumn,
            this.MojeZadaniaZlecajacyNazwagridColumn});
            this.MojeZadaniagridView.GridControl = this.MojeZadaniagridControl;
            this.MojeZadaniagridView.Name = "MojeZadaniagridView";
            this.MojeZadaniagridView.OptionsBehavior.Editable = false;
            this.MojeZadaniagridView.OptionsView.ShowGroupPanel = false;
            // 
            // MojeZadaniaTematgridColumn
            // 
            this.MojeZadaniaTematgridColumn.Caption = "Temat";
            this.MojeZadaniaTematgridColumn.FieldName = "Temat";
            this.MojeZadaniaTematgridColumn.Name = "MojeZadaniaTematgridColumn";
            this.MojeZadaniaTematgridColumn.Visible = true;
            this.MojeZadaniaTematgridColumn.VisibleIndex = 0;
            // 
            // MojeZadaniaCzasOdgridColumn
            // 
            this.MojeZadaniaCzasOdgridColumn.Caption = "Od";
            this.MojeZadaniaCzasOdgridColumn.FieldName = "CzasOd";
            this.MojeZadaniaCzasOdgridColumn.Name = "MojeZadaniaCzasOdgridColumn";
            this.MojeZadaniaCzasOdgridColumn.Visible = true;
            this.MojeZadaniaCzasOdgridColumn.VisibleIndex = 1;
            // 
            // MojeZadaniaCzasDogridColumn
            // 
            this.MojeZadaniaCzasDogridColumn.Caption = "Termin";
            this.MojeZadaniaCzasDogridColumn.FieldName = "CzasDo";
            this.MojeZadaniaCzasDogridColumn.Name = "MojeZadaniaCzasDogridColumn";
            this.MojeZadaniaCzasDogridColumn.Visible = true;
            this.MojeZadaniaCzasDogridColumn.VisibleIndex = 2;
            // 
            // MojeZadaniaPriorytetNazwagridColumn
            // 
            this.MojeZadaniaPriorytetNazwagridColumn.Caption = "Priorytet";
            this.MojeZadaniaPriorytetNazwagridColumn.FieldName = "PriorytetNazwa";
            this.MojeZadaniaPriorytetNazwagridColumn.Name = "MojeZadaniaPriorytetNazwagridColumn";
            this.MojeZadaniaPriorytetNazwagridColumn.Visible = true;
            this.MojeZadaniaPriorytetNazwagridColumn.VisibleIndex = 3;
            // 
            // MojeZadaniaZlecajacyNazwagridColumn
            // 
            this.MojeZadaniaZlecajacyNazwagridColumn.Caption = "Zlecający";
            this.MojeZadaniaZlecajacyNazwagridColumn.FieldName = "ZlecajacyNazwa";
            this.MojeZadaniaZlecajacyNazwagridColumn.Name = "MojeZadaniaZlecajacyNazwagridColumn";
            this.MojeZadaniaZlecajacyNazwagridColumn.Visible = true;
            this.MojeZadaniaZlecajacyNazwagridColumn.VisibleIndex = 4;
            // 
            // ZleconegroupControl
            // 
            this.ZleconegroupControl.Controls.Add(this.ZleconegridControl);
            this.ZleconegroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZleconegroupControl.Name = "ZleconegroupControl";
            this.ZleconegroupControl.TabIndex = 1;
            this.ZleconegroupControl.Text = "Zlecone niezakończone";
            // 
            // ZleconegridControl
            // 
            this.ZleconegridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZleconegridControl.MainView = this.ZleconegridView;
            this.ZleconegridControl.Name = "ZleconegridControl";
            this.ZleconegridControl.TabIndex = 0;
            this.ZleconegridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZleconegridView});
            // 
            // ZleconegridView
            // 
            this.ZleconegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ZleconeTematgridColumn,
            this.ZleconeCzasDogridColumn,
            this.ZleconeDlaKogogridColumn,
            this.ZleconePriorytetNazwagridColumn});
            this.ZleconegridView.GridControl = this.ZleconegridControl;
            this.ZleconegridView.Name = "ZleconegridView";
            this.ZleconegridView.OptionsBehavior.Editable = false;
            this.ZleconegridView.OptionsView.ShowGroupPanel = false;
            // 
            // ZleconeTematgridColumn
            // 
            this.ZleconeTematgridColumn.Caption = "Temat";
            this.ZleconeTematgridColumn.FieldName = "Temat";
            this.ZleconeTematgridColumn.Name = "ZleconeTematgridColumn";
            this.ZleconeTematgridColumn.Visible = true;
            this.ZleconeTematgridColumn.VisibleIndex = 0;
            // 
            // ZleconeCzasDogridColumn
            // 
            this.ZleconeCzasDogridColumn.Caption = "Termin";
            this.ZleconeCzasDogridColumn.FieldName = "CzasDo";
            this.ZleconeCzasDogridColumn.Name = "ZleconeCzasDogridColumn";
            this.ZleconeCzasDogridColumn.Visible = true;
            this.ZleconeCzasDogridColumn.VisibleIndex = 1;
            // 
            // ZleconeDlaKogogridColumn
            // 
            this.ZleconeDlaKogogridColumn.Caption = "Dla kogo";
            this.ZleconeDlaKogogridColumn.FieldName = "DlaKogo";
            this.ZleconeDlaKogogridColumn.Name = "ZleconeDlaKogogridColumn";
            this.ZleconeDlaKogogridColumn.Visible = true;
            this.ZleconeDlaKogogridColumn.VisibleIndex = 2;
            // 
            // ZleconePriorytetNazwagridColumn
            // 
            this.ZleconePriorytetNazwagridColumn.Caption = "Priorytet";
            this.ZleconePriorytetNazwagridColumn.FieldName = "PriorytetNazwa";
            this.ZleconePriorytetNazwagridColumn.Name = "ZleconePriorytetNazwagridColumn";
            this.ZleconePriorytetNazwagridColumn.Visible = true;
            this.ZleconePriorytetNazwagridColumn.VisibleIndex = 3;
            // 
            // UmowygroupControl
            // 
            this.UmowygroupControl.Controls.Add(this.UmowygridControl);
            this.UmowygroupControl.Controls.Add(this.UmowyWgDnilabelControl);
            this.UmowygroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UmowygroupControl.Name = "UmowygroupControl";
            this.UmowygroupControl.TabIndex = 2;
            this.UmowygroupControl.Text = "Kończące się umowy";
            // 
            // UmowyWgDnilabelControl
            // 
            this.UmowyWgDnilabelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.UmowyWgDnilabelControl.Name = "UmowyWgDnilabelControl";
            this.UmowyWgDnilabelControl.Padding = new System.Windows.Forms.Padding(4);
            this.UmowyWgDnilabelControl.TabIndex = 1;
            // 
            // UmowygridControl
            // 
            this.UmowygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UmowygridControl.MainView = this.UmowygridView;
            this.UmowygridControl.Name = "UmowygridControl";
            this.UmowygridControl.TabIndex = 0;
            this.UmowygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.UmowygridView});
            // 
            // UmowygridView
            // 
            this.UmowygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.UmowyNumerPelnygridColumn,
            this.UmowyRodzajNazwagridColumn,
            this.UmowyPodmiotgridColumn,
            this.UmowyPrzedmiotgridColumn,
            this.UmowyOkresDogridColumn,
            this.UmowyDniDoKoncagridColumn});
            this.UmowygridView.GridControl = this.UmowygridControl;
            this.UmowygridView.Name = "UmowygridView";
            this.UmowygridView.OptionsBehavior.Editable = false;
            this.UmowygridView.OptionsView.ShowGroupPanel = false;
            // 
            // UmowyNumerPelnygridColumn
            // 
            this.UmowyNumerPelnygridColumn.Caption = "Numer";
            this.UmowyNumerPelnygridColumn.FieldName = "NumerPelny";
            this.UmowyNumerPelnygridColumn.Name = "UmowyNumerPelnygridColumn";
            this.UmowyNumerPelnygridColumn.Visible = true;
            this.UmowyNumerPelnygridColumn.VisibleIndex = 0;
            // 
            // UmowyRodzajNazwagridColumn
            // 
            this.UmowyRodzajNazwagridColumn.Caption = "Rodzaj";
            this.UmowyRodzajNazwagridColumn.FieldName = "RodzajNazwa";
            this.UmowyRodzajNazwagridColumn.Name = "UmowyRodzajNazwagridColumn";
            this.UmowyRodzajNazwagridColumn.Visible = true;
            this.UmowyRodzajNazwagridColumn.VisibleIndex = 1;
            // 
            // UmowyPodmiotgridColumn
            // 
            this.UmowyPodmiotgridColumn.Caption = "Podmiot";
            this.UmowyPodmiotgridColumn.FieldName = "Podmiot";
            this.UmowyPodmiotgridColumn.Name = "UmowyPodmiotgridColumn";
            this.UmowyPodmiotgridColumn.Visible = true;
            this.UmowyPodmiotgridColumn.VisibleIndex = 2;
            // 
            // UmowyPrzedmiotgridColumn
            // 
            this.UmowyPrzedmiotgridColumn.Caption = "Przedmiot";
            this.UmowyPrzedmiotgridColumn.FieldName = "Przedmiot";
            this.UmowyPrzedmiotgridColumn.Name = "UmowyPrzedmiotgridColumn";
            this.UmowyPrzedmiotgridColumn.Visible = true;
            this.UmowyPrzedmiotgridColumn.VisibleIndex = 3;
            // 
            // UmowyOkresDogridColumn
            // 
            this.UmowyOkresDogridColumn.Caption = "Obowiązuje do";
            this.UmowyOkresDogridColumn.FieldName = "OkresDo";
            this.UmowyOkresDogridColumn.Name = "UmowyOkresDogridColumn";
            this.UmowyOkresDogridColumn.Visible = true;
            this.UmowyOkresDogridColumn.VisibleIndex = 4;
            // 
            // UmowyDniDoKoncagridColumn
            // 
            this.UmowyDniDoKoncagridColumn.Caption = "Dni do końca";
            this.UmowyDniDoKoncagridColumn.FieldName = "DniDoKonca";
            this.UmowyDniDoKoncagridColumn.Name = "UmowyDniDoKoncagridColumn";
            this.UmowyDniDoKoncagridColumn.Visible = true;
            this.UmowyDniDoKoncagridColumn.VisibleIndex = 5;
            // 
            // PismagroupControl
            // 
            this.PismagroupControl.Controls.Add(this.PismagridControl);
            this.PismagroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PismagroupControl.Name = "PismagroupControl";
            this.PismagroupControl.TabIndex = 3;
            this.PismagroupControl.Text = "Pisma przekazane dziś";
            // 
            // PismagridControl
            // 
            this.PismagridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PismagridControl.MainView = this.PismagridView;
            this.PismagridControl.Name = "PismagridControl";
            this.PismagridControl.TabIndex = 0;
            this.PismagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PismagridView});
            // 
            // PismagridView
            // 
            this.PismagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PismaTypgridColumn,
            this.PismaNumerPelnygridColumn,
            this.PismaRodzajgridColumn,
            this.PismaKontrahentNazwagridColumn,
            this.PismaTematgridColumn,
            this.PismaStatusgridColumn});
            this.PismagridView.GridControl = this.PismagridControl;
            this.PismagridView.Name = "PismagridView";
            this.PismagridView.OptionsBehavior.Editable = false;
            this.PismagridView.OptionsView.ShowGroupPanel = false;
            // 
            // PismaTypgridColumn
            // 
            this.PismaTypgridColumn.Caption = "Ewidencja";
            this.PismaTypgridColumn.FieldName = "Typ";
            this.PismaTypgridColumn.Name = "PismaTypgridColumn";
            this.PismaTypgridColumn.Visible = true;
            this.PismaTypgridColumn.VisibleIndex = 0;
            // 
            // PismaNumerPelnygridColumn
            // 
            this.PismaNumerPelnygridColumn.Caption = "Numer";
            this.PismaNumerPelnygridColumn.FieldName = "NumerPelny";
            this.PismaNumerPelnygridColumn.Name = "PismaNumerPelnygridColumn";
            this.PismaNumerPelnygridColumn.Visible = true;
            this.PismaNumerPelnygridColumn.VisibleIndex = 1;
            // 
            // PismaRodzajgridColumn
            // 
            this.PismaRodzajgridColumn.Caption = "Rodzaj";
            this.PismaRodzajgridColumn.FieldName = "Rodzaj";
            this.PismaRodzajgridColumn.Name = "PismaRodzajgridColumn";
            this.PismaRodzajgridColumn.Visible = true;
            this.PismaRodzajgridColumn.VisibleIndex = 2;
            // 
            // PismaKontrahentNazwagridColumn
            // 
            this.PismaKontrahentNazwagridColumn.Caption = "Kontrahent";
            this.PismaKontrahentNazwagridColumn.FieldName = "KontrahentNazwa";
            this.PismaKontrahentNazwagridColumn.Name = "PismaKontrahentNazwagridColumn";
            this.PismaKontrahentNazwagridColumn.Visible = true;
            this.PismaKontrahentNazwagridColumn.VisibleIndex = 3;
            // 
            // PismaTematgridColumn
            // 
            this.PismaTematgridColumn.Caption = "Temat";
            this.PismaTematgridColumn.FieldName = "Temat";
            this.PismaTematgridColumn.Name = "PismaTematgridColumn";
            this.PismaTematgridColumn.Visible = true;
            this.PismaTematgridColumn.VisibleIndex = 4;
            // 
            // PismaStatusgridColumn
            // 
            this.PismaStatusgridColumn.Caption = "Status";
            this.PismaStatusgridColumn.FieldName = "Status";
            this.PismaStatusgridColumn.Name = "PismaStatusgridColumn";
            this.PismaStatusgridColumn.Visible = true;
            this.PismaStatusgridColumn.VisibleIndex = 5;
            // 
            // RezerwacjegroupControl
            // 
            this.RezerwacjegroupControl.Controls.Add(this.RezerwacjegridControl);
            this.RezerwacjegroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RezerwacjegroupControl.Name = "RezerwacjegroupControl";
            this.RezerwacjegroupControl.TabIndex = 4;
            this.RezerwacjegroupControl.Text = "Rezerwacje na dziś";
            // 
            // RezerwacjegridControl
            // 
            this.RezerwacjegridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RezerwacjegridControl.MainView = this.RezerwacjegridView;
            this.RezerwacjegridControl.Name = "RezerwacjegridControl";
            this.RezerwacjegridControl.TabIndex = 0;
            this.RezerwacjegridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RezerwacjegridView});
            // 
            // RezerwacjegridView
            // 
            this.RezerwacjegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RezerwacjeStartgridColumn,
            this.RezerwacjeStopgridColumn,
            this.RezerwacjeTerminarzNazwagridColumn,
            this.RezerwacjeZadaniegridColumn,
            this.RezerwacjeOsobagridColumn,
            this.RezerwacjeAdresgridColumn});
            this.RezerwacjegridView.GridControl = this.RezerwacjegridControl;
            this.RezerwacjegridView.Name = "RezerwacjegridView";
            this.RezerwacjegridView.OptionsBehavior.Editable = false;
            this.RezerwacjegridView.OptionsView.ShowGroupPanel = false;
            // 
            // RezerwacjeStartgridColumn
            // 
            this.RezerwacjeStartgridColumn.Caption = "Od";
            this.RezerwacjeStartgridColumn.FieldName = "Start";
            this.RezerwacjeStartgridColumn.Name = "RezerwacjeStartgridColumn";
            this.RezerwacjeStartgridColumn.Visible = true;
            this.RezerwacjeStartgridColumn.VisibleIndex = 0;
            // 
            // RezerwacjeStopgridColumn
            // 
            this.RezerwacjeStopgridColumn.Caption = "Do";
            this.RezerwacjeStopgridColumn.FieldName = "Stop";
            this.RezerwacjeStopgridColumn.Name = "RezerwacjeStopgridColumn";
            this.RezerwacjeStopgridColumn.Visible = true;
            this.RezerwacjeStopgridColumn.VisibleIndex = 1;
            // 
            // RezerwacjeTerminarzNazwagridColumn
            // 
            this.RezerwacjeTerminarzNazwagridColumn.Caption = "Terminarz";
            this.RezerwacjeTerminarzNazwagridColumn.FieldName = "TerminarzNazwa";
            this.RezerwacjeTerminarzNazwagridColumn.Name = "RezerwacjeTerminarzNazwagridColumn";
            this.RezerwacjeTerminarzNazwagridColumn.Visible = true;
            this.RezerwacjeTerminarzNazwagridColumn.VisibleIndex = 2;
            // 
            // RezerwacjeZadaniegridColumn
            // 
            this.RezerwacjeZadaniegridColumn.Caption = "Zadanie";
            this.RezerwacjeZadaniegridColumn.FieldName = "Zadanie";
            this.RezerwacjeZadaniegridColumn.Name = "RezerwacjeZadaniegridColumn";
            this.RezerwacjeZadaniegridColumn.Visible = true;
            this.RezerwacjeZadaniegridColumn.VisibleIndex = 3;
            // 
            // RezerwacjeOsobagridColumn
            // 
            this.RezerwacjeOsobagridColumn.Caption = "Osoba";
            this.RezerwacjeOsobagridColumn.FieldName = "Osoba";
            this.RezerwacjeOsobagridColumn.Name = "RezerwacjeOsobagridColumn";
            this.RezerwacjeOsobagridColumn.Visible = true;
            this.RezerwacjeOsobagridColumn.VisibleIndex = 4;
            // 
            // RezerwacjeAdresgridColumn
            // 
            this.RezerwacjeAdresgridColumn.Caption = "Adres";
            this.RezerwacjeAdresgridColumn.FieldName = "Adres";
            this.RezerwacjeAdresgridColumn.Name = "RezerwacjeAdresgridColumn";
            this.RezerwacjeAdresgridColumn.Visible = true;
            this.RezerwacjeAdresgridColumn.VisibleIndex = 5;
            // 
            // PulpitFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PulpitFRM";
            this.Text = "Pulpit";
            ((System.ComponentModel.ISupportInitialize)(this.MojeZadaniagroupControl)).EndInit();
            this.MojeZadaniagroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MojeZadaniagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MojeZadaniagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZleconegroupControl)).EndInit();
            this.ZleconegroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZleconegridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZleconegridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowygroupControl)).EndInit();
            this.UmowygroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UmowygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PismagroupControl)).EndInit();
            this.PismagroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PismagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PismagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjegroupControl)).EndInit();
            this.RezerwacjegroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjegridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjegridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl MojeZadaniagroupControl;
        private DevExpress.XtraEditors.LabelControl TerminyZadanlabelControl;
        private DevExpress.XtraGrid.GridControl MojeZadaniagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MojeZadaniagridView;
        private DevExpress.XtraGrid.Columns.GridColumn MojeZadaniaTematgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MojeZadaniaCzasOdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MojeZadaniaCzasDogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MojeZadaniaPriorytetNazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MojeZadaniaZlecajacyNazwagridColumn;
        private DevExpress.XtraEditors.GroupControl ZleconegroupControl;
        private DevExpress.XtraGrid.GridControl ZleconegridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ZleconegridView;
        private DevExpress.XtraGrid.Columns.GridColumn ZleconeTematgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ZleconeCzasDogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ZleconeDlaKogogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ZleconePriorytetNazwagridColumn;
        private DevExpress.XtraEditors.GroupControl UmowygroupControl;
        private DevExpress.XtraEditors.LabelControl UmowyWgDnilabelControl;
        private DevExpress.XtraGrid.GridControl UmowygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UmowygridView;
        private DevExpress.XtraGrid.Columns.GridColumn UmowyNumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UmowyRodzajNazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UmowyPodmiotgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UmowyPrzedmiotgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UmowyOkresDogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UmowyDniDoKoncagridColumn;
        private DevExpress.XtraEditors.GroupControl PismagroupControl;
        private DevExpress.XtraGrid.GridControl PismagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PismagridView;
        private DevExpress.XtraGrid.Columns.GridColumn PismaTypgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PismaNumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PismaRodzajgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PismaKontrahentNazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PismaTematgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PismaStatusgridColumn;
        private DevExpress.XtraEditors.GroupControl RezerwacjegroupControl;
        private DevExpress.XtraGrid.GridControl RezerwacjegridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RezerwacjegridView;
        private DevExpress.XtraGrid.Columns.GridColumn RezerwacjeStartgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RezerwacjeStopgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RezerwacjeTerminarzNazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RezerwacjeZadaniegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RezerwacjeOsobagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RezerwacjeAdresgridColumn;
    }
}
