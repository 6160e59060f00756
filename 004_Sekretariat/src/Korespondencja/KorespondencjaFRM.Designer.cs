namespace Sekretariat.Korespondencja
{
    partial class KorespondencjaFRM
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KorespondencjaFRM));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            this.NazwagroupControl = new DevExpress.XtraEditors.GroupControl();
            this.przekazanoControl = new Sekretariat.Base.PrzekazanoControl();
            this.DaneFinansowegroupControl = new DevExpress.XtraEditors.GroupControl();
            this.WartoscVATlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TerminPlatnoscidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.WartoscBruttospinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscVatspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscNettospinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TerminPlatnoscilabelControl = new DevExpress.XtraEditors.LabelControl();
            this.WartoscBruttolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.WartoscNettolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SygnaturadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.KontrahentgridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.PomocbarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.DokumentArchiwumbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WyslijMailembarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.MetrykaDokumentubarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ZalacznikMetrykabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ZapiszbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.TerminOdpowiedzibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DokumentArchiwumribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.WyslijMailemribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DrukujribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TerminOdpowiedziribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.kontrahenciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.TemattextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.IlDnicomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.IlDnilabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SpolkacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.DataPrzesylkidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.SygnaturalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TematlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.WysylajEmailcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PrzekazanobuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PrzekazanoItemcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PowiazanyTypcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PowiazaniebuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.DokumentPowiazanytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SprawalookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.AprawalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NumerspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NumerlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DaneNadawczegroupControl = new DevExpress.XtraEditors.GroupControl();
            this.RodzajPrzesylkilookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.NrNadawczytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OplataspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KwotaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WagaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartosclabelControl = new DevExpress.XtraEditors.LabelControl();
            this.WagalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.KwotaPobranialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NrNadawczylabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OplatalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.StatuscomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.StatuslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PrzekazanoDolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RodzajDokumentulookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DotyczylabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NrDokumentutextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NrDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DataDokumentudateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DataWprowadzeniadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataWprowadzenialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LpRejestrulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ZapiszZamknijdropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgolnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.UwagixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.UwagimemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.NotatkixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.notatkiControl = new Sekretariat.Base.NotatkiControl();
            this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.SkanujSQLbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SkanerbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZalacznikigridControl = new DevExpress.XtraGrid.GridControl();
            this.KorespondencjaZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZadaniaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.OtworzZadaniesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZadaniaPismagridControl = new DevExpress.XtraGrid.GridControl();
            this.KorespondencjaZadaniagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ZadanieTematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZadanieCzasDogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZadanieStatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZadanieDlaKogogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZadanieZlecajacygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZadanieKategoriagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZmianyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ZmianygridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KorespondencjaZmianygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WorkFlowxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.WorkFlowdiagramControl = new Sekretariat.Base.DiagramControlEx();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.WyslijEmailDoKontrahentasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.pdfPreviewUserControl2 = new Sekretariat.Base.PdfPreviewUserControl();
            this.OsobalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OsobacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwagroupControl)).BeginInit();
            this.NazwagroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DaneFinansowegroupControl)).BeginInit();
            this.DaneFinansowegroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnoscidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnoscidateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttospinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscVatspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettospinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SygnaturadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SygnaturadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentgridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahenciBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemattextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IlDnicomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpolkacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WysylajEmailcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanobuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanoItemcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazanyTypcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazaniebuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentPowiazanytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawalookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneNadawczegroupControl)).BeginInit();
            this.DaneNadawczegroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajPrzesylkilookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrNadawczytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OplataspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatuscomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrDokumentutextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgolnextraTabPage.SuspendLayout();
            this.UwagixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).BeginInit();
            this.NotatkixtraTabPage.SuspendLayout();
            this.ZalacznikixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkanujSQLbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanerbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KorespondencjaZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).BeginInit();
            this.ZadaniaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZadaniaPismagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KorespondencjaZadaniagridView)).BeginInit();
            this.ZmianyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KorespondencjaZmianygridView)).BeginInit();
            this.WorkFlowxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorkFlowdiagramControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // NazwagroupControl
            // 
            this.NazwagroupControl.Controls.Add(this.przekazanoControl);
            this.NazwagroupControl.Controls.Add(this.DaneFinansowegroupControl);
            this.NazwagroupControl.Controls.Add(this.SygnaturadateEdit);
            this.NazwagroupControl.Controls.Add(this.KontrahentgridLookUpEdit);
            this.NazwagroupControl.Controls.Add(this.KontrahentkalabelControl);
            this.NazwagroupControl.Controls.Add(this.MenuKontrahentbuttonEdit);
            this.NazwagroupControl.Controls.Add(this.TemattextEdit);
            this.NazwagroupControl.Controls.Add(this.IlDnicomboBoxEdit);
            this.NazwagroupControl.Controls.Add(this.IlDnilabelControl);
            this.NazwagroupControl.Controls.Add(this.SpolkacomboBoxEdit);
            this.NazwagroupControl.Controls.Add(this.labelControl12);
            this.NazwagroupControl.Controls.Add(this.DataPrzesylkidateEdit);
            this.NazwagroupControl.Controls.Add(this.labelControl3);
            this.NazwagroupControl.Controls.Add(this.SygnaturalabelControl);
            this.NazwagroupControl.Controls.Add(this.TematlabelControl);
            this.NazwagroupControl.Controls.Add(this.WysylajEmailcheckEdit);
            this.NazwagroupControl.Controls.Add(this.PrzekazanobuttonEdit);
            this.NazwagroupControl.Controls.Add(this.PrzekazanoItemcomboBoxEdit);
            this.NazwagroupControl.Controls.Add(this.PowiazanyTypcomboBoxEdit);
            this.NazwagroupControl.Controls.Add(this.PowiazaniebuttonEdit);
            this.NazwagroupControl.Controls.Add(this.DokumentPowiazanytextEdit);
            this.NazwagroupControl.Controls.Add(this.labelControl1);
            this.NazwagroupControl.Controls.Add(this.SprawalookUpEdit);
            this.NazwagroupControl.Controls.Add(this.AprawalabelControl);
            this.NazwagroupControl.Controls.Add(this.NumerspinEdit);
            this.NazwagroupControl.Controls.Add(this.NumerlabelControl);
            this.NazwagroupControl.Controls.Add(this.DaneNadawczegroupControl);
            this.NazwagroupControl.Controls.Add(this.StatuscomboBoxEdit);
            this.NazwagroupControl.Controls.Add(this.StatuslabelControl);
            this.NazwagroupControl.Controls.Add(this.PrzekazanoDolabelControl);
            this.NazwagroupControl.Controls.Add(this.RodzajDokumentulookUpEdit);
            this.NazwagroupControl.Controls.Add(this.DotyczylabelControl);
            this.NazwagroupControl.Controls.Add(this.NrDokumentutextEdit);
            this.NazwagroupControl.Controls.Add(this.NrDokumentulabelControl);
            this.NazwagroupControl.Controls.Add(this.DataDokumentudateEdit);
            this.NazwagroupControl.Controls.Add(this.DataDokumentulabelControl);
            this.NazwagroupControl.Controls.Add(this.DataWprowadzeniadateEdit);
            this.NazwagroupControl.Controls.Add(this.DataWprowadzenialabelControl);
            this.NazwagroupControl.Controls.Add(this.LPtextEdit);
            this.NazwagroupControl.Controls.Add(this.LpRejestrulabelControl);
            this.NazwagroupControl.Controls.Add(this.OsobalabelControl);
            this.NazwagroupControl.Controls.Add(this.OsobacomboBoxEdit);
            this.NazwagroupControl.Location = new System.Drawing.Point(0, 0);
            this.NazwagroupControl.Name = "NazwagroupControl";
            this.NazwagroupControl.Size = new System.Drawing.Size(900, 477);
            this.NazwagroupControl.TabIndex = 0;
            // 
            // przekazanoControl
            // 
            this.przekazanoControl.Location = new System.Drawing.Point(81, 155);
            this.przekazanoControl.Name = "przekazanoControl";
            this.przekazanoControl.PokazujDzialDokumentu = false;
            this.przekazanoControl.ReadOnly = false;
            this.przekazanoControl.Size = new System.Drawing.Size(693, 51);
            this.przekazanoControl.TabIndex = 39;
            // 
            // DaneFinansowegroupControl
            // 
            this.DaneFinansowegroupControl.Controls.Add(this.WartoscVATlabelControl);
            this.DaneFinansowegroupControl.Controls.Add(this.TerminPlatnoscidateEdit);
            this.DaneFinansowegroupControl.Controls.Add(this.WartoscBruttospinEdit);
            this.DaneFinansowegroupControl.Controls.Add(this.WartoscVatspinEdit);
            this.DaneFinansowegroupControl.Controls.Add(this.WartoscNettospinEdit);
            this.DaneFinansowegroupControl.Controls.Add(this.TerminPlatnoscilabelControl);
            this.DaneFinansowegroupControl.Controls.Add(this.WartoscBruttolabelControl);
            this.DaneFinansowegroupControl.Controls.Add(this.WartoscNettolabelControl);
            this.DaneFinansowegroupControl.Location = new System.Drawing.Point(8, 389);
            this.DaneFinansowegroupControl.Name = "DaneFinansowegroupControl";
            this.DaneFinansowegroupControl.Size = new System.Drawing.Size(795, 82);
            this.DaneFinansowegroupControl.TabIndex = 92;
            this.DaneFinansowegroupControl.Text = "Dane finansowe";
            // 
            // WartoscVATlabelControl
            // 
            this.WartoscVATlabelControl.Location = new System.Drawing.Point(196, 38);
            this.WartoscVATlabelControl.Name = "WartoscVATlabelControl";
            this.WartoscVATlabelControl.Size = new System.Drawing.Size(62, 13);
            this.WartoscVATlabelControl.TabIndex = 3;
            this.WartoscVATlabelControl.Text = "Wartość VAT";
            // 
            // TerminPlatnoscidateEdit
            // 
            this.TerminPlatnoscidateEdit.EditValue = null;
            this.TerminPlatnoscidateEdit.Location = new System.Drawing.Point(649, 35);
            this.TerminPlatnoscidateEdit.Name = "TerminPlatnoscidateEdit";
            this.TerminPlatnoscidateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TerminPlatnoscidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TerminPlatnoscidateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TerminPlatnoscidateEdit.Size = new System.Drawing.Size(100, 20);
            this.TerminPlatnoscidateEdit.TabIndex = 8;
            // 
            // WartoscBruttospinEdit
            // 
            this.WartoscBruttospinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscBruttospinEdit.Location = new System.Drawing.Point(456, 35);
            this.WartoscBruttospinEdit.Name = "WartoscBruttospinEdit";
            this.WartoscBruttospinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscBruttospinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscBruttospinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscBruttospinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscBruttospinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscBruttospinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscBruttospinEdit.Size = new System.Drawing.Size(103, 20);
            this.WartoscBruttospinEdit.TabIndex = 6;
            // 
            // WartoscVatspinEdit
            // 
            this.WartoscVatspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscVatspinEdit.Location = new System.Drawing.Point(264, 35);
            this.WartoscVatspinEdit.Name = "WartoscVatspinEdit";
            this.WartoscVatspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscVatspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscVatspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscVatspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscVatspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscVatspinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscVatspinEdit.Size = new System.Drawing.Size(103, 20);
            this.WartoscVatspinEdit.TabIndex = 5;
            // 
            // WartoscNettospinEdit
            // 
            this.WartoscNettospinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscNettospinEdit.Location = new System.Drawing.Point(87, 35);
            this.WartoscNettospinEdit.Name = "WartoscNettospinEdit";
            this.WartoscNettospinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscNettospinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscNettospinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscNettospinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscNettospinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscNettospinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscNettospinEdit.Size = new System.Drawing.Size(103, 20);
            this.WartoscNettospinEdit.TabIndex = 4;
            // 
            // TerminPlatnoscilabelControl
            // 
            this.TerminPlatnoscilabelControl.Location = new System.Drawing.Point(565, 38);
            this.TerminPlatnoscilabelControl.Name = "TerminPlatnoscilabelControl";
            this.TerminPlatnoscilabelControl.Size = new System.Drawing.Size(78, 13);
            this.TerminPlatnoscilabelControl.TabIndex = 2;
            this.TerminPlatnoscilabelControl.Text = "Termin płatności";
            // 
            // WartoscBruttolabelControl
            // 
            this.WartoscBruttolabelControl.Location = new System.Drawing.Point(377, 38);
            this.WartoscBruttolabelControl.Name = "WartoscBruttolabelControl";
            this.WartoscBruttolabelControl.Size = new System.Drawing.Size(73, 13);
            this.WartoscBruttolabelControl.TabIndex = 1;
            this.WartoscBruttolabelControl.Text = "Wartość brutto";
            // 
            // WartoscNettolabelControl
            // 
            this.WartoscNettolabelControl.Location = new System.Drawing.Point(14, 38);
            this.WartoscNettolabelControl.Name = "WartoscNettolabelControl";
            this.WartoscNettolabelControl.Size = new System.Drawing.Size(69, 13);
            this.WartoscNettolabelControl.TabIndex = 0;
            this.WartoscNettolabelControl.Text = "Wartość netto";
            // 
            // SygnaturadateEdit
            // 
            this.SygnaturadateEdit.EditValue = null;
            this.SygnaturadateEdit.Location = new System.Drawing.Point(674, 103);
            this.SygnaturadateEdit.Name = "SygnaturadateEdit";
            this.SygnaturadateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.SygnaturadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SygnaturadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SygnaturadateEdit.Size = new System.Drawing.Size(100, 20);
            this.SygnaturadateEdit.TabIndex = 11;
            // 
            // KontrahentgridLookUpEdit
            // 
            this.KontrahentgridLookUpEdit.Location = new System.Drawing.Point(81, 129);
            this.KontrahentgridLookUpEdit.MenuManager = this.ribbonControl1;
            this.KontrahentgridLookUpEdit.Name = "KontrahentgridLookUpEdit";
            this.KontrahentgridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.KontrahentgridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KontrahentgridLookUpEdit.Properties.DataSource = this.kontrahenciBindingSource;
            this.KontrahentgridLookUpEdit.Properties.DisplayMember = "KontrahentToString";
            this.KontrahentgridLookUpEdit.Properties.ImmediatePopup = true;
            this.KontrahentgridLookUpEdit.Properties.NullText = "Wybierz kontrahenta";
            this.KontrahentgridLookUpEdit.Properties.PopupFormSize = new System.Drawing.Size(665, 0);
            this.KontrahentgridLookUpEdit.Properties.PopupView = this.gridLookUpEdit1View;
            this.KontrahentgridLookUpEdit.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.KontrahentgridLookUpEdit.Properties.ValueMember = "Id";
            this.KontrahentgridLookUpEdit.Size = new System.Drawing.Size(665, 20);
            this.KontrahentgridLookUpEdit.TabIndex = 14;
            this.KontrahentgridLookUpEdit.Popup += new System.EventHandler(this.KontrahentgridLookUpEdit_Popup);
            this.KontrahentgridLookUpEdit.EditValueChanged += new System.EventHandler(this.KontrahentgridLookUpEdit_EditValueChanged);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.PomocbarCheckItem,
            this.DokumentArchiwumbarButtonItem,
            this.WyslijMailembarButtonItem,
            this.DrukujbarSubItem,
            this.MetrykaDokumentubarButtonItem,
            this.ZalacznikMetrykabarButtonItem,
            this.ZapiszbarButtonItem,
            this.TerminOdpowiedzibarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 12;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.KorespondencjaribbonPage});
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1260, 126);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // PomocbarCheckItem
            // 
            this.PomocbarCheckItem.Caption = "Pomoc";
            this.PomocbarCheckItem.Id = 1;
            this.PomocbarCheckItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_info";
            this.PomocbarCheckItem.LargeWidth = 80;
            this.PomocbarCheckItem.Name = "PomocbarCheckItem";
            this.PomocbarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.PomocbarCheckItem_CheckedChanged);
            // 
            // DokumentArchiwumbarButtonItem
            // 
            this.DokumentArchiwumbarButtonItem.Caption = "Dokument w archiwum";
            this.DokumentArchiwumbarButtonItem.Id = 2;
            this.DokumentArchiwumbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/shopping_box";
            this.DokumentArchiwumbarButtonItem.LargeWidth = 80;
            this.DokumentArchiwumbarButtonItem.Name = "DokumentArchiwumbarButtonItem";
            this.DokumentArchiwumbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DokumentArchiwumbarButtonItem_ItemClick);
            // 
            // WyslijMailembarButtonItem
            // 
            this.WyslijMailembarButtonItem.Caption = "Wyślij emailem";
            this.WyslijMailembarButtonItem.Id = 3;
            this.WyslijMailembarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/glyph_mail";
            this.WyslijMailembarButtonItem.LargeWidth = 80;
            this.WyslijMailembarButtonItem.Name = "WyslijMailembarButtonItem";
            this.WyslijMailembarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WyslijMailembarButtonItem_ItemClick);
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 5;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LargeWidth = 80;
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MetrykaDokumentubarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ZalacznikMetrykabarButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            // 
            // MetrykaDokumentubarButtonItem
            // 
            this.MetrykaDokumentubarButtonItem.Caption = "Metryka dokumentu";
            this.MetrykaDokumentubarButtonItem.Id = 6;
            this.MetrykaDokumentubarButtonItem.ImageOptions.ImageUri.Uri = "print/preview";
            this.MetrykaDokumentubarButtonItem.Name = "MetrykaDokumentubarButtonItem";
            this.MetrykaDokumentubarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MetrykaDokumentubarButtonItem_ItemClick);
            // 
            // ZalacznikMetrykabarButtonItem
            // 
            this.ZalacznikMetrykabarButtonItem.Caption = "Załącznik pdf + metryka";
            this.ZalacznikMetrykabarButtonItem.Id = 7;
            this.ZalacznikMetrykabarButtonItem.ImageOptions.ImageUri.Uri = "print/preview";
            this.ZalacznikMetrykabarButtonItem.Name = "ZalacznikMetrykabarButtonItem";
            this.ZalacznikMetrykabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZalacznikMetrykabarButtonItem_ItemClick);
            // 
            // ZapiszbarButtonItem
            // 
            this.ZapiszbarButtonItem.Caption = "Zapisz";
            this.ZapiszbarButtonItem.Id = 10;
            this.ZapiszbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszbarButtonItem.Name = "ZapiszbarButtonItem";
            this.ZapiszbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZapiszbarButtonItem_ItemClick);
            // 
            // TerminOdpowiedzibarButtonItem
            // 
            this.TerminOdpowiedzibarButtonItem.Caption = "Termin odpowiedzi";
            this.TerminOdpowiedzibarButtonItem.Id = 11;
            this.TerminOdpowiedzibarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_task";
            this.TerminOdpowiedzibarButtonItem.LargeWidth = 80;
            this.TerminOdpowiedzibarButtonItem.Name = "TerminOdpowiedzibarButtonItem";
            this.TerminOdpowiedzibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TerminOdpowiedzibarButtonItem_ItemClick);
            // 
            // KorespondencjaribbonPage
            // 
            this.KorespondencjaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.DokumentArchiwumribbonPageGroup,
            this.WyslijMailemribbonPageGroup,
            this.DrukujribbonPageGroup,
            this.TerminOdpowiedziribbonPageGroup});
            this.KorespondencjaribbonPage.Name = "KorespondencjaribbonPage";
            this.KorespondencjaribbonPage.Text = "Korespondencja";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.PomocbarCheckItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "       ";
            this.ribbonPageGroup1.Visible = false;
            // 
            // DokumentArchiwumribbonPageGroup
            // 
            this.DokumentArchiwumribbonPageGroup.ItemLinks.Add(this.DokumentArchiwumbarButtonItem);
            this.DokumentArchiwumribbonPageGroup.Name = "DokumentArchiwumribbonPageGroup";
            this.DokumentArchiwumribbonPageGroup.Text = " ";
            // 
            // WyslijMailemribbonPageGroup
            // 
            this.WyslijMailemribbonPageGroup.ItemLinks.Add(this.WyslijMailembarButtonItem);
            this.WyslijMailemribbonPageGroup.Name = "WyslijMailemribbonPageGroup";
            this.WyslijMailemribbonPageGroup.Text = "     ";
            this.WyslijMailemribbonPageGroup.Visible = false;
            // 
            // DrukujribbonPageGroup
            // 
            this.DrukujribbonPageGroup.ItemLinks.Add(this.DrukujbarSubItem);
            this.DrukujribbonPageGroup.Name = "DrukujribbonPageGroup";
            this.DrukujribbonPageGroup.Text = "     ";
            // 
            // TerminOdpowiedziribbonPageGroup
            // 
            this.TerminOdpowiedziribbonPageGroup.ItemLinks.Add(this.TerminOdpowiedzibarButtonItem);
            this.TerminOdpowiedziribbonPageGroup.Name = "TerminOdpowiedziribbonPageGroup";
            this.TerminOdpowiedziribbonPageGroup.Text = "Zadania";
            // 
            // kontrahenciBindingSource
            // 
            this.kontrahenciBindingSource.DataSource = typeof(Sekretariat.Base.DataBase.Kontrahenci);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsFind.AlwaysVisible = true;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kontrahent";
            this.gridColumn1.FieldName = "KontrahentToString";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // KontrahentkalabelControl
            // 
            this.KontrahentkalabelControl.Location = new System.Drawing.Point(21, 132);
            this.KontrahentkalabelControl.Name = "KontrahentkalabelControl";
            this.KontrahentkalabelControl.Size = new System.Drawing.Size(54, 13);
            this.KontrahentkalabelControl.TabIndex = 27;
            this.KontrahentkalabelControl.Text = "Kontrahent";
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(749, 127);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_zoom";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj kontrahenta ", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Edycja kartoteki", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(51, 24);
            this.MenuKontrahentbuttonEdit.TabIndex = 15;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // OsobalabelControl
            // 
            this.OsobalabelControl.Location = new System.Drawing.Point(561, 132);
            this.OsobalabelControl.Name = "OsobalabelControl";
            this.OsobalabelControl.Size = new System.Drawing.Size(29, 13);
            this.OsobalabelControl.TabIndex = 94;
            this.OsobalabelControl.Text = "Osoba";
            this.OsobalabelControl.Visible = false;
            // 
            // OsobacomboBoxEdit
            // 
            this.OsobacomboBoxEdit.Location = new System.Drawing.Point(596, 129);
            this.OsobacomboBoxEdit.MenuManager = this.ribbonControl1;
            this.OsobacomboBoxEdit.Name = "OsobacomboBoxEdit";
            this.OsobacomboBoxEdit.Properties.AutoComplete = false;
            this.OsobacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OsobacomboBoxEdit.Properties.MaxLength = 100;
            this.OsobacomboBoxEdit.Size = new System.Drawing.Size(204, 20);
            this.OsobacomboBoxEdit.TabIndex = 93;
            this.OsobacomboBoxEdit.ToolTip = "Osoba u kontrahenta - wybierz z osób kontaktowych kontrahenta albo wpisz";
            this.OsobacomboBoxEdit.Visible = false;
            // 
            // TemattextEdit
            // 
            this.TemattextEdit.Location = new System.Drawing.Point(81, 51);
            this.TemattextEdit.MenuManager = this.ribbonControl1;
            this.TemattextEdit.Name = "TemattextEdit";
            this.TemattextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TemattextEdit.Properties.MaxLength = 150;
            this.TemattextEdit.Size = new System.Drawing.Size(474, 20);
            this.TemattextEdit.TabIndex = 3;
            // 
            // IlDnicomboBoxEdit
            // 
            this.IlDnicomboBoxEdit.Location = new System.Drawing.Point(674, 77);
            this.IlDnicomboBoxEdit.MenuManager = this.ribbonControl1;
            this.IlDnicomboBoxEdit.Name = "IlDnicomboBoxEdit";
            this.IlDnicomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IlDnicomboBoxEdit.Properties.DisplayFormat.FormatString = "{0} dni";
            this.IlDnicomboBoxEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.IlDnicomboBoxEdit.Properties.Items.AddRange(new object[] {
            "3",
            "5",
            "7",
            "14",
            "30",
            "60",
            "90"});
            this.IlDnicomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.IlDnicomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.IlDnicomboBoxEdit.TabIndex = 10;
            this.IlDnicomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.IlDnicomboBoxEdit_SelectedIndexChanged);
            // 
            // IlDnilabelControl
            // 
            this.IlDnilabelControl.Location = new System.Drawing.Point(598, 80);
            this.IlDnilabelControl.Name = "IlDnilabelControl";
            this.IlDnilabelControl.Size = new System.Drawing.Size(73, 13);
            this.IlDnilabelControl.TabIndex = 91;
            this.IlDnilabelControl.Text = "Il. dni w obiegu";
            this.IlDnilabelControl.ToolTip = "Data do kiedy korespondencja musi zostać zatwierdzona";
            // 
            // SpolkacomboBoxEdit
            // 
            this.SpolkacomboBoxEdit.Location = new System.Drawing.Point(455, 211);
            this.SpolkacomboBoxEdit.Name = "SpolkacomboBoxEdit";
            this.SpolkacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpolkacomboBoxEdit.Size = new System.Drawing.Size(291, 20);
            this.SpolkacomboBoxEdit.TabIndex = 17;
            this.SpolkacomboBoxEdit.Tag = "";
            this.SpolkacomboBoxEdit.EditValueChanged += new System.EventHandler(this.SpolkacomboBoxEdit_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(420, 214);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(32, 13);
            this.labelControl12.TabIndex = 90;
            this.labelControl12.Text = "Spółka";
            // 
            // DataPrzesylkidateEdit
            // 
            this.DataPrzesylkidateEdit.EditValue = null;
            this.DataPrzesylkidateEdit.Location = new System.Drawing.Point(455, 103);
            this.DataPrzesylkidateEdit.Name = "DataPrzesylkidateEdit";
            this.DataPrzesylkidateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DataPrzesylkidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataPrzesylkidateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataPrzesylkidateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataPrzesylkidateEdit.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(384, 106);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "Data przesyłki";
            // 
            // SygnaturalabelControl
            // 
            this.SygnaturalabelControl.Location = new System.Drawing.Point(561, 106);
            this.SygnaturalabelControl.Name = "SygnaturalabelControl";
            this.SygnaturalabelControl.Size = new System.Drawing.Size(107, 13);
            this.SygnaturalabelControl.TabIndex = 39;
            this.SygnaturalabelControl.Text = "Czas do zatwierdzenia";
            this.SygnaturalabelControl.ToolTip = "Data do kiedy korespondencja musi zostać zatwierdzona";
            // 
            // TematlabelControl
            // 
            this.TematlabelControl.Location = new System.Drawing.Point(45, 54);
            this.TematlabelControl.Name = "TematlabelControl";
            this.TematlabelControl.Size = new System.Drawing.Size(30, 13);
            this.TematlabelControl.TabIndex = 38;
            this.TematlabelControl.Text = "Temat";
            // 
            // WysylajEmailcheckEdit
            // 
            this.WysylajEmailcheckEdit.Location = new System.Drawing.Point(561, 51);
            this.WysylajEmailcheckEdit.MenuManager = this.ribbonControl1;
            this.WysylajEmailcheckEdit.Name = "WysylajEmailcheckEdit";
            this.WysylajEmailcheckEdit.Properties.Caption = "Wysyłaj korespondencję email do pracowników";
            this.WysylajEmailcheckEdit.Size = new System.Drawing.Size(250, 20);
            this.WysylajEmailcheckEdit.TabIndex = 4;
            // 
            // PrzekazanobuttonEdit
            // 
            this.PrzekazanobuttonEdit.EditValue = "";
            this.PrzekazanobuttonEdit.Location = new System.Drawing.Point(809, 219);
            this.PrzekazanobuttonEdit.Name = "PrzekazanobuttonEdit";
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzekazanobuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.PrzekazanobuttonEdit.Properties.ReadOnly = true;
            this.PrzekazanobuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PrzekazanobuttonEdit.Size = new System.Drawing.Size(51, 24);
            this.PrzekazanobuttonEdit.TabIndex = 13;
            this.PrzekazanobuttonEdit.Visible = false;
            this.PrzekazanobuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PrzekazanobuttonEdit_ButtonClick);
            // 
            // PrzekazanoItemcomboBoxEdit
            // 
            this.PrzekazanoItemcomboBoxEdit.Location = new System.Drawing.Point(809, 234);
            this.PrzekazanoItemcomboBoxEdit.MenuManager = this.ribbonControl1;
            this.PrzekazanoItemcomboBoxEdit.Name = "PrzekazanoItemcomboBoxEdit";
            this.PrzekazanoItemcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrzekazanoItemcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.PrzekazanoItemcomboBoxEdit.Size = new System.Drawing.Size(78, 20);
            this.PrzekazanoItemcomboBoxEdit.TabIndex = 12;
            this.PrzekazanoItemcomboBoxEdit.Visible = false;
            // 
            // PowiazanyTypcomboBoxEdit
            // 
            this.PowiazanyTypcomboBoxEdit.EditValue = "Otrzymana";
            this.PowiazanyTypcomboBoxEdit.Location = new System.Drawing.Point(351, 237);
            this.PowiazanyTypcomboBoxEdit.MenuManager = this.ribbonControl1;
            this.PowiazanyTypcomboBoxEdit.Name = "PowiazanyTypcomboBoxEdit";
            this.PowiazanyTypcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PowiazanyTypcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Otrzymana",
            "Wysłana"});
            this.PowiazanyTypcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.PowiazanyTypcomboBoxEdit.Size = new System.Drawing.Size(76, 20);
            this.PowiazanyTypcomboBoxEdit.TabIndex = 19;
            // 
            // PowiazaniebuttonEdit
            // 
            this.PowiazaniebuttonEdit.EditValue = "";
            this.PowiazaniebuttonEdit.Location = new System.Drawing.Point(433, 235);
            this.PowiazaniebuttonEdit.Name = "PowiazaniebuttonEdit";
            editorButtonImageOptions5.EnableTransparency = false;
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions6.EnableTransparency = false;
            editorButtonImageOptions6.ImageUri.Uri = "icon%20builder/actions_edit";
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PowiazaniebuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Edycja", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.PowiazaniebuttonEdit.Properties.ReadOnly = true;
            this.PowiazaniebuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PowiazaniebuttonEdit.Size = new System.Drawing.Size(78, 24);
            this.PowiazaniebuttonEdit.TabIndex = 20;
            this.PowiazaniebuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PowiazaniebuttonEdit_ButtonClick);
            // 
            // DokumentPowiazanytextEdit
            // 
            this.DokumentPowiazanytextEdit.Location = new System.Drawing.Point(81, 237);
            this.DokumentPowiazanytextEdit.MenuManager = this.ribbonControl1;
            this.DokumentPowiazanytextEdit.Name = "DokumentPowiazanytextEdit";
            this.DokumentPowiazanytextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DokumentPowiazanytextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.DokumentPowiazanytextEdit.Properties.ReadOnly = true;
            this.DokumentPowiazanytextEdit.Size = new System.Drawing.Size(263, 20);
            this.DokumentPowiazanytextEdit.TabIndex = 18;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 240);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Powiązany";
            // 
            // SprawalookUpEdit
            // 
            this.SprawalookUpEdit.Location = new System.Drawing.Point(81, 211);
            this.SprawalookUpEdit.Name = "SprawalookUpEdit";
            this.SprawalookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SprawalookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SprawalookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.SprawalookUpEdit.Properties.NullText = "";
            this.SprawalookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SprawalookUpEdit.Size = new System.Drawing.Size(263, 20);
            this.SprawalookUpEdit.TabIndex = 16;
            // 
            // AprawalabelControl
            // 
            this.AprawalabelControl.Location = new System.Drawing.Point(39, 214);
            this.AprawalabelControl.Name = "AprawalabelControl";
            this.AprawalabelControl.Size = new System.Drawing.Size(36, 13);
            this.AprawalabelControl.TabIndex = 34;
            this.AprawalabelControl.Text = "Sprawa";
            // 
            // NumerspinEdit
            // 
            this.NumerspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumerspinEdit.Location = new System.Drawing.Point(285, 25);
            this.NumerspinEdit.Name = "NumerspinEdit";
            this.NumerspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NumerspinEdit.Properties.DisplayFormat.FormatString = "{0:d0}";
            this.NumerspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NumerspinEdit.Properties.EditFormat.FormatString = "{0:d0}";
            this.NumerspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NumerspinEdit.Properties.Mask.EditMask = "d0";
            this.NumerspinEdit.Size = new System.Drawing.Size(90, 20);
            this.NumerspinEdit.TabIndex = 1;
            this.NumerspinEdit.Visible = false;
            this.NumerspinEdit.EditValueChanged += new System.EventHandler(this.NumerspinEdit_EditValueChanged);
            // 
            // NumerlabelControl
            // 
            this.NumerlabelControl.Location = new System.Drawing.Point(248, 28);
            this.NumerlabelControl.Name = "NumerlabelControl";
            this.NumerlabelControl.Size = new System.Drawing.Size(31, 13);
            this.NumerlabelControl.TabIndex = 33;
            this.NumerlabelControl.Text = "Numer";
            this.NumerlabelControl.Visible = false;
            // 
            // DaneNadawczegroupControl
            // 
            this.DaneNadawczegroupControl.Controls.Add(this.RodzajPrzesylkilookUpEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.labelControl8);
            this.DaneNadawczegroupControl.Controls.Add(this.NrNadawczytextEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.OplataspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.KwotaspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WagaspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WartoscspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WartosclabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.WagalabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.KwotaPobranialabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.NrNadawczylabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.OplatalabelControl);
            this.DaneNadawczegroupControl.Location = new System.Drawing.Point(8, 263);
            this.DaneNadawczegroupControl.Name = "DaneNadawczegroupControl";
            this.DaneNadawczegroupControl.Size = new System.Drawing.Size(795, 117);
            this.DaneNadawczegroupControl.TabIndex = 21;
            this.DaneNadawczegroupControl.Text = "Dane nadawcze";
            // 
            // RodzajPrzesylkilookUpEdit
            // 
            this.RodzajPrzesylkilookUpEdit.Location = new System.Drawing.Point(456, 63);
            this.RodzajPrzesylkilookUpEdit.Name = "RodzajPrzesylkilookUpEdit";
            this.RodzajPrzesylkilookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajPrzesylkilookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.RodzajPrzesylkilookUpEdit.Properties.NullText = "";
            this.RodzajPrzesylkilookUpEdit.Size = new System.Drawing.Size(103, 20);
            this.RodzajPrzesylkilookUpEdit.TabIndex = 5;
            this.RodzajPrzesylkilookUpEdit.EditValueChanged += new System.EventHandler(this.RodzajPrzesylkilookUpEdit_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(372, 66);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(78, 13);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "Rodzaj przesyłki";
            // 
            // NrNadawczytextEdit
            // 
            this.NrNadawczytextEdit.Location = new System.Drawing.Point(264, 63);
            this.NrNadawczytextEdit.Name = "NrNadawczytextEdit";
            this.NrNadawczytextEdit.Properties.MaxLength = 20;
            this.NrNadawczytextEdit.Size = new System.Drawing.Size(103, 20);
            this.NrNadawczytextEdit.TabIndex = 4;
            // 
            // OplataspinEdit
            // 
            this.OplataspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OplataspinEdit.Location = new System.Drawing.Point(87, 63);
            this.OplataspinEdit.Name = "OplataspinEdit";
            this.OplataspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OplataspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.OplataspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OplataspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.OplataspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OplataspinEdit.Properties.MaskSettings.Set("mask", "N2");
            this.OplataspinEdit.Size = new System.Drawing.Size(103, 20);
            this.OplataspinEdit.TabIndex = 3;
            // 
            // KwotaspinEdit
            // 
            this.KwotaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaspinEdit.Location = new System.Drawing.Point(456, 37);
            this.KwotaspinEdit.Name = "KwotaspinEdit";
            this.KwotaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KwotaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KwotaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KwotaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KwotaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KwotaspinEdit.Properties.MaskSettings.Set("mask", "N2");
            this.KwotaspinEdit.Size = new System.Drawing.Size(103, 20);
            this.KwotaspinEdit.TabIndex = 2;
            // 
            // WagaspinEdit
            // 
            this.WagaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WagaspinEdit.Location = new System.Drawing.Point(264, 37);
            this.WagaspinEdit.Name = "WagaspinEdit";
            this.WagaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WagaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WagaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WagaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WagaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WagaspinEdit.Properties.MaskSettings.Set("mask", "N2");
            this.WagaspinEdit.Size = new System.Drawing.Size(103, 20);
            this.WagaspinEdit.TabIndex = 1;
            // 
            // WartoscspinEdit
            // 
            this.WartoscspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscspinEdit.Location = new System.Drawing.Point(87, 37);
            this.WartoscspinEdit.Name = "WartoscspinEdit";
            this.WartoscspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.MaskSettings.Set("mask", "N2");
            this.WartoscspinEdit.Size = new System.Drawing.Size(103, 20);
            this.WartoscspinEdit.TabIndex = 0;
            // 
            // WartosclabelControl
            // 
            this.WartosclabelControl.Location = new System.Drawing.Point(31, 40);
            this.WartosclabelControl.Name = "WartosclabelControl";
            this.WartosclabelControl.Size = new System.Drawing.Size(40, 13);
            this.WartosclabelControl.TabIndex = 32;
            this.WartosclabelControl.Text = "Wartość";
            // 
            // WagalabelControl
            // 
            this.WagalabelControl.Location = new System.Drawing.Point(211, 40);
            this.WagalabelControl.Name = "WagalabelControl";
            this.WagalabelControl.Size = new System.Drawing.Size(47, 13);
            this.WagalabelControl.TabIndex = 31;
            this.WagalabelControl.Text = "Waga[kg]";
            // 
            // KwotaPobranialabelControl
            // 
            this.KwotaPobranialabelControl.Location = new System.Drawing.Point(375, 40);
            this.KwotaPobranialabelControl.Name = "KwotaPobranialabelControl";
            this.KwotaPobranialabelControl.Size = new System.Drawing.Size(75, 13);
            this.KwotaPobranialabelControl.TabIndex = 30;
            this.KwotaPobranialabelControl.Text = "Kwota pobrania";
            // 
            // NrNadawczylabelControl
            // 
            this.NrNadawczylabelControl.Location = new System.Drawing.Point(196, 66);
            this.NrNadawczylabelControl.Name = "NrNadawczylabelControl";
            this.NrNadawczylabelControl.Size = new System.Drawing.Size(62, 13);
            this.NrNadawczylabelControl.TabIndex = 29;
            this.NrNadawczylabelControl.Text = "Nr nadawczy";
            // 
            // OplatalabelControl
            // 
            this.OplatalabelControl.Location = new System.Drawing.Point(38, 66);
            this.OplatalabelControl.Name = "OplatalabelControl";
            this.OplatalabelControl.Size = new System.Drawing.Size(33, 13);
            this.OplatalabelControl.TabIndex = 28;
            this.OplatalabelControl.Text = "Opłata";
            // 
            // StatuscomboBoxEdit
            // 
            this.StatuscomboBoxEdit.Location = new System.Drawing.Point(433, 25);
            this.StatuscomboBoxEdit.Name = "StatuscomboBoxEdit";
            this.StatuscomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatuscomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.StatuscomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.StatuscomboBoxEdit.TabIndex = 2;
            // 
            // StatuslabelControl
            // 
            this.StatuslabelControl.Location = new System.Drawing.Point(396, 28);
            this.StatuslabelControl.Name = "StatuslabelControl";
            this.StatuslabelControl.Size = new System.Drawing.Size(31, 13);
            this.StatuslabelControl.TabIndex = 30;
            this.StatuslabelControl.Text = "Status";
            // 
            // PrzekazanoDolabelControl
            // 
            this.PrzekazanoDolabelControl.Location = new System.Drawing.Point(5, 155);
            this.PrzekazanoDolabelControl.Name = "PrzekazanoDolabelControl";
            this.PrzekazanoDolabelControl.Size = new System.Drawing.Size(70, 13);
            this.PrzekazanoDolabelControl.TabIndex = 25;
            this.PrzekazanoDolabelControl.Text = "Przekazano do";
            // 
            // RodzajDokumentulookUpEdit
            // 
            this.RodzajDokumentulookUpEdit.Location = new System.Drawing.Point(81, 103);
            this.RodzajDokumentulookUpEdit.Name = "RodzajDokumentulookUpEdit";
            this.RodzajDokumentulookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajDokumentulookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueXlm", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWF", "Nazwa")});
            this.RodzajDokumentulookUpEdit.Properties.NullText = "";
            this.RodzajDokumentulookUpEdit.Size = new System.Drawing.Size(263, 20);
            this.RodzajDokumentulookUpEdit.TabIndex = 6;
            this.RodzajDokumentulookUpEdit.EditValueChanged += new System.EventHandler(this.RodzajDokumentulookUpEdit_EditValueChanged);
            // 
            // DotyczylabelControl
            // 
            this.DotyczylabelControl.Location = new System.Drawing.Point(18, 106);
            this.DotyczylabelControl.Name = "DotyczylabelControl";
            this.DotyczylabelControl.Size = new System.Drawing.Size(57, 13);
            this.DotyczylabelControl.TabIndex = 23;
            this.DotyczylabelControl.Text = "Rodzaj dok.";
            // 
            // NrDokumentutextEdit
            // 
            this.NrDokumentutextEdit.Location = new System.Drawing.Point(81, 77);
            this.NrDokumentutextEdit.Name = "NrDokumentutextEdit";
            this.NrDokumentutextEdit.Properties.MaxLength = 40;
            this.NrDokumentutextEdit.Size = new System.Drawing.Size(263, 20);
            this.NrDokumentutextEdit.TabIndex = 5;
            this.NrDokumentutextEdit.Leave += new System.EventHandler(this.NrDokumentutextEdit_Leave);
            // 
            // NrDokumentulabelControl
            // 
            this.NrDokumentulabelControl.Location = new System.Drawing.Point(8, 80);
            this.NrDokumentulabelControl.Name = "NrDokumentulabelControl";
            this.NrDokumentulabelControl.Size = new System.Drawing.Size(67, 13);
            this.NrDokumentulabelControl.TabIndex = 21;
            this.NrDokumentulabelControl.Text = "Nr dokumentu";
            // 
            // DataDokumentudateEdit
            // 
            this.DataDokumentudateEdit.EditValue = null;
            this.DataDokumentudateEdit.Location = new System.Drawing.Point(455, 77);
            this.DataDokumentudateEdit.Name = "DataDokumentudateEdit";
            this.DataDokumentudateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DataDokumentudateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDokumentudateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataDokumentudateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataDokumentudateEdit.TabIndex = 8;
            // 
            // DataDokumentulabelControl
            // 
            this.DataDokumentulabelControl.Location = new System.Drawing.Point(370, 80);
            this.DataDokumentulabelControl.Name = "DataDokumentulabelControl";
            this.DataDokumentulabelControl.Size = new System.Drawing.Size(79, 13);
            this.DataDokumentulabelControl.TabIndex = 19;
            this.DataDokumentulabelControl.Text = "Data dokumentu";
            // 
            // DataWprowadzeniadateEdit
            // 
            this.DataWprowadzeniadateEdit.EditValue = null;
            this.DataWprowadzeniadateEdit.Location = new System.Drawing.Point(646, 25);
            this.DataWprowadzeniadateEdit.Name = "DataWprowadzeniadateEdit";
            this.DataWprowadzeniadateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DataWprowadzeniadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWprowadzeniadateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataWprowadzeniadateEdit.TabIndex = 7;
            // 
            // DataWprowadzenialabelControl
            // 
            this.DataWprowadzenialabelControl.Location = new System.Drawing.Point(548, 28);
            this.DataWprowadzenialabelControl.Name = "DataWprowadzenialabelControl";
            this.DataWprowadzenialabelControl.Size = new System.Drawing.Size(95, 13);
            this.DataWprowadzenialabelControl.TabIndex = 17;
            this.DataWprowadzenialabelControl.Text = "Data wprowadzenia";
            // 
            // LPtextEdit
            // 
            this.LPtextEdit.Location = new System.Drawing.Point(81, 25);
            this.LPtextEdit.Name = "LPtextEdit";
            this.LPtextEdit.Properties.ReadOnly = true;
            this.LPtextEdit.Size = new System.Drawing.Size(161, 20);
            this.LPtextEdit.TabIndex = 0;
            // 
            // LpRejestrulabelControl
            // 
            this.LpRejestrulabelControl.Location = new System.Drawing.Point(19, 28);
            this.LpRejestrulabelControl.Name = "LpRejestrulabelControl";
            this.LpRejestrulabelControl.Size = new System.Drawing.Size(56, 13);
            this.LpRejestrulabelControl.TabIndex = 15;
            this.LpRejestrulabelControl.Text = "Lp. rejestru";
            // 
            // ZapiszZamknijdropDownButton
            // 
            this.ZapiszZamknijdropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.ZapiszZamknijdropDownButton.DropDownControl = this.popupMenu1;
            this.ZapiszZamknijdropDownButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszZamknijdropDownButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszZamknijdropDownButton.Location = new System.Drawing.Point(688, 6);
            this.ZapiszZamknijdropDownButton.MenuManager = this.ribbonControl1;
            this.ZapiszZamknijdropDownButton.Name = "ZapiszZamknijdropDownButton";
            this.ZapiszZamknijdropDownButton.Size = new System.Drawing.Size(135, 23);
            this.ZapiszZamknijdropDownButton.TabIndex = 13;
            this.ZapiszZamknijdropDownButton.Text = "Zapisz zamknij";
            this.ZapiszZamknijdropDownButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.ZapiszbarButtonItem);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(830, 6);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 14;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(6, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgolnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(905, 505);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgolnextraTabPage,
            this.UwagixtraTabPage,
            this.NotatkixtraTabPage,
            this.ZalacznikixtraTabPage,
            this.ZadaniaxtraTabPage,
            this.ZmianyxtraTabPage,
            this.WorkFlowxtraTabPage});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // OgolnextraTabPage
            // 
            this.OgolnextraTabPage.Controls.Add(this.NazwagroupControl);
            this.OgolnextraTabPage.Name = "OgolnextraTabPage";
            this.OgolnextraTabPage.Size = new System.Drawing.Size(903, 480);
            this.OgolnextraTabPage.Text = "Ogólne";
            // 
            // UwagixtraTabPage
            // 
            this.UwagixtraTabPage.Controls.Add(this.UwagimemoEdit);
            this.UwagixtraTabPage.Name = "UwagixtraTabPage";
            this.UwagixtraTabPage.Size = new System.Drawing.Size(903, 480);
            this.UwagixtraTabPage.Text = "Uwagi";
            // 
            // UwagimemoEdit
            // 
            this.UwagimemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UwagimemoEdit.Location = new System.Drawing.Point(4, 3);
            this.UwagimemoEdit.Name = "UwagimemoEdit";
            this.UwagimemoEdit.Properties.MaxLength = 3000;
            this.UwagimemoEdit.Size = new System.Drawing.Size(892, 473);
            this.UwagimemoEdit.TabIndex = 0;
            // 
            // NotatkixtraTabPage
            // 
            this.NotatkixtraTabPage.Controls.Add(this.notatkiControl);
            this.NotatkixtraTabPage.Name = "NotatkixtraTabPage";
            this.NotatkixtraTabPage.Size = new System.Drawing.Size(903, 480);
            this.NotatkixtraTabPage.Text = "Notatki";
            // 
            // notatkiControl
            // 
            this.notatkiControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.notatkiControl.Location = new System.Drawing.Point(5, 3);
            this.notatkiControl.Name = "notatkiControl";
            this.notatkiControl.Size = new System.Drawing.Size(895, 474);
            this.notatkiControl.TabIndex = 0;
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Controls.Add(this.groupControl2);
            this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(903, 480);
            this.ZalacznikixtraTabPage.Text = "Załączniki";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.SkanujSQLbuttonEdit);
            this.groupControl2.Controls.Add(this.SkanerbuttonEdit);
            this.groupControl2.Controls.Add(this.ZalacznikigridControl);
            this.groupControl2.Controls.Add(this.MenubuttonEdit);
            this.groupControl2.Location = new System.Drawing.Point(4, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(892, 473);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Lista załączników";
            // 
            // SkanujSQLbuttonEdit
            // 
            this.SkanujSQLbuttonEdit.EditValue = "Skanuj do bazy SQL";
            this.SkanujSQLbuttonEdit.Location = new System.Drawing.Point(288, 25);
            this.SkanujSQLbuttonEdit.Name = "SkanujSQLbuttonEdit";
            editorButtonImageOptions8.ImageUri.Uri = "icon%20builder/electronics_scanner";
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SkanujSQLbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Skanuj", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Skanuj do bazy SQL", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.SkanujSQLbuttonEdit.Properties.ReadOnly = true;
            this.SkanujSQLbuttonEdit.Size = new System.Drawing.Size(130, 24);
            this.SkanujSQLbuttonEdit.TabIndex = 35;
            this.SkanujSQLbuttonEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SkanujSQLbuttonEdit_ButtonPressed);
            // 
            // SkanerbuttonEdit
            // 
            this.SkanerbuttonEdit.EditValue = "Skanuj do pliku";
            this.SkanerbuttonEdit.Location = new System.Drawing.Point(179, 25);
            this.SkanerbuttonEdit.Name = "SkanerbuttonEdit";
            editorButtonImageOptions9.ImageUri.Uri = "icon%20builder/electronics_scanner";
            editorButtonImageOptions9.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SkanerbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Plik", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Skanuj do pliku", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.SkanerbuttonEdit.Properties.ReadOnly = true;
            this.SkanerbuttonEdit.Size = new System.Drawing.Size(103, 24);
            this.SkanerbuttonEdit.TabIndex = 34;
            this.SkanerbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SkanerbuttonEdit_ButtonClick);
            // 
            // ZalacznikigridControl
            // 
            this.ZalacznikigridControl.AllowDrop = true;
            this.ZalacznikigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZalacznikigridControl.Location = new System.Drawing.Point(6, 53);
            this.ZalacznikigridControl.MainView = this.KorespondencjaZalacznikigridView;
            this.ZalacznikigridControl.Name = "ZalacznikigridControl";
            this.ZalacznikigridControl.Size = new System.Drawing.Size(881, 415);
            this.ZalacznikigridControl.TabIndex = 33;
            this.ZalacznikigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.KorespondencjaZalacznikigridView});
            this.ZalacznikigridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.ZalacznikigridControl_DragDrop);
            this.ZalacznikigridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.ZalacznikigridControl_DragEnter);
            // 
            // KorespondencjaZalacznikigridView
            // 
            this.KorespondencjaZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn});
            this.KorespondencjaZalacznikigridView.GridControl = this.ZalacznikigridControl;
            this.KorespondencjaZalacznikigridView.Name = "KorespondencjaZalacznikigridView";
            this.KorespondencjaZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.KorespondencjaZalacznikigridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.KorespondencjaZalacznikigridView_FocusedRowChanged);
            this.KorespondencjaZalacznikigridView.DoubleClick += new System.EventHandler(this.KorespondencjaZalacznikigridView_DoubleClick);
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            // 
            // MenubuttonEdit
            // 
            this.MenubuttonEdit.EditValue = "";
            this.MenubuttonEdit.Location = new System.Drawing.Point(6, 25);
            this.MenubuttonEdit.Name = "MenubuttonEdit";
            editorButtonImageOptions10.EnableTransparency = false;
            editorButtonImageOptions10.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions10.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions11.EnableTransparency = false;
            editorButtonImageOptions11.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions11.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions12.EnableTransparency = false;
            editorButtonImageOptions12.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions12.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions13.EnableTransparency = false;
            editorButtonImageOptions13.ImageUri.Uri = "icon%20builder/weather_lightning";
            editorButtonImageOptions13.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions14.ImageUri.Uri = "icon%20builder/business_world";
            editorButtonImageOptions14.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions15.ImageUri.Uri = "save/save";
            editorButtonImageOptions15.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions16.ImageUri.Uri = "save/saveall";
            editorButtonImageOptions16.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "DodajD", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "Dodaj załącznik na dysku", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "Dodaj załącznik do bazy", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Uruchom", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "Uruchom", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "WWW", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "Dodaj adresy www załaczników z Archiwum", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Zapisz", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "Zapisz", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Zapisz wszystkie", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "Zapisz wszystkie", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenubuttonEdit.Properties.ReadOnly = true;
            this.MenubuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenubuttonEdit.Size = new System.Drawing.Size(167, 24);
            this.MenubuttonEdit.TabIndex = 32;
            this.MenubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenubuttonEdit_ButtonClick);
            // 
            // ZadaniaxtraTabPage
            // 
            this.ZadaniaxtraTabPage.Controls.Add(this.ZadaniaPismagridControl);
            this.ZadaniaxtraTabPage.Controls.Add(this.OtworzZadaniesimpleButton);
            this.ZadaniaxtraTabPage.Name = "ZadaniaxtraTabPage";
            this.ZadaniaxtraTabPage.PageVisible = false;
            this.ZadaniaxtraTabPage.Size = new System.Drawing.Size(903, 480);
            this.ZadaniaxtraTabPage.Text = "Zadania";
            // 
            // OtworzZadaniesimpleButton
            // 
            this.OtworzZadaniesimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.OtworzZadaniesimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OtworzZadaniesimpleButton.Location = new System.Drawing.Point(5, 1);
            this.OtworzZadaniesimpleButton.Name = "OtworzZadaniesimpleButton";
            this.OtworzZadaniesimpleButton.Size = new System.Drawing.Size(75, 22);
            this.OtworzZadaniesimpleButton.TabIndex = 0;
            this.OtworzZadaniesimpleButton.Text = "Otwórz";
            this.OtworzZadaniesimpleButton.Click += new System.EventHandler(this.OtworzZadaniesimpleButton_Click);
            // 
            // ZadaniaPismagridControl
            // 
            this.ZadaniaPismagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZadaniaPismagridControl.Location = new System.Drawing.Point(5, 25);
            this.ZadaniaPismagridControl.MainView = this.KorespondencjaZadaniagridView;
            this.ZadaniaPismagridControl.Name = "ZadaniaPismagridControl";
            this.ZadaniaPismagridControl.Size = new System.Drawing.Size(883, 425);
            this.ZadaniaPismagridControl.TabIndex = 1;
            this.ZadaniaPismagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.KorespondencjaZadaniagridView});
            this.ZadaniaPismagridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ZadaniaPismagridControl_MouseDoubleClick);
            // 
            // KorespondencjaZadaniagridView
            // 
            this.KorespondencjaZadaniagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ZadanieTematgridColumn,
            this.ZadanieCzasDogridColumn,
            this.ZadanieStatusgridColumn,
            this.ZadanieDlaKogogridColumn,
            this.ZadanieZlecajacygridColumn,
            this.ZadanieKategoriagridColumn});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.ZadanieCzasDogridColumn;
            gridFormatRule1.Name = "ZadanieZalegle";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(199)))), ((int)(((byte)(206)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[Status] = \'Nowe\' And [CzasDo] < LocalDateTimeNow()";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.KorespondencjaZadaniagridView.FormatRules.Add(gridFormatRule1);
            this.KorespondencjaZadaniagridView.GridControl = this.ZadaniaPismagridControl;
            this.KorespondencjaZadaniagridView.Name = "KorespondencjaZadaniagridView";
            this.KorespondencjaZadaniagridView.OptionsBehavior.Editable = false;
            this.KorespondencjaZadaniagridView.OptionsView.ShowGroupPanel = false;
            // 
            // ZadanieTematgridColumn
            // 
            this.ZadanieTematgridColumn.Caption = "Temat";
            this.ZadanieTematgridColumn.FieldName = "Temat";
            this.ZadanieTematgridColumn.Name = "ZadanieTematgridColumn";
            this.ZadanieTematgridColumn.Visible = true;
            this.ZadanieTematgridColumn.VisibleIndex = 0;
            this.ZadanieTematgridColumn.Width = 220;
            // 
            // ZadanieCzasDogridColumn
            // 
            this.ZadanieCzasDogridColumn.Caption = "Czas do";
            this.ZadanieCzasDogridColumn.DisplayFormat.FormatString = "g";
            this.ZadanieCzasDogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ZadanieCzasDogridColumn.FieldName = "CzasDo";
            this.ZadanieCzasDogridColumn.Name = "ZadanieCzasDogridColumn";
            this.ZadanieCzasDogridColumn.Visible = true;
            this.ZadanieCzasDogridColumn.VisibleIndex = 1;
            this.ZadanieCzasDogridColumn.Width = 110;
            // 
            // ZadanieStatusgridColumn
            // 
            this.ZadanieStatusgridColumn.Caption = "Status";
            this.ZadanieStatusgridColumn.FieldName = "Status";
            this.ZadanieStatusgridColumn.Name = "ZadanieStatusgridColumn";
            this.ZadanieStatusgridColumn.Visible = true;
            this.ZadanieStatusgridColumn.VisibleIndex = 2;
            this.ZadanieStatusgridColumn.Width = 80;
            // 
            // ZadanieDlaKogogridColumn
            // 
            this.ZadanieDlaKogogridColumn.Caption = "Dla kogo";
            this.ZadanieDlaKogogridColumn.FieldName = "DlaKogo";
            this.ZadanieDlaKogogridColumn.Name = "ZadanieDlaKogogridColumn";
            this.ZadanieDlaKogogridColumn.Visible = true;
            this.ZadanieDlaKogogridColumn.VisibleIndex = 3;
            this.ZadanieDlaKogogridColumn.Width = 150;
            // 
            // ZadanieZlecajacygridColumn
            // 
            this.ZadanieZlecajacygridColumn.Caption = "Zlecający";
            this.ZadanieZlecajacygridColumn.FieldName = "ZlecajacyNazwa";
            this.ZadanieZlecajacygridColumn.Name = "ZadanieZlecajacygridColumn";
            this.ZadanieZlecajacygridColumn.Visible = true;
            this.ZadanieZlecajacygridColumn.VisibleIndex = 4;
            this.ZadanieZlecajacygridColumn.Width = 120;
            // 
            // ZadanieKategoriagridColumn
            // 
            this.ZadanieKategoriagridColumn.Caption = "Kategoria";
            this.ZadanieKategoriagridColumn.FieldName = "KategoriaNazwa";
            this.ZadanieKategoriagridColumn.Name = "ZadanieKategoriagridColumn";
            this.ZadanieKategoriagridColumn.Visible = true;
            this.ZadanieKategoriagridColumn.VisibleIndex = 5;
            this.ZadanieKategoriagridColumn.Width = 100;
            // 
            // ZmianyxtraTabPage
            // 
            this.ZmianyxtraTabPage.Controls.Add(this.groupControl1);
            this.ZmianyxtraTabPage.Name = "ZmianyxtraTabPage";
            this.ZmianyxtraTabPage.Size = new System.Drawing.Size(903, 480);
            this.ZmianyxtraTabPage.Text = "Zmiany";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.ZmianygridControl);
            this.groupControl1.Location = new System.Drawing.Point(4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(893, 455);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Zmiany w korespondencji";
            // 
            // ZmianygridControl
            // 
            this.ZmianygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZmianygridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.ZmianygridControl.Location = new System.Drawing.Point(5, 25);
            this.ZmianygridControl.MainView = this.KorespondencjaZmianygridView;
            this.ZmianygridControl.Name = "ZmianygridControl";
            this.ZmianygridControl.Size = new System.Drawing.Size(883, 425);
            this.ZmianygridControl.TabIndex = 0;
            this.ZmianygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.KorespondencjaZmianygridView});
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
            this.organizatorListyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("organizatorListyToolStripMenuItem.Image")));
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // KorespondencjaZmianygridView
            // 
            this.KorespondencjaZmianygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DatagridColumn,
            this.Info,
            this.Operator});
            this.KorespondencjaZmianygridView.GridControl = this.ZmianygridControl;
            this.KorespondencjaZmianygridView.Name = "KorespondencjaZmianygridView";
            this.KorespondencjaZmianygridView.OptionsView.ShowGroupPanel = false;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.DisplayFormat.FormatString = "g";
            this.DatagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 0;
            // 
            // Info
            // 
            this.Info.Caption = "Info";
            this.Info.FieldName = "Info";
            this.Info.Name = "Info";
            this.Info.OptionsColumn.AllowEdit = false;
            this.Info.Visible = true;
            this.Info.VisibleIndex = 2;
            this.Info.Width = 359;
            // 
            // Operator
            // 
            this.Operator.Caption = "Operator";
            this.Operator.FieldName = "OperatorNazwa";
            this.Operator.Name = "Operator";
            this.Operator.OptionsColumn.AllowEdit = false;
            this.Operator.Visible = true;
            this.Operator.VisibleIndex = 1;
            this.Operator.Width = 102;
            // 
            // WorkFlowxtraTabPage
            // 
            this.WorkFlowxtraTabPage.Controls.Add(this.WorkFlowdiagramControl);
            this.WorkFlowxtraTabPage.Name = "WorkFlowxtraTabPage";
            this.WorkFlowxtraTabPage.PageVisible = false;
            this.WorkFlowxtraTabPage.Size = new System.Drawing.Size(903, 480);
            this.WorkFlowxtraTabPage.Text = "Workflow";
            // 
            // WorkFlowdiagramControl
            // 
            this.WorkFlowdiagramControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.WorkFlowdiagramControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkFlowdiagramControl.Location = new System.Drawing.Point(0, 0);
            this.WorkFlowdiagramControl.Name = "WorkFlowdiagramControl";
            this.WorkFlowdiagramControl.OptionsBehavior.ScrollMode = DevExpress.Diagram.Core.DiagramScrollMode.Manual;
            this.WorkFlowdiagramControl.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
                    "BasicShapes",
                    "BasicFlowchartShapes"});
            this.WorkFlowdiagramControl.OptionsBehavior.SelectionMode = DevExpress.Diagram.Core.SelectionMode.Multiple;
            this.WorkFlowdiagramControl.OptionsProtection.IsReadOnly = true;
            this.WorkFlowdiagramControl.OptionsView.PageSize = new System.Drawing.SizeF(1123F, 794F);
            this.WorkFlowdiagramControl.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.WorkFlowdiagramControl.OptionsView.ShowGrid = false;
            this.WorkFlowdiagramControl.OptionsView.ShowPanAndZoomPanel = true;
            this.WorkFlowdiagramControl.OptionsView.ShowRulers = false;
            this.WorkFlowdiagramControl.OptionsView.ToolboxVisibility = DevExpress.Diagram.Core.ToolboxVisibility.None;
            this.WorkFlowdiagramControl.Size = new System.Drawing.Size(903, 480);
            this.WorkFlowdiagramControl.TabIndex = 1;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // WyslijEmailDoKontrahentasimpleButton
            // 
            this.WyslijEmailDoKontrahentasimpleButton.ImageOptions.ImageUri.Uri = "outlook%20inspired/glyph_mail";
            this.WyslijEmailDoKontrahentasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WyslijEmailDoKontrahentasimpleButton.Location = new System.Drawing.Point(544, 6);
            this.WyslijEmailDoKontrahentasimpleButton.Name = "WyslijEmailDoKontrahentasimpleButton";
            this.WyslijEmailDoKontrahentasimpleButton.Size = new System.Drawing.Size(132, 23);
            this.WyslijEmailDoKontrahentasimpleButton.TabIndex = 16;
            this.WyslijEmailDoKontrahentasimpleButton.Text = "Wyślij do kontrahenta";
            this.WyslijEmailDoKontrahentasimpleButton.ToolTip = "Korespondencja musi zostać zapisana oraz kontrahent musi posiadać adres email";
            this.WyslijEmailDoKontrahentasimpleButton.Visible = false;
            this.WyslijEmailDoKontrahentasimpleButton.Click += new System.EventHandler(this.WyslijEmailDoKontrahentasimpleButton_Click);
            // 
            // pdfPreviewUserControl2
            // 
            this.pdfPreviewUserControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pdfPreviewUserControl2.Location = new System.Drawing.Point(913, 0);
            this.pdfPreviewUserControl2.Name = "pdfPreviewUserControl2";
            this.pdfPreviewUserControl2.Size = new System.Drawing.Size(347, 529);
            this.pdfPreviewUserControl2.TabIndex = 18;
            this.pdfPreviewUserControl2.Visible = false;
            // 
            // KorespondencjaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 532);
            this.Controls.Add(this.ZapiszZamknijdropDownButton);
            this.Controls.Add(this.pdfPreviewUserControl2);
            this.Controls.Add(this.WyslijEmailDoKontrahentasimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KorespondencjaFRM.IconOptions.Icon")));
            this.Name = "KorespondencjaFRM";
            this.Text = "Korespondencja";
            ((System.ComponentModel.ISupportInitialize)(this.NazwagroupControl)).EndInit();
            this.NazwagroupControl.ResumeLayout(false);
            this.NazwagroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DaneFinansowegroupControl)).EndInit();
            this.DaneFinansowegroupControl.ResumeLayout(false);
            this.DaneFinansowegroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnoscidateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnoscidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttospinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscVatspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettospinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SygnaturadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SygnaturadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentgridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahenciBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemattextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobacomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IlDnicomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpolkacomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WysylajEmailcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanobuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzekazanoItemcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazanyTypcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazaniebuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentPowiazanytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawalookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneNadawczegroupControl)).EndInit();
            this.DaneNadawczegroupControl.ResumeLayout(false);
            this.DaneNadawczegroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajPrzesylkilookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrNadawczytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OplataspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatuscomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrDokumentutextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgolnextraTabPage.ResumeLayout(false);
            this.UwagixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).EndInit();
            this.NotatkixtraTabPage.ResumeLayout(false);
            this.ZalacznikixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SkanujSQLbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanerbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KorespondencjaZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).EndInit();
            this.ZadaniaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZadaniaPismagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KorespondencjaZadaniagridView)).EndInit();
            this.ZmianyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KorespondencjaZmianygridView)).EndInit();
            this.WorkFlowxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WorkFlowdiagramControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
