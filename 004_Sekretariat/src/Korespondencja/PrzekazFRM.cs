/*
 * A picker form that lists departments and operators from PrzekazDoClass in a check-mark grid and
 * hands the checked items back to the form that opened it. Each constructor records one owner
 * form. The add button, a double-click or Enter sends the selection to that owner and then closes
 * the picker. For a KorespondencjaFRM owner, Zapisz adds each checked item's Slownik and Operator;
 * in workflow mode it also saves, mails, refreshes and closes that owner. The check-mark selection
 * is created in Load, so every action assumes the form has been shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Drawing;
using Sekretariat.Base;

namespace Sekretariat.Korespondencja
{
    public class PrzekazFRM : MojaForma, IForm
    {
        private KorespondencjaFRM _korespondencjaFRM;
        private ZmianaStatusuFRM _zmianaFRM;
        private WysyłkaSeryjnaFRM _wysylkaFRM;
        Main main;
        /// <summary>
        /// Assigned in PrzekazFRM_Load; the click handler and Zapisz read it, so they rely on Load
        /// having run.
        /// </summary>
        GridCheckMarksSelection select;
        PrzekazDoClass _przekazDo = new PrzekazDoClass();
        /// <summary>
        /// True only through the three-argument constructor; the other constructors leave it false.
        /// </summary>
        bool _isWorkflow;

        private GroupControl groupControl1;
        private GridControl gridControl;
        private SimpleButton DodajsimpleButton;
        private ContextMenuStrip OrganizatorListycontextMenuStrip;
        private ToolStripMenuItem organizatorListyToolStripMenuItem;
        private GridColumn NazwagridColumn;
        private GridColumn DzialNazwagridColumn;
        private GridColumn TypgridColumn;
        public GridView PrzekazgridView;
        private GridColumn EmailgridColumn;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private IContainer components = null;
        
        #region PrzekazFRM() : base()
        public PrzekazFRM(Main main, KorespondencjaFRM KorespondencjaFRM)
        {
            InitializeComponent();
            this.main = main;
            _korespondencjaFRM = KorespondencjaFRM;
            _isWorkflow = false;
            Bindowanie();
            WygladListy();
        }

        /// <summary>
        /// Workflow variant: the button reads "Przekaż" and Zapisz goes on to finish the owner
        /// form's workflow.
        /// </summary>
        public PrzekazFRM(Main main, KorespondencjaFRM KorespondencjaFRM, bool WorkFlow)
        {
            InitializeComponent();
            this.main = main;
            _korespondencjaFRM = KorespondencjaFRM;
            _isWorkflow = WorkFlow;
            Bindowanie();
            WygladListy();
            DodajsimpleButton.Text = "Przekaż";
        }
        
        public PrzekazFRM(Main main, ZmianaStatusuFRM zmianaFRM)
        {
            InitializeComponent();
            this.main = main;
            _zmianaFRM = zmianaFRM;
            Bindowanie();
            WygladListy();
        }
            
        public PrzekazFRM(Main main, WysyłkaSeryjnaFRM wysyklaSeryjnaFRM)
        {
            InitializeComponent();
            this.main = main;
            _wysylkaFRM = wysyklaSeryjnaFRM;
            Bindowanie();
            WygladListy();

        }
        #endregion
        /// <summary>
        /// Each owner reference is checked on its own; a constructor sets just one of them. If a
        /// call throws, Close is skipped, the error is shown and the picker stays open.
        /// </summary>
        private void DodajsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if(_zmianaFRM != null) _zmianaFRM.AddPrzekaz(select.SelectedObject);
                if(_wysylkaFRM != null) _wysylkaFRM.AddPrzekaz(select.SelectedObject);
                if (_korespondencjaFRM != null)Zapisz();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        #region public void WygladListy()
        public void WygladListy()
        {
            try
            {
                gridControl.ForceInitialize();
                OrganizatorListy.Organizator(PrzekazgridView, main._login.Operator);
                // Focus starts in the auto-filter row on the first visible column, so typing
                // filters at once; this runs after ForceInitialize so the view has its columns.
                PrzekazgridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                PrzekazgridView.FocusedColumn = PrzekazgridView.VisibleColumns[0];
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion
      



        #region public void Prawa()
        public void Prawa()
        {

        }
        #endregion


        #region public void Validacja()
        public void Validacja()
        {

        }
        #endregion



        #region public void Bindowanie()
        public void Bindowanie()
        {
            gridControl.DataSource = _przekazDo.View;
            
        }
        #endregion



        #region public void Zapisz()
        public void Zapisz()
        {
            // Clearing first makes the workflow replace earlier recipients instead of appending to
            // them.
            if(_isWorkflow) _korespondencjaFRM.WyczyscPrzekazano();

            foreach (PrzekazDoClass.PrzekazItem item in select.SelectedObject)
            {
                if(item != null)
                {
                    // An item may carry a Slownik, an Operator, both or neither; each non-null one
                    // is passed on separately.
                    if(item.Slownik != null)_korespondencjaFRM.AddPrzekaz(item.Slownik);
                    if(item.Operator != null)_korespondencjaFRM.AddPrzekaz(item.Operator);
                }
            }

            // Order matters: recipients are added, the owner saves, the workflow mail goes out,
            // its list is reloaded if present, and only then is the owner closed.
            if (_isWorkflow)
            {
                _korespondencjaFRM.Zapisz();
                _korespondencjaFRM.WyslijMailWorkflow();
                if(_korespondencjaFRM.Lista != null)_korespondencjaFRM.Lista.WczytajDane();
                _korespondencjaFRM.Close();
            }
        }
        #endregion

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrganizatorListyFRM frm = new OrganizatorListyFRM(PrzekazgridView, main);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void PrzekazgridView_DoubleClick(object sender, EventArgs e)
        {
            DodajsimpleButton_Click(sender, e);
        }

        /// <summary>
        /// Enter takes the same path as a double-click, which runs the add button's handler.
        /// </summary>
        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PrzekazgridView_DoubleClick(sender, e);
            }
        }

        private void PrzekazFRM_Load(object sender, EventArgs e)
        {
            // The helper adds a check-mark column to the view; it is moved to position 0 so the
            // boxes sit leftmost.
            select = new GridCheckMarksSelection(PrzekazgridView);
            PrzekazgridView.OptionsSelection.MultiSelect = true;
            select.CheckMarkColumn.VisibleIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: rows are grouped by DzialNazwa (GroupCount 1 with an ascending sort on
        /// that column) and auto-expanded. The Email column binds the nested path Operator.Email,
        /// and no column is editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrzekazFRM));
            this.groupControl1 = new GroupControl();
            this.DodajsimpleButton = new SimpleButton();
            this.gridControl = new GridControl();
            this.OrganizatorListycontextMenuStrip = new ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new ToolStripMenuItem();
            this.PrzekazgridView = new GridView();
            this.DzialNazwagridColumn = new GridColumn();
            this.NazwagridColumn = new GridColumn();
            this.TypgridColumn = new GridColumn();
            this.EmailgridColumn = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((ISupportInitialize)(this.PrzekazgridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.DodajsimpleButton);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(912, 416);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lista działów i operatorów";
            // 
            // DodajsimpleButton
            // 
            this.DodajsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.DodajsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.DodajsimpleButton.Location = new Point(5, 28);
            this.DodajsimpleButton.Name = "DodajsimpleButton";
            this.DodajsimpleButton.Size = new Size(100, 23);
            this.DodajsimpleButton.TabIndex = 1;
            this.DodajsimpleButton.Text = "Dodaj";
            this.DodajsimpleButton.Click += new EventHandler(this.DodajsimpleButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.Location = new Point(5, 57);
            this.gridControl.MainView = this.PrzekazgridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(902, 354);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.PrzekazgridView});
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // PrzekazgridView
            // 
            this.PrzekazgridView.Columns.AddRange(new GridColumn[] {
            this.DzialNazwagridColumn,
            this.NazwagridColumn,
            this.TypgridColumn,
            this.EmailgridColumn,
            this.gridColumn1,
            this.gridColumn2});
            this.PrzekazgridView.GridControl = this.gridControl;
            this.PrzekazgridView.GroupCount = 1;
            this.PrzekazgridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.PrzekazgridView.Name = "PrzekazgridView";
            this.PrzekazgridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.PrzekazgridView.OptionsDetail.ShowDetailTabs = false;
            this.PrzekazgridView.OptionsView.ShowAutoFilterRow = true;
            this.PrzekazgridView.OptionsView.ShowDetailButtons = false;
            this.PrzekazgridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.DzialNazwagridColumn, ColumnSortOrder.Ascending)});
            this.PrzekazgridView.DoubleClick += new EventHandler(this.PrzekazgridView_DoubleClick);
            // 
            // DzialNazwagridColumn
            // 
            this.DzialNazwagridColumn.Caption = "Dział nazwa";
            this.DzialNazwagridColumn.FieldName = "DzialNazwa";
            this.DzialNazwagridColumn.Name = "DzialNazwagridColumn";
            this.DzialNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.DzialNazwagridColumn.Visible = true;
            this.DzialNazwagridColumn.VisibleIndex = 0;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            this.NazwagridColumn.Width = 292;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            this.TypgridColumn.OptionsColumn.AllowEdit = false;
            this.TypgridColumn.Visible = true;
            this.TypgridColumn.VisibleIndex = 1;
            this.TypgridColumn.Width = 224;
            // 
            // EmailgridColumn
            // 
            this.EmailgridColumn.Caption = "Email";
            this.EmailgridColumn.FieldName = "Operator.Email";
            this.EmailgridColumn.Name = "EmailgridColumn";
            this.EmailgridColumn.OptionsColumn.AllowEdit = false;
            this.EmailgridColumn.Visible = true;
            this.EmailgridColumn.VisibleIndex = 2;
            this.EmailgridColumn.Width = 361;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // PrzekazFRM
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(912, 416);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("PrzekazFRM.IconOptions.Icon")));
            this.Name = "PrzekazFRM";
            this.Text = "Przekaż";
            this.Load += new EventHandler(this.PrzekazFRM_Load);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((ISupportInitialize)(this.PrzekazgridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
