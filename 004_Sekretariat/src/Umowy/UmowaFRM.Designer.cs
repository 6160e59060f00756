namespace Sekretariat.Umowy
{
    partial class UmowaFRM
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UmowaFRM));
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
            this.OkresDodateEdit = new DevExpress.XtraEditors.DateEdit();
            this.OkresOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgólnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.SprawagridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.WzorUmowaybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy2barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy3barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.UmowyribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SPrawygridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.NrUmowyDodatkowytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.SpolkacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.DataWaloryzacjidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.WaloryzacjaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.LokalizacjabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.LokalizacjamemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.WypowiedzeniecomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.UmowaPowiazanabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.UmowaPowiazanalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.KontynuacjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MiastocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.WojewodztwocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.WojewodztwolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RejoncomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.MpkcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ArchiwalnacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PrzedmiotmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.WartoscspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.DnispinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.RodzajDokumentulookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.RodzajlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DatadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.Data = new DevExpress.XtraEditors.LabelControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PodmiotmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.KontrahentkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NumerspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NumerlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LpRejestrulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.UwagixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.UwagimemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.AneksyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.AneksygroupControl = new DevExpress.XtraEditors.GroupControl();
            this.AneksyInfolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.AneksybuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AneksyUmowygridControl = new DevExpress.XtraGrid.GridControl();
            this.AneksyUmowygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PodmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.RachunkixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.RachunkibuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.RachunkigridControl = new DevExpress.XtraGrid.GridControl();
            this.RachunkigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OsobyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.OsobygroupControl = new DevExpress.XtraEditors.GroupControl();
            this.OsobyKontaktoweUmowagridControl = new DevExpress.XtraGrid.GridControl();
            this.OsobyKontaktoweUmowagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.StronagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImieNazwiskogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TelefongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmailgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OsobybuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PlatnicyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PlatnicygroupControl = new DevExpress.XtraEditors.GroupControl();
            this.PlatnicyUmowacigridControl = new DevExpress.XtraGrid.GridControl();
            this.PlatnicyUmowagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kodgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NipgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UlicagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresNumerdomugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresNumerlokalugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresKodpocztowygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresMiejscowoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PlatnikbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.UprawnieniaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.OdznaczWszytskosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZaznaczWszystkosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PrawagridControl = new DevExpress.XtraGrid.GridControl();
            this.UmowaPrawagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DostepnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DzialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZmianyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ZmianygridControl = new DevExpress.XtraGrid.GridControl();
            this.UmowaZminaygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgólnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawagridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPrawygridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUmowyDodatkowytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpolkacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaloryzacjidateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaloryzacjidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaloryzacjaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjabuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjamemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WypowiedzeniecomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaPowiazanabuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiastocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WojewodztwocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejoncomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MpkcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwalnacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DnispinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).BeginInit();
            this.UwagixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).BeginInit();
            this.AneksyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AneksygroupControl)).BeginInit();
            this.AneksygroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AneksybuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AneksyUmowygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AneksyUmowygridView)).BeginInit();
            this.RachunkixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkibuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkigridView)).BeginInit();
            this.OsobyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OsobygroupControl)).BeginInit();
            this.OsobygroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OsobyKontaktoweUmowagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobyKontaktoweUmowagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobybuttonEdit.Properties)).BeginInit();
            this.PlatnicyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnicygroupControl)).BeginInit();
            this.PlatnicygroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnicyUmowacigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnicyUmowagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnikbuttonEdit.Properties)).BeginInit();
            this.UprawnieniaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaPrawagridView)).BeginInit();
            this.ZmianyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaZminaygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // OkresDodateEdit
            // 
            this.OkresDodateEdit.EditValue = null;
            this.OkresDodateEdit.Location = new System.Drawing.Point(571, 164);
            this.OkresDodateEdit.Name = "OkresDodateEdit";
            this.OkresDodateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OkresDodateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OkresDodateEdit.Size = new System.Drawing.Size(113, 20);
            this.OkresDodateEdit.TabIndex = 8;
            this.OkresDodateEdit.EditValueChanged += new System.EventHandler(this.OkresDodateEdit_EditValueChanged);
            // 
            // OkresOddateEdit
            // 
            this.OkresOddateEdit.EditValue = null;
            this.OkresOddateEdit.Location = new System.Drawing.Point(439, 165);
            this.OkresOddateEdit.Name = "OkresOddateEdit";
            this.OkresOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OkresOddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OkresOddateEdit.Size = new System.Drawing.Size(113, 20);
            this.OkresOddateEdit.TabIndex = 7;
            this.OkresOddateEdit.EditValueChanged += new System.EventHandler(this.OkresOddateEdit_EditValueChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 31);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgólnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(1273, 611);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgólnextraTabPage,
            this.UwagixtraTabPage,
            this.AneksyxtraTabPage,
            this.RachunkixtraTabPage,
            this.OsobyxtraTabPage,
            this.PlatnicyxtraTabPage,
            this.ZalacznikixtraTabPage,
            this.UprawnieniaxtraTabPage,
            this.ZmianyxtraTabPage});
            // 
            // OgólnextraTabPage
            // 
            this.OgólnextraTabPage.Controls.Add(this.groupControl1);
            this.OgólnextraTabPage.Name = "OgólnextraTabPage";
            this.OgólnextraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.OgólnextraTabPage.Text = "Ogólne";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.SprawagridLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.NrUmowyDodatkowytextEdit);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.SpolkacomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.DataWaloryzacjidateEdit);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.WaloryzacjaspinEdit);
            this.groupControl1.Controls.Add(this.LokalizacjabuttonEdit);
            this.groupControl1.Controls.Add(this.LokalizacjamemoEdit);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.WypowiedzeniecomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.UmowaPowiazanabuttonEdit);
            this.groupControl1.Controls.Add(this.UmowaPowiazanalabelControl);
            this.groupControl1.Controls.Add(this.KontynuacjasimpleButton);
            this.groupControl1.Controls.Add(this.MiastocomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.WojewodztwocomboBoxEdit);
            this.groupControl1.Controls.Add(this.WojewodztwolabelControl);
            this.groupControl1.Controls.Add(this.RejoncomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.MpkcomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.ArchiwalnacheckEdit);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.PrzedmiotmemoEdit);
            this.groupControl1.Controls.Add(this.WartoscspinEdit);
            this.groupControl1.Controls.Add(this.DnispinEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.OkresDodateEdit);
            this.groupControl1.Controls.Add(this.OkresOddateEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.RodzajDokumentulookUpEdit);
            this.groupControl1.Controls.Add(this.RodzajlabelControl);
            this.groupControl1.Controls.Add(this.DatadateEdit);
            this.groupControl1.Controls.Add(this.Data);
            this.groupControl1.Controls.Add(this.MenuKontrahentbuttonEdit);
            this.groupControl1.Controls.Add(this.PodmiotmemoEdit);
            this.groupControl1.Controls.Add(this.KontrahentkalabelControl);
            this.groupControl1.Controls.Add(this.NumerspinEdit);
            this.groupControl1.Controls.Add(this.NumerlabelControl);
            this.groupControl1.Controls.Add(this.LPtextEdit);
            this.groupControl1.Controls.Add(this.LpRejestrulabelControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1271, 586);
            this.groupControl1.TabIndex = 0;
            // 
            // SprawagridLookUpEdit
            // 
            this.SprawagridLookUpEdit.Location = new System.Drawing.Point(61, 275);
            this.SprawagridLookUpEdit.MenuManager = this.MainMenuribbonControl;
            this.SprawagridLookUpEdit.Name = "SprawagridLookUpEdit";
            this.SprawagridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SprawagridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.SprawagridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SprawagridLookUpEdit.Properties.DisplayMember = "Nazwa";
            this.SprawagridLookUpEdit.Properties.ImmediatePopup = true;
            this.SprawagridLookUpEdit.Properties.NullText = "";
            this.SprawagridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.SprawagridLookUpEdit.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.SprawagridLookUpEdit.Properties.PopupView = this.SPrawygridLookUpEdit1View;
            this.SprawagridLookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SprawagridLookUpEdit.Properties.ValueMember = "Id";
            this.SprawagridLookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.SprawagridLookUpEdit.TabIndex = 18;
            this.SprawagridLookUpEdit.TextChanged += new System.EventHandler(this.SprawagridLookUpEdit_TextChanged);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            // 
            // 
            // 
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.MainMenuribbonControl.SearchEditItem,
            this.DrukujbarSubItem,
            this.WzorUmowaybarButtonItem,
            this.WzorUmowy2barButtonItem,
            this.WzorUmowy3barButtonItem,
            this.WzorUmowy4barButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 10;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.UmowyribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1286, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowaybarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy2barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy3barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy4barButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // WzorUmowaybarButtonItem
            // 
            this.WzorUmowaybarButtonItem.Caption = "Wzór umowy 1";
            this.WzorUmowaybarButtonItem.Id = 6;
            this.WzorUmowaybarButtonItem.Name = "WzorUmowaybarButtonItem";
            this.WzorUmowaybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowaybarButtonItem_ItemClick);
            // 
            // WzorUmowy2barButtonItem
            // 
            this.WzorUmowy2barButtonItem.Caption = "Wzór umowy 2";
            this.WzorUmowy2barButtonItem.Id = 7;
            this.WzorUmowy2barButtonItem.Name = "WzorUmowy2barButtonItem";
            this.WzorUmowy2barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy2barButtonItem_ItemClick);
            // 
            // WzorUmowy3barButtonItem
            // 
            this.WzorUmowy3barButtonItem.Caption = "Wzór umowy 3";
            this.WzorUmowy3barButtonItem.Id = 8;
            this.WzorUmowy3barButtonItem.Name = "WzorUmowy3barButtonItem";
            this.WzorUmowy3barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy3barButtonItem_ItemClick);
            // 
            // WzorUmowy4barButtonItem
            // 
            this.WzorUmowy4barButtonItem.Caption = "Wzór umowy 4";
            this.WzorUmowy4barButtonItem.Id = 9;
            this.WzorUmowy4barButtonItem.Name = "WzorUmowy4barButtonItem";
            this.WzorUmowy4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy4barButtonItem_ItemClick);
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
            // 
            // SPrawygridLookUpEdit1View
            // 
            this.SPrawygridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.SPrawygridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.SPrawygridLookUpEdit1View.Name = "SPrawygridLookUpEdit1View";
            this.SPrawygridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SPrawygridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.SPrawygridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nazwa";
            this.gridColumn4.FieldName = "Nazwa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(22, 275);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 13);
            this.labelControl14.TabIndex = 90;
            this.labelControl14.Text = "Sprawa";
            // 
            // NrUmowyDodatkowytextEdit
            // 
            this.NrUmowyDodatkowytextEdit.Location = new System.Drawing.Point(439, 137);
            this.NrUmowyDodatkowytextEdit.MenuManager = this.MainMenuribbonControl;
            this.NrUmowyDodatkowytextEdit.Name = "NrUmowyDodatkowytextEdit";
            this.NrUmowyDodatkowytextEdit.Properties.MaxLength = 25;
            this.NrUmowyDodatkowytextEdit.Size = new System.Drawing.Size(245, 20);
            this.NrUmowyDodatkowytextEdit.TabIndex = 5;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(329, 137);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(104, 13);
            this.labelControl13.TabIndex = 89;
            this.labelControl13.Text = "Nr umowy dodatkowy";
            // 
            // SpolkacomboBoxEdit
            // 
            this.SpolkacomboBoxEdit.Location = new System.Drawing.Point(61, 137);
            this.SpolkacomboBoxEdit.Name = "SpolkacomboBoxEdit";
            this.SpolkacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpolkacomboBoxEdit.Size = new System.Drawing.Size(224, 20);
            this.SpolkacomboBoxEdit.TabIndex = 4;
            this.SpolkacomboBoxEdit.Tag = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(25, 137);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(32, 13);
            this.labelControl12.TabIndex = 88;
            this.labelControl12.Text = "Spółka";
            // 
            // DataWaloryzacjidateEdit
            // 
            this.DataWaloryzacjidateEdit.EditValue = null;
            this.DataWaloryzacjidateEdit.Location = new System.Drawing.Point(638, 249);
            this.DataWaloryzacjidateEdit.Name = "DataWaloryzacjidateEdit";
            this.DataWaloryzacjidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWaloryzacjidateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWaloryzacjidateEdit.Size = new System.Drawing.Size(185, 20);
            this.DataWaloryzacjidateEdit.TabIndex = 17;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(545, 249);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(79, 13);
            this.labelControl11.TabIndex = 86;
            this.labelControl11.Text = "Data waloryzacji";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(308, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(59, 13);
            this.labelControl10.TabIndex = 84;
            this.labelControl10.Text = "Waloryzacja";
            // 
            // WaloryzacjaspinEdit
            // 
            this.WaloryzacjaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WaloryzacjaspinEdit.Location = new System.Drawing.Point(370, 249);
            this.WaloryzacjaspinEdit.Name = "WaloryzacjaspinEdit";
            this.WaloryzacjaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WaloryzacjaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WaloryzacjaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WaloryzacjaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WaloryzacjaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WaloryzacjaspinEdit.Properties.Mask.EditMask = "N2";
            this.WaloryzacjaspinEdit.Size = new System.Drawing.Size(169, 20);
            this.WaloryzacjaspinEdit.TabIndex = 16;
            // 
            // LokalizacjabuttonEdit
            // 
            this.LokalizacjabuttonEdit.EditValue = "";
            this.LokalizacjabuttonEdit.Location = new System.Drawing.Point(861, 62);
            this.LokalizacjabuttonEdit.Name = "LokalizacjabuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.LokalizacjabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Lokalizacja", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Lokalizacja", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.LokalizacjabuttonEdit.Properties.ReadOnly = true;
            this.LokalizacjabuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.LokalizacjabuttonEdit.Size = new System.Drawing.Size(50, 24);
            this.LokalizacjabuttonEdit.TabIndex = 3;
            this.LokalizacjabuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LokalizacjabuttonEdit_ButtonClick);
            // 
            // LokalizacjamemoEdit
            // 
            this.LokalizacjamemoEdit.Location = new System.Drawing.Point(522, 62);
            this.LokalizacjamemoEdit.Name = "LokalizacjamemoEdit";
            this.LokalizacjamemoEdit.Properties.MaxLength = 240;
            this.LokalizacjamemoEdit.Properties.ReadOnly = true;
            this.LokalizacjamemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.LokalizacjamemoEdit.Size = new System.Drawing.Size(333, 62);
            this.LokalizacjamemoEdit.TabIndex = 81;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(468, 61);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 82;
            this.labelControl9.Text = "Lokalizacja";
            // 
            // WypowiedzeniecomboBoxEdit
            // 
            this.WypowiedzeniecomboBoxEdit.Location = new System.Drawing.Point(370, 222);
            this.WypowiedzeniecomboBoxEdit.Name = "WypowiedzeniecomboBoxEdit";
            this.WypowiedzeniecomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WypowiedzeniecomboBoxEdit.Size = new System.Drawing.Size(169, 20);
            this.WypowiedzeniecomboBoxEdit.TabIndex = 13;
            this.WypowiedzeniecomboBoxEdit.Tag = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(289, 221);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(75, 13);
            this.labelControl8.TabIndex = 79;
            this.labelControl8.Text = "Wypowiedzenie";
            // 
            // UmowaPowiazanabuttonEdit
            // 
            this.UmowaPowiazanabuttonEdit.Location = new System.Drawing.Point(638, 220);
            this.UmowaPowiazanabuttonEdit.Name = "UmowaPowiazanabuttonEdit";
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_zoom";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UmowaPowiazanabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.UmowaPowiazanabuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.UmowaPowiazanabuttonEdit.Size = new System.Drawing.Size(185, 24);
            this.UmowaPowiazanabuttonEdit.TabIndex = 14;
            this.UmowaPowiazanabuttonEdit.Visible = false;
            this.UmowaPowiazanabuttonEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.UmowaPowiazanabuttonEdit_ButtonPressed);
            // 
            // UmowaPowiazanalabelControl
            // 
            this.UmowaPowiazanalabelControl.Location = new System.Drawing.Point(545, 222);
            this.UmowaPowiazanalabelControl.Name = "UmowaPowiazanalabelControl";
            this.UmowaPowiazanalabelControl.Size = new System.Drawing.Size(89, 13);
            this.UmowaPowiazanalabelControl.TabIndex = 76;
            this.UmowaPowiazanalabelControl.Text = "Umowa powiązana";
            this.UmowaPowiazanalabelControl.Visible = false;
            // 
            // KontynuacjasimpleButton
            // 
            this.KontynuacjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_reload";
            this.KontynuacjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KontynuacjasimpleButton.Location = new System.Drawing.Point(853, 25);
            this.KontynuacjasimpleButton.Name = "KontynuacjasimpleButton";
            this.KontynuacjasimpleButton.Size = new System.Drawing.Size(152, 23);
            this.KontynuacjasimpleButton.TabIndex = 14;
            this.KontynuacjasimpleButton.Text = "Kontynuacja umowy";
            this.KontynuacjasimpleButton.Visible = false;
            this.KontynuacjasimpleButton.Click += new System.EventHandler(this.KontynuacjasimpleButton_Click);
            // 
            // MiastocomboBoxEdit
            // 
            this.MiastocomboBoxEdit.Location = new System.Drawing.Point(61, 221);
            this.MiastocomboBoxEdit.Name = "MiastocomboBoxEdit";
            this.MiastocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MiastocomboBoxEdit.Size = new System.Drawing.Size(224, 20);
            this.MiastocomboBoxEdit.TabIndex = 12;
            this.MiastocomboBoxEdit.Tag = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(26, 222);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 13);
            this.labelControl7.TabIndex = 74;
            this.labelControl7.Text = "Miasto";
            // 
            // WojewodztwocomboBoxEdit
            // 
            this.WojewodztwocomboBoxEdit.Location = new System.Drawing.Point(638, 194);
            this.WojewodztwocomboBoxEdit.Name = "WojewodztwocomboBoxEdit";
            this.WojewodztwocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WojewodztwocomboBoxEdit.Properties.Items.AddRange(new object[] {
            "",
            "dolnośląskie",
            "kujawsko-pomorskie",
            "lubelskie",
            "lubuskie",
            "łódzkie",
            "małopolskie",
            "mazowieckie",
            "opolskie",
            "podkarpackie",
            "podlaskie",
            "pomorskie",
            "śląskie",
            "świętokrzyskie",
            "warmińsko-mazurskie",
            "wielkopolskie",
            "zachodniopomorskie"});
            this.WojewodztwocomboBoxEdit.Size = new System.Drawing.Size(185, 20);
            this.WojewodztwocomboBoxEdit.TabIndex = 11;
            this.WojewodztwocomboBoxEdit.Tag = "";
            // 
            // WojewodztwolabelControl
            // 
            this.WojewodztwolabelControl.Location = new System.Drawing.Point(558, 193);
            this.WojewodztwolabelControl.Name = "WojewodztwolabelControl";
            this.WojewodztwolabelControl.Size = new System.Drawing.Size(68, 13);
            this.WojewodztwolabelControl.TabIndex = 72;
            this.WojewodztwolabelControl.Text = "Województwo";
            // 
            // RejoncomboBoxEdit
            // 
            this.RejoncomboBoxEdit.Location = new System.Drawing.Point(370, 193);
            this.RejoncomboBoxEdit.Name = "RejoncomboBoxEdit";
            this.RejoncomboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RejoncomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejoncomboBoxEdit.Size = new System.Drawing.Size(169, 20);
            this.RejoncomboBoxEdit.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(336, 193);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 13);
            this.labelControl6.TabIndex = 69;
            this.labelControl6.Text = "Rejon";
            // 
            // MpkcomboBoxEdit
            // 
            this.MpkcomboBoxEdit.Location = new System.Drawing.Point(61, 193);
            this.MpkcomboBoxEdit.Name = "MpkcomboBoxEdit";
            this.MpkcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MpkcomboBoxEdit.Size = new System.Drawing.Size(224, 20);
            this.MpkcomboBoxEdit.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(35, 193);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(20, 13);
            this.labelControl5.TabIndex = 67;
            this.labelControl5.Text = "MPK";
            // 
            // ArchiwalnacheckEdit
            // 
            this.ArchiwalnacheckEdit.Location = new System.Drawing.Point(519, 30);
            this.ArchiwalnacheckEdit.Name = "ArchiwalnacheckEdit";
            this.ArchiwalnacheckEdit.Properties.Caption = "Archiwalna";
            this.ArchiwalnacheckEdit.Size = new System.Drawing.Size(75, 20);
            this.ArchiwalnacheckEdit.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 249);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 65;
            this.labelControl4.Text = "Wartość";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 308);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 64;
            this.labelControl3.Text = "Przedmiot";
            // 
            // PrzedmiotmemoEdit
            // 
            this.PrzedmiotmemoEdit.Location = new System.Drawing.Point(61, 308);
            this.PrzedmiotmemoEdit.Name = "PrzedmiotmemoEdit";
            this.PrzedmiotmemoEdit.Properties.MaxLength = 350;
            this.PrzedmiotmemoEdit.Size = new System.Drawing.Size(762, 148);
            this.PrzedmiotmemoEdit.TabIndex = 19;
            // 
            // WartoscspinEdit
            // 
            this.WartoscspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscspinEdit.Location = new System.Drawing.Point(61, 249);
            this.WartoscspinEdit.Name = "WartoscspinEdit";
            this.WartoscspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscspinEdit.Size = new System.Drawing.Size(224, 20);
            this.WartoscspinEdit.TabIndex = 15;
            // 
            // DnispinEdit
            // 
            this.DnispinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DnispinEdit.Location = new System.Drawing.Point(690, 164);
            this.DnispinEdit.Name = "DnispinEdit";
            this.DnispinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DnispinEdit.Properties.ReadOnly = true;
            this.DnispinEdit.Size = new System.Drawing.Size(133, 20);
            this.DnispinEdit.TabIndex = 61;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(558, 164);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "-";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(292, 164);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(141, 13);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "Okres obowiązywania umowy";
            // 
            // RodzajDokumentulookUpEdit
            // 
            this.RodzajDokumentulookUpEdit.Location = new System.Drawing.Point(61, 165);
            this.RodzajDokumentulookUpEdit.Name = "RodzajDokumentulookUpEdit";
            this.RodzajDokumentulookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajDokumentulookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueXlm", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.RodzajDokumentulookUpEdit.Properties.NullText = "";
            this.RodzajDokumentulookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.RodzajDokumentulookUpEdit.TabIndex = 6;
            // 
            // RodzajlabelControl
            // 
            this.RodzajlabelControl.Location = new System.Drawing.Point(22, 164);
            this.RodzajlabelControl.Name = "RodzajlabelControl";
            this.RodzajlabelControl.Size = new System.Drawing.Size(33, 13);
            this.RodzajlabelControl.TabIndex = 54;
            this.RodzajlabelControl.Text = "Rodzaj";
            // 
            // DatadateEdit
            // 
            this.DatadateEdit.EditValue = null;
            this.DatadateEdit.Location = new System.Drawing.Point(389, 30);
            this.DatadateEdit.Name = "DatadateEdit";
            this.DatadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DatadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DatadateEdit.Size = new System.Drawing.Size(113, 20);
            this.DatadateEdit.TabIndex = 0;
            // 
            // Data
            // 
            this.Data.Location = new System.Drawing.Point(360, 31);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(23, 13);
            this.Data.TabIndex = 44;
            this.Data.Text = "Data";
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(400, 62);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions4.EnableTransparency = false;
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions6.ImageUri.Uri = "icon%20builder/actions_zoom";
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Kontrahent", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Kontrahent", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Pracownik", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Pracownik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Podgląd", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Podgląd", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(62, 24);
            this.MenuKontrahentbuttonEdit.TabIndex = 2;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // PodmiotmemoEdit
            // 
            this.PodmiotmemoEdit.Location = new System.Drawing.Point(61, 62);
            this.PodmiotmemoEdit.Name = "PodmiotmemoEdit";
            this.PodmiotmemoEdit.Properties.MaxLength = 240;
            this.PodmiotmemoEdit.Properties.ReadOnly = true;
            this.PodmiotmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PodmiotmemoEdit.Size = new System.Drawing.Size(333, 62);
            this.PodmiotmemoEdit.TabIndex = 10;
            // 
            // KontrahentkalabelControl
            // 
            this.KontrahentkalabelControl.Location = new System.Drawing.Point(17, 61);
            this.KontrahentkalabelControl.Name = "KontrahentkalabelControl";
            this.KontrahentkalabelControl.Size = new System.Drawing.Size(38, 13);
            this.KontrahentkalabelControl.TabIndex = 41;
            this.KontrahentkalabelControl.Text = "Podmiot";
            // 
            // NumerspinEdit
            // 
            this.NumerspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumerspinEdit.Location = new System.Drawing.Point(264, 31);
            this.NumerspinEdit.Name = "NumerspinEdit";
            this.NumerspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NumerspinEdit.Properties.DisplayFormat.FormatString = "{0:d0}";
            this.NumerspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NumerspinEdit.Properties.EditFormat.FormatString = "{0:d0}";
            this.NumerspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NumerspinEdit.Properties.Mask.EditMask = "d0";
            this.NumerspinEdit.Size = new System.Drawing.Size(90, 20);
            this.NumerspinEdit.TabIndex = 8;
            this.NumerspinEdit.Visible = false;
            this.NumerspinEdit.EditValueChanged += new System.EventHandler(this.NumerspinEdit_EditValueChanged);
            // 
            // NumerlabelControl
            // 
            this.NumerlabelControl.Location = new System.Drawing.Point(227, 31);
            this.NumerlabelControl.Name = "NumerlabelControl";
            this.NumerlabelControl.Size = new System.Drawing.Size(31, 13);
            this.NumerlabelControl.TabIndex = 39;
            this.NumerlabelControl.Text = "Numer";
            this.NumerlabelControl.Visible = false;
            // 
            // LPtextEdit
            // 
            this.LPtextEdit.Location = new System.Drawing.Point(61, 31);
            this.LPtextEdit.Name = "LPtextEdit";
            this.LPtextEdit.Properties.ReadOnly = true;
            this.LPtextEdit.Size = new System.Drawing.Size(161, 20);
            this.LPtextEdit.TabIndex = 9;
            // 
            // LpRejestrulabelControl
            // 
            this.LpRejestrulabelControl.Location = new System.Drawing.Point(40, 31);
            this.LpRejestrulabelControl.Name = "LpRejestrulabelControl";
            this.LpRejestrulabelControl.Size = new System.Drawing.Size(15, 13);
            this.LpRejestrulabelControl.TabIndex = 37;
            this.LpRejestrulabelControl.Text = "Lp.";
            // 
            // UwagixtraTabPage
            // 
            this.UwagixtraTabPage.Controls.Add(this.UwagimemoEdit);
            this.UwagixtraTabPage.Name = "UwagixtraTabPage";
            this.UwagixtraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.UwagixtraTabPage.Text = "Uwagi";
            // 
            // UwagimemoEdit
            // 
            this.UwagimemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UwagimemoEdit.Location = new System.Drawing.Point(6, 3);
            this.UwagimemoEdit.Name = "UwagimemoEdit";
            this.UwagimemoEdit.Properties.MaxLength = 300;
            this.UwagimemoEdit.Size = new System.Drawing.Size(1359, 579);
            this.UwagimemoEdit.TabIndex = 1;
            // 
            // AneksyxtraTabPage
            // 
            this.AneksyxtraTabPage.Controls.Add(this.AneksygroupControl);
            this.AneksyxtraTabPage.Name = "AneksyxtraTabPage";
            this.AneksyxtraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.AneksyxtraTabPage.Text = "Aneksy";
            // 
            // AneksygroupControl
            // 
            this.AneksygroupControl.Controls.Add(this.AneksyInfolabelControl);
            this.AneksygroupControl.Controls.Add(this.AneksybuttonEdit);
            this.AneksygroupControl.Controls.Add(this.AneksyUmowygridControl);
            this.AneksygroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AneksygroupControl.Location = new System.Drawing.Point(0, 0);
            this.AneksygroupControl.Name = "AneksygroupControl";
            this.AneksygroupControl.Size = new System.Drawing.Size(1271, 586);
            this.AneksygroupControl.TabIndex = 0;
            // 
            // AneksyInfolabelControl
            // 
            this.AneksyInfolabelControl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.AneksyInfolabelControl.Appearance.Options.UseFont = true;
            this.AneksyInfolabelControl.Location = new System.Drawing.Point(92, 29);
            this.AneksyInfolabelControl.Name = "AneksyInfolabelControl";
            this.AneksyInfolabelControl.Size = new System.Drawing.Size(232, 13);
            this.AneksyInfolabelControl.TabIndex = 83;
            this.AneksyInfolabelControl.Text = "Aby dodać aneksy należy zapisać umowę";
            // 
            // AneksybuttonEdit
            // 
            this.AneksybuttonEdit.EditValue = "";
            this.AneksybuttonEdit.Location = new System.Drawing.Point(8, 25);
            this.AneksybuttonEdit.Name = "AneksybuttonEdit";
            editorButtonImageOptions7.EnableTransparency = false;
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions8.ImageUri.Uri = "icon%20builder/actions_zoom";
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions9.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions9.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AneksybuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Dodaj aneks", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Edycja zaznaczonego aneksu", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Usuń zaznaczony aneks", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.AneksybuttonEdit.Properties.ReadOnly = true;
            this.AneksybuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.AneksybuttonEdit.Size = new System.Drawing.Size(78, 24);
            this.AneksybuttonEdit.TabIndex = 82;
            this.AneksybuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.AneksybuttonEdit_ButtonClick);
            // 
            // AneksyUmowygridControl
            // 
            this.AneksyUmowygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AneksyUmowygridControl.Location = new System.Drawing.Point(8, 53);
            this.AneksyUmowygridControl.MainView = this.AneksyUmowygridView;
            this.AneksyUmowygridControl.Name = "AneksyUmowygridControl";
            this.AneksyUmowygridControl.Size = new System.Drawing.Size(1258, 528);
            this.AneksyUmowygridControl.TabIndex = 21;
            this.AneksyUmowygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AneksyUmowygridView});
            // 
            // AneksyUmowygridView
            // 
            this.AneksyUmowygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.PodmiotgridColumn,
            this.gridColumn1,
            this.OkresOdgridColumn,
            this.OkresDogridColumn,
            this.WartoscgridColumn,
            this.UwagigridColumn,
            this.ArchiwalnagridColumn,
            this.MPKgridColumn,
            this.RejongridColumn,
            this.WojewodztwogridColumn,
            this.MiastogridColumn,
            this.OkresWypowiedzeniagridColumn});
            this.AneksyUmowygridView.GridControl = this.AneksyUmowygridControl;
            this.AneksyUmowygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.AneksyUmowygridView.Name = "AneksyUmowygridView";
            this.AneksyUmowygridView.OptionsView.ColumnAutoWidth = false;
            this.AneksyUmowygridView.OptionsView.ShowAutoFilterRow = true;
            this.AneksyUmowygridView.OptionsView.ShowGroupPanel = false;
            this.AneksyUmowygridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Descending)});
            this.AneksyUmowygridView.DoubleClick += new System.EventHandler(this.AneksyUmowygridView_DoubleClick);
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
            // PodmiotgridColumn
            // 
            this.PodmiotgridColumn.Caption = "Podmiot";
            this.PodmiotgridColumn.FieldName = "Podmiot";
            this.PodmiotgridColumn.Name = "PodmiotgridColumn";
            this.PodmiotgridColumn.OptionsColumn.AllowEdit = false;
            this.PodmiotgridColumn.Visible = true;
            this.PodmiotgridColumn.VisibleIndex = 2;
            this.PodmiotgridColumn.Width = 121;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Data";
            this.gridColumn1.FieldName = "Data";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 60;
            // 
            // OkresOdgridColumn
            // 
            this.OkresOdgridColumn.Caption = "Okres od";
            this.OkresOdgridColumn.FieldName = "OkresOd";
            this.OkresOdgridColumn.Name = "OkresOdgridColumn";
            this.OkresOdgridColumn.OptionsColumn.AllowEdit = false;
            this.OkresOdgridColumn.Visible = true;
            this.OkresOdgridColumn.VisibleIndex = 4;
            this.OkresOdgridColumn.Width = 60;
            // 
            // OkresDogridColumn
            // 
            this.OkresDogridColumn.Caption = "Okres do";
            this.OkresDogridColumn.FieldName = "OkresDo";
            this.OkresDogridColumn.Name = "OkresDogridColumn";
            this.OkresDogridColumn.OptionsColumn.AllowEdit = false;
            this.OkresDogridColumn.Visible = true;
            this.OkresDogridColumn.VisibleIndex = 5;
            this.OkresDogridColumn.Width = 60;
            // 
            // WartoscgridColumn
            // 
            this.WartoscgridColumn.Caption = "Wartość";
            this.WartoscgridColumn.FieldName = "Wartosc";
            this.WartoscgridColumn.Name = "WartoscgridColumn";
            this.WartoscgridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscgridColumn.Visible = true;
            this.WartoscgridColumn.VisibleIndex = 6;
            this.WartoscgridColumn.Width = 120;
            // 
            // UwagigridColumn
            // 
            this.UwagigridColumn.Caption = "Uwagi";
            this.UwagigridColumn.FieldName = "Uwagi";
            this.UwagigridColumn.Name = "UwagigridColumn";
            this.UwagigridColumn.OptionsColumn.AllowEdit = false;
            this.UwagigridColumn.Visible = true;
            this.UwagigridColumn.VisibleIndex = 7;
            this.UwagigridColumn.Width = 240;
            // 
            // ArchiwalnagridColumn
            // 
            this.ArchiwalnagridColumn.Caption = "Archiwalna";
            this.ArchiwalnagridColumn.FieldName = "Archiwalna";
            this.ArchiwalnagridColumn.Name = "ArchiwalnagridColumn";
            this.ArchiwalnagridColumn.Visible = true;
            this.ArchiwalnagridColumn.VisibleIndex = 8;
            // 
            // MPKgridColumn
            // 
            this.MPKgridColumn.Caption = "MPK";
            this.MPKgridColumn.FieldName = "MPK";
            this.MPKgridColumn.Name = "MPKgridColumn";
            this.MPKgridColumn.OptionsColumn.AllowEdit = false;
            this.MPKgridColumn.Visible = true;
            this.MPKgridColumn.VisibleIndex = 9;
            // 
            // RejongridColumn
            // 
            this.RejongridColumn.Caption = "Rejon";
            this.RejongridColumn.FieldName = "Rejon";
            this.RejongridColumn.Name = "RejongridColumn";
            this.RejongridColumn.OptionsColumn.AllowEdit = false;
            this.RejongridColumn.Visible = true;
            this.RejongridColumn.VisibleIndex = 10;
            // 
            // WojewodztwogridColumn
            // 
            this.WojewodztwogridColumn.Caption = "Województwo";
            this.WojewodztwogridColumn.FieldName = "Wojewodztwo";
            this.WojewodztwogridColumn.Name = "WojewodztwogridColumn";
            this.WojewodztwogridColumn.OptionsColumn.AllowEdit = false;
            this.WojewodztwogridColumn.Visible = true;
            this.WojewodztwogridColumn.VisibleIndex = 11;
            // 
            // MiastogridColumn
            // 
            this.MiastogridColumn.Caption = "Miasto";
            this.MiastogridColumn.FieldName = "Miasto";
            this.MiastogridColumn.Name = "MiastogridColumn";
            this.MiastogridColumn.OptionsColumn.AllowEdit = false;
            this.MiastogridColumn.Visible = true;
            this.MiastogridColumn.VisibleIndex = 12;
            // 
            // OkresWypowiedzeniagridColumn
            // 
            this.OkresWypowiedzeniagridColumn.Caption = "Okres Wypowiedzenia";
            this.OkresWypowiedzeniagridColumn.FieldName = "OkresWypowiedzenia";
            this.OkresWypowiedzeniagridColumn.Name = "OkresWypowiedzeniagridColumn";
            this.OkresWypowiedzeniagridColumn.OptionsColumn.AllowEdit = false;
            this.OkresWypowiedzeniagridColumn.Visible = true;
            this.OkresWypowiedzeniagridColumn.VisibleIndex = 13;
            // 
            // RachunkixtraTabPage
            // 
            this.RachunkixtraTabPage.Controls.Add(this.groupControl2);
            this.RachunkixtraTabPage.Name = "RachunkixtraTabPage";
            this.RachunkixtraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.RachunkixtraTabPage.Text = "Rachunki";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.RachunkibuttonEdit);
            this.groupControl2.Controls.Add(this.RachunkigridControl);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1271, 586);
            this.groupControl2.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(92, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(244, 13);
            this.labelControl15.TabIndex = 83;
            this.labelControl15.Text = "Aby dodać rachunek należy zapisać umowę";
            // 
            // RachunkibuttonEdit
            // 
            this.RachunkibuttonEdit.EditValue = "";
            this.RachunkibuttonEdit.Location = new System.Drawing.Point(8, 25);
            this.RachunkibuttonEdit.Name = "RachunkibuttonEdit";
            editorButtonImageOptions10.EnableTransparency = false;
            editorButtonImageOptions10.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions10.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions11.ImageUri.Uri = "icon%20builder/actions_zoom";
            editorButtonImageOptions11.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions12.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions12.SvgImageSize = new System.Drawing.Size(16, 16);
            this.RachunkibuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "Dodaj rachunek", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "Edycja zaznaczonego rachunku", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "Usuń zaznaczony rachunek", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.RachunkibuttonEdit.Properties.ReadOnly = true;
            this.RachunkibuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.RachunkibuttonEdit.Size = new System.Drawing.Size(78, 24);
            this.RachunkibuttonEdit.TabIndex = 82;
            this.RachunkibuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RachunkibuttonEdit_ButtonClick);
            // 
            // RachunkigridControl
            // 
            this.RachunkigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RachunkigridControl.Location = new System.Drawing.Point(8, 53);
            this.RachunkigridControl.MainView = this.RachunkigridView;
            this.RachunkigridControl.Name = "RachunkigridControl";
            this.RachunkigridControl.Size = new System.Drawing.Size(1257, 528);
            this.RachunkigridControl.TabIndex = 21;
            this.RachunkigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RachunkigridView});
            // 
            // RachunkigridView
            // 
            this.RachunkigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20});
            this.RachunkigridView.GridControl = this.RachunkigridControl;
            this.RachunkigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.RachunkigridView.Name = "RachunkigridView";
            this.RachunkigridView.OptionsView.ColumnAutoWidth = false;
            this.RachunkigridView.OptionsView.ShowAutoFilterRow = true;
            this.RachunkigridView.OptionsView.ShowGroupPanel = false;
            this.RachunkigridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Descending)});
            this.RachunkigridView.DoubleClick += new System.EventHandler(this.RachunkigridView_DoubleClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Numer";
            this.gridColumn5.FieldName = "Numer";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 40;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Numer pełny";
            this.gridColumn6.FieldName = "NumerPelny";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 108;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Podmiot";
            this.gridColumn7.FieldName = "Podmiot";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 182;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Data";
            this.gridColumn8.FieldName = "Data";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 68;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Protokół odbioru";
            this.gridColumn10.FieldName = "IsProtokolOdbioru";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 125;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Oświadczenie podatkowe";
            this.gridColumn11.FieldName = "IsOswiadczeniePodatkowe";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 131;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Należność podatek";
            this.gridColumn12.FieldName = "IsNaleznoscPodatek";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            this.gridColumn12.Width = 115;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Należność podatek data";
            this.gridColumn13.FieldName = "NaleznoscPodatek";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            this.gridColumn13.Width = 125;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Należność wykonawcy";
            this.gridColumn14.FieldName = "IsNaleznoscWykonawcy";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 8;
            this.gridColumn14.Width = 117;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Należność wykonawcy data";
            this.gridColumn15.FieldName = "NaleznoscWykonawcy";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 9;
            this.gridColumn15.Width = 142;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Należność ZUS";
            this.gridColumn16.FieldName = "IsNaleznoscZUS";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 10;
            this.gridColumn16.Width = 80;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Należność ZUS data";
            this.gridColumn17.FieldName = "NaleznoscZUS";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 11;
            this.gridColumn17.Width = 105;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Rozliczono w projekcie";
            this.gridColumn18.FieldName = "RozliczonoWprojekcie";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 12;
            this.gridColumn18.Width = 117;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Data rozliczenia od";
            this.gridColumn19.FieldName = "DataRozliczeniaOd";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 13;
            this.gridColumn19.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Data rozliczenia do";
            this.gridColumn20.FieldName = "DataRozliczeniaDo";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 14;
            this.gridColumn20.Width = 105;
            // 
            // OsobyxtraTabPage
            // 
            this.OsobyxtraTabPage.Controls.Add(this.OsobygroupControl);
            this.OsobyxtraTabPage.Name = "OsobyxtraTabPage";
            this.OsobyxtraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.OsobyxtraTabPage.Text = "Osoby kontaktowe";
            // 
            // OsobygroupControl
            // 
            this.OsobygroupControl.Controls.Add(this.OsobyKontaktoweUmowagridControl);
            this.OsobygroupControl.Controls.Add(this.OsobybuttonEdit);
            this.OsobygroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OsobygroupControl.Location = new System.Drawing.Point(0, 0);
            this.OsobygroupControl.Name = "OsobygroupControl";
            this.OsobygroupControl.Size = new System.Drawing.Size(1271, 586);
            this.OsobygroupControl.TabIndex = 0;
            // 
            // OsobyKontaktoweUmowagridControl
            // 
            this.OsobyKontaktoweUmowagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OsobyKontaktoweUmowagridControl.Location = new System.Drawing.Point(8, 53);
            this.OsobyKontaktoweUmowagridControl.MainView = this.OsobyKontaktoweUmowagridView;
            this.OsobyKontaktoweUmowagridControl.MenuManager = this.MainMenuribbonControl;
            this.OsobyKontaktoweUmowagridControl.Name = "OsobyKontaktoweUmowagridControl";
            this.OsobyKontaktoweUmowagridControl.Size = new System.Drawing.Size(1258, 528);
            this.OsobyKontaktoweUmowagridControl.TabIndex = 60;
            this.OsobyKontaktoweUmowagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.OsobyKontaktoweUmowagridView});
            // 
            // OsobyKontaktoweUmowagridView
            // 
            this.OsobyKontaktoweUmowagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.StronagridColumn,
            this.ImieNazwiskogridColumn,
            this.TelefongridColumn,
            this.EmailgridColumn});
            this.OsobyKontaktoweUmowagridView.GridControl = this.OsobyKontaktoweUmowagridControl;
            this.OsobyKontaktoweUmowagridView.Name = "OsobyKontaktoweUmowagridView";
            this.OsobyKontaktoweUmowagridView.OptionsView.ShowAutoFilterRow = true;
            this.OsobyKontaktoweUmowagridView.OptionsView.ShowGroupPanel = false;
            // 
            // StronagridColumn
            // 
            this.StronagridColumn.Caption = "Strona";
            this.StronagridColumn.FieldName = "Rodzaj";
            this.StronagridColumn.Name = "StronagridColumn";
            this.StronagridColumn.Visible = true;
            this.StronagridColumn.VisibleIndex = 0;
            this.StronagridColumn.Width = 170;
            // 
            // ImieNazwiskogridColumn
            // 
            this.ImieNazwiskogridColumn.Caption = "Imię Nazwisko";
            this.ImieNazwiskogridColumn.FieldName = "ImieNazwisko";
            this.ImieNazwiskogridColumn.Name = "ImieNazwiskogridColumn";
            this.ImieNazwiskogridColumn.Visible = true;
            this.ImieNazwiskogridColumn.VisibleIndex = 1;
            this.ImieNazwiskogridColumn.Width = 269;
            // 
            // TelefongridColumn
            // 
            this.TelefongridColumn.Caption = "Telefon";
            this.TelefongridColumn.FieldName = "Telefon";
            this.TelefongridColumn.Name = "TelefongridColumn";
            this.TelefongridColumn.Visible = true;
            this.TelefongridColumn.VisibleIndex = 2;
            this.TelefongridColumn.Width = 269;
            // 
            // EmailgridColumn
            // 
            this.EmailgridColumn.Caption = "Email";
            this.EmailgridColumn.FieldName = "Email";
            this.EmailgridColumn.Name = "EmailgridColumn";
            this.EmailgridColumn.Visible = true;
            this.EmailgridColumn.VisibleIndex = 3;
            this.EmailgridColumn.Width = 273;
            // 
            // OsobybuttonEdit
            // 
            this.OsobybuttonEdit.EditValue = "";
            this.OsobybuttonEdit.Location = new System.Drawing.Point(8, 25);
            this.OsobybuttonEdit.Name = "OsobybuttonEdit";
            editorButtonImageOptions13.EnableTransparency = false;
            editorButtonImageOptions13.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions13.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions14.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions14.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions15.EnableTransparency = false;
            editorButtonImageOptions15.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions15.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OsobybuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Pracownik", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "Pracownik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Osoba", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "Osoba", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.OsobybuttonEdit.Properties.ReadOnly = true;
            this.OsobybuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.OsobybuttonEdit.Size = new System.Drawing.Size(78, 24);
            this.OsobybuttonEdit.TabIndex = 59;
            this.OsobybuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OsobybuttonEdit_ButtonClick);
            // 
            // PlatnicyxtraTabPage
            // 
            this.PlatnicyxtraTabPage.Controls.Add(this.PlatnicygroupControl);
            this.PlatnicyxtraTabPage.Name = "PlatnicyxtraTabPage";
            this.PlatnicyxtraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.PlatnicyxtraTabPage.Text = "Płatnicy";
            // 
            // PlatnicygroupControl
            // 
            this.PlatnicygroupControl.Controls.Add(this.PlatnicyUmowacigridControl);
            this.PlatnicygroupControl.Controls.Add(this.PlatnikbuttonEdit);
            this.PlatnicygroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlatnicygroupControl.Location = new System.Drawing.Point(0, 0);
            this.PlatnicygroupControl.Name = "PlatnicygroupControl";
            this.PlatnicygroupControl.Size = new System.Drawing.Size(1271, 586);
            this.PlatnicygroupControl.TabIndex = 0;
            // 
            // PlatnicyUmowacigridControl
            // 
            this.PlatnicyUmowacigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlatnicyUmowacigridControl.Location = new System.Drawing.Point(8, 53);
            this.PlatnicyUmowacigridControl.MainView = this.PlatnicyUmowagridView;
            this.PlatnicyUmowacigridControl.Name = "PlatnicyUmowacigridControl";
            this.PlatnicyUmowacigridControl.Size = new System.Drawing.Size(1258, 528);
            this.PlatnicyUmowacigridControl.TabIndex = 82;
            this.PlatnicyUmowacigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PlatnicyUmowagridView});
            // 
            // PlatnicyUmowagridView
            // 
            this.PlatnicyUmowagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kodgridColumn,
            this.NazwagridColumn,
            this.NipgridColumn,
            this.UlicagridColumn,
            this.AdresNumerdomugridColumn,
            this.AdresNumerlokalugridColumn,
            this.AdresKodpocztowygridColumn,
            this.AdresMiejscowoscgridColumn});
            this.PlatnicyUmowagridView.GridControl = this.PlatnicyUmowacigridControl;
            this.PlatnicyUmowagridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.PlatnicyUmowagridView.Name = "PlatnicyUmowagridView";
            this.PlatnicyUmowagridView.OptionsBehavior.Editable = false;
            this.PlatnicyUmowagridView.OptionsDetail.EnableMasterViewMode = false;
            this.PlatnicyUmowagridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.PlatnicyUmowagridView.OptionsLayout.Columns.StoreAppearance = true;
            this.PlatnicyUmowagridView.OptionsNavigation.AutoFocusNewRow = true;
            this.PlatnicyUmowagridView.OptionsSelection.MultiSelect = true;
            this.PlatnicyUmowagridView.OptionsView.ShowAutoFilterRow = true;
            this.PlatnicyUmowagridView.OptionsView.ShowDetailButtons = false;
            this.PlatnicyUmowagridView.OptionsView.ShowFooter = true;
            this.PlatnicyUmowagridView.OptionsView.ShowGroupPanel = false;
            // 
            // kodgridColumn
            // 
            this.kodgridColumn.Caption = "Kod";
            this.kodgridColumn.FieldName = "Kod";
            this.kodgridColumn.Name = "kodgridColumn";
            this.kodgridColumn.OptionsColumn.AllowEdit = false;
            this.kodgridColumn.Visible = true;
            this.kodgridColumn.VisibleIndex = 0;
            this.kodgridColumn.Width = 135;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            this.NazwagridColumn.Width = 135;
            // 
            // NipgridColumn
            // 
            this.NipgridColumn.Caption = "Nip";
            this.NipgridColumn.FieldName = "Nip";
            this.NipgridColumn.Name = "NipgridColumn";
            this.NipgridColumn.OptionsColumn.AllowEdit = false;
            this.NipgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Nip", "Ilość: {0:N0}")});
            this.NipgridColumn.Visible = true;
            this.NipgridColumn.VisibleIndex = 2;
            this.NipgridColumn.Width = 135;
            // 
            // UlicagridColumn
            // 
            this.UlicagridColumn.Caption = "Ulica";
            this.UlicagridColumn.FieldName = "AdresUlica";
            this.UlicagridColumn.Name = "UlicagridColumn";
            this.UlicagridColumn.OptionsColumn.AllowEdit = false;
            this.UlicagridColumn.Visible = true;
            this.UlicagridColumn.VisibleIndex = 3;
            this.UlicagridColumn.Width = 135;
            // 
            // AdresNumerdomugridColumn
            // 
            this.AdresNumerdomugridColumn.Caption = "Nr domu";
            this.AdresNumerdomugridColumn.FieldName = "AdresNumerdomu";
            this.AdresNumerdomugridColumn.Name = "AdresNumerdomugridColumn";
            this.AdresNumerdomugridColumn.OptionsColumn.AllowEdit = false;
            this.AdresNumerdomugridColumn.Visible = true;
            this.AdresNumerdomugridColumn.VisibleIndex = 4;
            this.AdresNumerdomugridColumn.Width = 40;
            // 
            // AdresNumerlokalugridColumn
            // 
            this.AdresNumerlokalugridColumn.Caption = "Nr lokalu";
            this.AdresNumerlokalugridColumn.FieldName = "AdresNumerlokalu";
            this.AdresNumerlokalugridColumn.Name = "AdresNumerlokalugridColumn";
            this.AdresNumerlokalugridColumn.OptionsColumn.AllowEdit = false;
            this.AdresNumerlokalugridColumn.Visible = true;
            this.AdresNumerlokalugridColumn.VisibleIndex = 5;
            this.AdresNumerlokalugridColumn.Width = 40;
            // 
            // AdresKodpocztowygridColumn
            // 
            this.AdresKodpocztowygridColumn.Caption = "Kod";
            this.AdresKodpocztowygridColumn.FieldName = "AdresKodpocztowy";
            this.AdresKodpocztowygridColumn.MaxWidth = 100;
            this.AdresKodpocztowygridColumn.Name = "AdresKodpocztowygridColumn";
            this.AdresKodpocztowygridColumn.OptionsColumn.AllowEdit = false;
            this.AdresKodpocztowygridColumn.Visible = true;
            this.AdresKodpocztowygridColumn.VisibleIndex = 6;
            this.AdresKodpocztowygridColumn.Width = 100;
            // 
            // AdresMiejscowoscgridColumn
            // 
            this.AdresMiejscowoscgridColumn.Caption = "Miejscowość";
            this.AdresMiejscowoscgridColumn.FieldName = "AdresMiejscowosc";
            this.AdresMiejscowoscgridColumn.Name = "AdresMiejscowoscgridColumn";
            this.AdresMiejscowoscgridColumn.OptionsColumn.AllowEdit = false;
            this.AdresMiejscowoscgridColumn.Visible = true;
            this.AdresMiejscowoscgridColumn.VisibleIndex = 7;
            this.AdresMiejscowoscgridColumn.Width = 366;
            // 
            // PlatnikbuttonEdit
            // 
            this.PlatnikbuttonEdit.EditValue = "";
            this.PlatnikbuttonEdit.Location = new System.Drawing.Point(8, 25);
            this.PlatnikbuttonEdit.Name = "PlatnikbuttonEdit";
            editorButtonImageOptions16.EnableTransparency = false;
            editorButtonImageOptions16.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions16.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions17.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions17.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PlatnikbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "Dodaj płatnika", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "Usuń zaznaczonego  płatnika", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.PlatnikbuttonEdit.Properties.ReadOnly = true;
            this.PlatnikbuttonEdit.Size = new System.Drawing.Size(50, 24);
            this.PlatnikbuttonEdit.TabIndex = 81;
            this.PlatnikbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PlatnikbuttonEdit_ButtonClick);
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.ZalacznikixtraTabPage.Text = "Załączniki";
            // 
            // UprawnieniaxtraTabPage
            // 
            this.UprawnieniaxtraTabPage.Controls.Add(this.OdznaczWszytskosimpleButton);
            this.UprawnieniaxtraTabPage.Controls.Add(this.ZaznaczWszystkosimpleButton);
            this.UprawnieniaxtraTabPage.Controls.Add(this.PrawagridControl);
            this.UprawnieniaxtraTabPage.Name = "UprawnieniaxtraTabPage";
            this.UprawnieniaxtraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.UprawnieniaxtraTabPage.Text = "Uprawnienia";
            // 
            // OdznaczWszytskosimpleButton
            // 
            this.OdznaczWszytskosimpleButton.ImageOptions.ImageUri.Uri = "content/checkbox";
            this.OdznaczWszytskosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OdznaczWszytskosimpleButton.Location = new System.Drawing.Point(204, 7);
            this.OdznaczWszytskosimpleButton.Name = "OdznaczWszytskosimpleButton";
            this.OdznaczWszytskosimpleButton.Size = new System.Drawing.Size(183, 25);
            this.OdznaczWszytskosimpleButton.TabIndex = 6;
            this.OdznaczWszytskosimpleButton.Text = "Odznacz wszystko";
            this.OdznaczWszytskosimpleButton.Click += new System.EventHandler(this.OdznaczWszytskosimpleButton_Click);
            // 
            // ZaznaczWszystkosimpleButton
            // 
            this.ZaznaczWszystkosimpleButton.ImageOptions.ImageUri.Uri = "content/checkbox";
            this.ZaznaczWszystkosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZaznaczWszystkosimpleButton.Location = new System.Drawing.Point(12, 7);
            this.ZaznaczWszystkosimpleButton.Name = "ZaznaczWszystkosimpleButton";
            this.ZaznaczWszystkosimpleButton.Size = new System.Drawing.Size(183, 25);
            this.ZaznaczWszystkosimpleButton.TabIndex = 5;
            this.ZaznaczWszystkosimpleButton.Text = "Zaznacz wszystko";
            this.ZaznaczWszystkosimpleButton.Click += new System.EventHandler(this.ZaznaczWszystkosimpleButton_Click);
            // 
            // PrawagridControl
            // 
            this.PrawagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PrawagridControl.Location = new System.Drawing.Point(12, 38);
            this.PrawagridControl.MainView = this.UmowaPrawagridView;
            this.PrawagridControl.Name = "PrawagridControl";
            this.PrawagridControl.Size = new System.Drawing.Size(1256, 544);
            this.PrawagridControl.TabIndex = 4;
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
            this.UmowaPrawagridView.OptionsView.ShowAutoFilterRow = true;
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
            // ZmianyxtraTabPage
            // 
            this.ZmianyxtraTabPage.Controls.Add(this.ZmianygridControl);
            this.ZmianyxtraTabPage.Name = "ZmianyxtraTabPage";
            this.ZmianyxtraTabPage.Size = new System.Drawing.Size(1271, 586);
            this.ZmianyxtraTabPage.Text = "Zmiany";
            // 
            // ZmianygridControl
            // 
            this.ZmianygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZmianygridControl.Location = new System.Drawing.Point(0, 0);
            this.ZmianygridControl.MainView = this.UmowaZminaygridView;
            this.ZmianygridControl.Name = "ZmianygridControl";
            this.ZmianygridControl.Size = new System.Drawing.Size(1271, 586);
            this.ZmianygridControl.TabIndex = 1;
            this.ZmianygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.UmowaZminaygridView});
            // 
            // UmowaZminaygridView
            // 
            this.UmowaZminaygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DatagridColumn,
            this.Info,
            this.Operator});
            this.UmowaZminaygridView.GridControl = this.ZmianygridControl;
            this.UmowaZminaygridView.Name = "UmowaZminaygridView";
            this.UmowaZminaygridView.OptionsView.ShowGroupPanel = false;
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
            this.DatagridColumn.Width = 135;
            // 
            // Info
            // 
            this.Info.Caption = "Info";
            this.Info.FieldName = "Info";
            this.Info.Name = "Info";
            this.Info.OptionsColumn.AllowEdit = false;
            this.Info.Visible = true;
            this.Info.VisibleIndex = 2;
            this.Info.Width = 314;
            // 
            // Operator
            // 
            this.Operator.Caption = "Operator";
            this.Operator.FieldName = "OperatorNazwa";
            this.Operator.Name = "Operator";
            this.Operator.OptionsColumn.AllowEdit = false;
            this.Operator.Visible = true;
            this.Operator.VisibleIndex = 1;
            this.Operator.Width = 87;
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(1043, 20);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(113, 25);
            this.ZapiszsimpleButton.TabIndex = 1;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(1165, 20);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(113, 25);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // alertControl1
            // 
            this.alertControl1.AllowHtmlText = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nazwa";
            this.gridColumn2.FieldName = "Nazwa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nazwa";
            this.gridColumn3.FieldName = "Nazwa";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // UmowaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1286, 649);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("UmowaFRM.IconOptions.Icon")));
            this.Name = "UmowaFRM";
            this.Text = "Umowa";
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgólnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawagridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPrawygridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUmowyDodatkowytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpolkacomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaloryzacjidateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaloryzacjidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaloryzacjaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjabuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjamemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WypowiedzeniecomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaPowiazanabuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiastocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WojewodztwocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejoncomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MpkcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwalnacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DnispinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).EndInit();
            this.UwagixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UwagimemoEdit.Properties)).EndInit();
            this.AneksyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AneksygroupControl)).EndInit();
            this.AneksygroupControl.ResumeLayout(false);
            this.AneksygroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AneksybuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AneksyUmowygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AneksyUmowygridView)).EndInit();
            this.RachunkixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkibuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkigridView)).EndInit();
            this.OsobyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OsobygroupControl)).EndInit();
            this.OsobygroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OsobyKontaktoweUmowagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobyKontaktoweUmowagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobybuttonEdit.Properties)).EndInit();
            this.PlatnicyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PlatnicygroupControl)).EndInit();
            this.PlatnicygroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PlatnicyUmowacigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnicyUmowagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnikbuttonEdit.Properties)).EndInit();
            this.UprawnieniaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaPrawagridView)).EndInit();
            this.ZmianyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaZminaygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
