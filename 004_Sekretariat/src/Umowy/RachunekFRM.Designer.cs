namespace Sekretariat.Umowy
{
    partial class RachunekFRM
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RachunekFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions33 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions37 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions41 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions45 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions49 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions53 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions57 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions61 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions65 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgólnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ProtokolOdbiorubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.umowaRachunkiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.RachunekbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.UmowyribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.OswiadczeniePodatkowebuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.RozliczonoWprojekciecheckBox = new System.Windows.Forms.CheckBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.KwartalRokdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.WartoscRachunkuspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KwartalRozliczeniacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.DataRozliczeniaDodateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataRozliczeniaOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.NaleznoscPodatekKwotaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NaleznoscPodatekdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.NaleznoscPodatekbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.NaleznoscZUSKwotaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.NaleznoscZUSdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.NaleznoscZUSbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.NaleznoscWykonawcyKwotaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.NaleznoscWykonawcydateEdit = new DevExpress.XtraEditors.DateEdit();
            this.NaleznoscWykonawcybuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.AkceptujeDoWyplatydateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.AkceptujeDoWyplatyspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.SlownieDoWyplatytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.SprawdzonoFormalnoRachunkowymdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.ZatwierdzRachuneksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.DoWyplatyspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KPracownikaPodstawaOpodatkowaniaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.KwotaWynagrodzeniaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.UmowagroupControl = new DevExpress.XtraEditors.GroupControl();
            this.UmowamemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.PodmiotgroupControl = new DevExpress.XtraEditors.GroupControl();
            this.PodmiotmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.UbezpieczenieZdrowotnecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UbezpieczenieChorobowecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UbezpieczenieWypadkowecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UbezpieczenieEmerytalneRentowecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SprawatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.DatadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.Data = new DevExpress.XtraEditors.LabelControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.NumerspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NumerlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LpRejestrulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ZalacznikixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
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
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgólnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            this.groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProtokolOdbiorubuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.umowaRachunkiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OswiadczeniePodatkowebuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwartalRokdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwartalRokdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscRachunkuspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwartalRozliczeniacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozliczeniaDodateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozliczeniaDodateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozliczeniaOddateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozliczeniaOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscPodatekKwotaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscPodatekdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscPodatekdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscPodatekbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscZUSKwotaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscZUSdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscZUSdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscZUSbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscWykonawcyKwotaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscWykonawcydateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscWykonawcydateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscWykonawcybuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkceptujeDoWyplatydateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkceptujeDoWyplatydateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkceptujeDoWyplatyspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlownieDoWyplatytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzonoFormalnoRachunkowymdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzonoFormalnoRachunkowymdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoWyplatyspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaWynagrodzeniaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowagroupControl)).BeginInit();
            this.UmowagroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UmowamemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotgroupControl)).BeginInit();
            this.PodmiotgroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UbezpieczenieZdrowotnecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UbezpieczenieChorobowecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UbezpieczenieWypadkowecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UbezpieczenieEmerytalneRentowecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).BeginInit();
            this.ZmianyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaZminaygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 18);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgólnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(1016, 1267);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgólnextraTabPage,
            this.ZalacznikixtraTabPage,
            this.ZmianyxtraTabPage});
            // 
            // OgólnextraTabPage
            // 
            this.OgólnextraTabPage.Controls.Add(this.groupControl1);
            this.OgólnextraTabPage.Name = "OgólnextraTabPage";
            this.OgólnextraTabPage.Size = new System.Drawing.Size(1014, 1242);
            this.OgólnextraTabPage.Text = "Ogólne";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl6);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.UmowagroupControl);
            this.groupControl1.Controls.Add(this.PodmiotgroupControl);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.SprawatextEdit);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.DatadateEdit);
            this.groupControl1.Controls.Add(this.Data);
            this.groupControl1.Controls.Add(this.MenuKontrahentbuttonEdit);
            this.groupControl1.Controls.Add(this.NumerspinEdit);
            this.groupControl1.Controls.Add(this.NumerlabelControl);
            this.groupControl1.Controls.Add(this.LPtextEdit);
            this.groupControl1.Controls.Add(this.LpRejestrulabelControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1014, 1242);
            this.groupControl1.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.groupControl12);
            this.groupControl6.Controls.Add(this.groupControl11);
            this.groupControl6.Controls.Add(this.groupControl10);
            this.groupControl6.Controls.Add(this.groupControl9);
            this.groupControl6.Controls.Add(this.groupControl8);
            this.groupControl6.Controls.Add(this.groupControl7);
            this.groupControl6.Location = new System.Drawing.Point(17, 725);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(992, 508);
            this.groupControl6.TabIndex = 3;
            this.groupControl6.Text = "Podsumowanie";
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.labelControl1);
            this.groupControl12.Controls.Add(this.ProtokolOdbiorubuttonEdit);
            this.groupControl12.Controls.Add(this.labelControl2);
            this.groupControl12.Controls.Add(this.OswiadczeniePodatkowebuttonEdit);
            this.groupControl12.Controls.Add(this.RozliczonoWprojekciecheckBox);
            this.groupControl12.Controls.Add(this.labelControl11);
            this.groupControl12.Controls.Add(this.KwartalRokdateEdit);
            this.groupControl12.Controls.Add(this.WartoscRachunkuspinEdit);
            this.groupControl12.Controls.Add(this.KwartalRozliczeniacomboBoxEdit);
            this.groupControl12.Controls.Add(this.labelControl15);
            this.groupControl12.Controls.Add(this.labelControl9);
            this.groupControl12.Controls.Add(this.DataRozliczeniaDodateEdit);
            this.groupControl12.Controls.Add(this.DataRozliczeniaOddateEdit);
            this.groupControl12.Controls.Add(this.labelControl10);
            this.groupControl12.Location = new System.Drawing.Point(14, 348);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(973, 122);
            this.groupControl12.TabIndex = 5;
            this.groupControl12.Text = "Pozostałe";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "Protokół odbioru";
            // 
            // ProtokolOdbiorubuttonEdit
            // 
            this.ProtokolOdbiorubuttonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "ProtokolOdbioruZalacznikNazwa", true));
            this.ProtokolOdbiorubuttonEdit.Location = new System.Drawing.Point(102, 30);
            this.ProtokolOdbiorubuttonEdit.MenuManager = this.MainMenuribbonControl;
            this.ProtokolOdbiorubuttonEdit.Name = "ProtokolOdbiorubuttonEdit";
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_attach";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions5.ImageUri.Uri = "print/preview";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions9.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions9.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ProtokolOdbiorubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj plik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Podglad", -1, false, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Podgląd", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usun", -1, false, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ProtokolOdbiorubuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ProtokolOdbiorubuttonEdit.Size = new System.Drawing.Size(333, 24);
            this.ProtokolOdbiorubuttonEdit.TabIndex = 6;
            this.ProtokolOdbiorubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ProtokolOdbiorubuttonEdit_ButtonClick);
            this.ProtokolOdbiorubuttonEdit.TextChanged += new System.EventHandler(this.ProtokolOdbiorubuttonEdit_TextChanged);
            // 
            // umowaRachunkiBindingSource
            // 
            this.umowaRachunkiBindingSource.DataSource = typeof(Sekretariat.Base.DataBase.UmowaRachunki);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.MainMenuribbonControl.SearchEditItem,
            this.DrukujbarSubItem,
            this.RachunekbarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 11;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.UmowyribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1031, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.MainMenuribbonControl.Visible = false;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RachunekbarButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // RachunekbarButtonItem
            // 
            this.RachunekbarButtonItem.Caption = "Rachunek";
            this.RachunekbarButtonItem.Id = 10;
            this.RachunekbarButtonItem.Name = "RachunekbarButtonItem";
            this.RachunekbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RachunekbarButtonItem_ItemClick);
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
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(454, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(177, 13);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "Oświadczenie do celów podatkowych";
            // 
            // OswiadczeniePodatkowebuttonEdit
            // 
            this.OswiadczeniePodatkowebuttonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "OswiadczeniePodatkoweNazwa", true));
            this.OswiadczeniePodatkowebuttonEdit.Location = new System.Drawing.Point(637, 30);
            this.OswiadczeniePodatkowebuttonEdit.MenuManager = this.MainMenuribbonControl;
            this.OswiadczeniePodatkowebuttonEdit.Name = "OswiadczeniePodatkowebuttonEdit";
            editorButtonImageOptions13.ImageUri.Uri = "icon%20builder/actions_attach";
            editorButtonImageOptions13.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions17.ImageUri.Uri = "print/preview";
            editorButtonImageOptions17.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions21.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions21.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OswiadczeniePodatkowebuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Dodaj plik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Podglad", -1, false, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Podgląd", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usun", -1, false, true, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.OswiadczeniePodatkowebuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OswiadczeniePodatkowebuttonEdit.Size = new System.Drawing.Size(292, 24);
            this.OswiadczeniePodatkowebuttonEdit.TabIndex = 7;
            this.OswiadczeniePodatkowebuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OswiadczeniePodatkowebuttonEdit_ButtonClick);
            this.OswiadczeniePodatkowebuttonEdit.TextChanged += new System.EventHandler(this.OswiadczeniePodatkowebuttonEdit_TextChanged);
            // 
            // RozliczonoWprojekciecheckBox
            // 
            this.RozliczonoWprojekciecheckBox.AutoSize = true;
            this.RozliczonoWprojekciecheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RozliczonoWprojekciecheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.umowaRachunkiBindingSource, "RozliczonoWprojekcie", true));
            this.RozliczonoWprojekciecheckBox.Location = new System.Drawing.Point(13, 77);
            this.RozliczonoWprojekciecheckBox.Name = "RozliczonoWprojekciecheckBox";
            this.RozliczonoWprojekciecheckBox.Size = new System.Drawing.Size(179, 17);
            this.RozliczonoWprojekciecheckBox.TabIndex = 8;
            this.RozliczonoWprojekciecheckBox.Text = "Rozliczono w sprawa (projekcie)";
            this.RozliczonoWprojekciecheckBox.UseVisualStyleBackColor = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(198, 78);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(89, 13);
            this.labelControl11.TabIndex = 59;
            this.labelControl11.Text = "Kwartał rozliczenia";
            // 
            // KwartalRokdateEdit
            // 
            this.KwartalRokdateEdit.EditValue = null;
            this.KwartalRokdateEdit.Location = new System.Drawing.Point(292, 75);
            this.KwartalRokdateEdit.Margin = new System.Windows.Forms.Padding(2);
            this.KwartalRokdateEdit.MenuManager = this.MainMenuribbonControl;
            this.KwartalRokdateEdit.Name = "KwartalRokdateEdit";
            this.KwartalRokdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KwartalRokdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KwartalRokdateEdit.Properties.Mask.EditMask = "yyyy";
            this.KwartalRokdateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.KwartalRokdateEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            this.KwartalRokdateEdit.Size = new System.Drawing.Size(71, 20);
            this.KwartalRokdateEdit.TabIndex = 9;
            this.KwartalRokdateEdit.TextChanged += new System.EventHandler(this.KwartalRokdateEdit_TextChanged);
            // 
            // WartoscRachunkuspinEdit
            // 
            this.WartoscRachunkuspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "WartoscRachunku", true));
            this.WartoscRachunkuspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscRachunkuspinEdit.Enabled = false;
            this.WartoscRachunkuspinEdit.Location = new System.Drawing.Point(823, 74);
            this.WartoscRachunkuspinEdit.Name = "WartoscRachunkuspinEdit";
            this.WartoscRachunkuspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscRachunkuspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscRachunkuspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscRachunkuspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscRachunkuspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscRachunkuspinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscRachunkuspinEdit.Size = new System.Drawing.Size(103, 20);
            this.WartoscRachunkuspinEdit.TabIndex = 13;
            // 
            // KwartalRozliczeniacomboBoxEdit
            // 
            this.KwartalRozliczeniacomboBoxEdit.Location = new System.Drawing.Point(370, 75);
            this.KwartalRozliczeniacomboBoxEdit.MenuManager = this.MainMenuribbonControl;
            this.KwartalRozliczeniacomboBoxEdit.Name = "KwartalRozliczeniacomboBoxEdit";
            this.KwartalRozliczeniacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KwartalRozliczeniacomboBoxEdit.Properties.Items.AddRange(new object[] {
            "I kw",
            "II kw",
            "III kw",
            "IV kw"});
            this.KwartalRozliczeniacomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KwartalRozliczeniacomboBoxEdit.Size = new System.Drawing.Size(65, 20);
            this.KwartalRozliczeniacomboBoxEdit.TabIndex = 10;
            this.KwartalRozliczeniacomboBoxEdit.TextChanged += new System.EventHandler(this.KwartalRozliczeniacomboBoxEdit_TextChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(730, 77);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(87, 13);
            this.labelControl15.TabIndex = 62;
            this.labelControl15.Text = "Wartość rachunku";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(443, 78);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(90, 13);
            this.labelControl9.TabIndex = 55;
            this.labelControl9.Text = "Data rozliczenia od";
            // 
            // DataRozliczeniaDodateEdit
            // 
            this.DataRozliczeniaDodateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "DataRozliczeniaDo", true));
            this.DataRozliczeniaDodateEdit.EditValue = null;
            this.DataRozliczeniaDodateEdit.Location = new System.Drawing.Point(638, 75);
            this.DataRozliczeniaDodateEdit.Name = "DataRozliczeniaDodateEdit";
            this.DataRozliczeniaDodateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataRozliczeniaDodateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataRozliczeniaDodateEdit.Size = new System.Drawing.Size(81, 20);
            this.DataRozliczeniaDodateEdit.TabIndex = 12;
            // 
            // DataRozliczeniaOddateEdit
            // 
            this.DataRozliczeniaOddateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "DataRozliczeniaOd", true));
            this.DataRozliczeniaOddateEdit.EditValue = null;
            this.DataRozliczeniaOddateEdit.Location = new System.Drawing.Point(539, 75);
            this.DataRozliczeniaOddateEdit.Name = "DataRozliczeniaOddateEdit";
            this.DataRozliczeniaOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataRozliczeniaOddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataRozliczeniaOddateEdit.Size = new System.Drawing.Size(81, 20);
            this.DataRozliczeniaOddateEdit.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(622, 78);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 13);
            this.labelControl10.TabIndex = 57;
            this.labelControl10.Text = "do";
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.NaleznoscPodatekKwotaspinEdit);
            this.groupControl11.Controls.Add(this.NaleznoscPodatekdateEdit);
            this.groupControl11.Controls.Add(this.labelControl14);
            this.groupControl11.Controls.Add(this.labelControl8);
            this.groupControl11.Controls.Add(this.NaleznoscPodatekbuttonEdit);
            this.groupControl11.Controls.Add(this.labelControl7);
            this.groupControl11.Location = new System.Drawing.Point(14, 272);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(756, 70);
            this.groupControl11.TabIndex = 4;
            this.groupControl11.Text = "Należny podatek";
            // 
            // NaleznoscPodatekKwotaspinEdit
            // 
            this.NaleznoscPodatekKwotaspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscPodatekKwota", true));
            this.NaleznoscPodatekKwotaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NaleznoscPodatekKwotaspinEdit.Enabled = false;
            this.NaleznoscPodatekKwotaspinEdit.Location = new System.Drawing.Point(553, 30);
            this.NaleznoscPodatekKwotaspinEdit.Name = "NaleznoscPodatekKwotaspinEdit";
            this.NaleznoscPodatekKwotaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NaleznoscPodatekKwotaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.NaleznoscPodatekKwotaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NaleznoscPodatekKwotaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.NaleznoscPodatekKwotaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NaleznoscPodatekKwotaspinEdit.Properties.Mask.EditMask = "N2";
            this.NaleznoscPodatekKwotaspinEdit.Properties.NullText = "0,00";
            this.NaleznoscPodatekKwotaspinEdit.Size = new System.Drawing.Size(103, 20);
            this.NaleznoscPodatekKwotaspinEdit.TabIndex = 2;
            // 
            // NaleznoscPodatekdateEdit
            // 
            this.NaleznoscPodatekdateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscPodatek", true));
            this.NaleznoscPodatekdateEdit.EditValue = null;
            this.NaleznoscPodatekdateEdit.Location = new System.Drawing.Point(46, 30);
            this.NaleznoscPodatekdateEdit.Name = "NaleznoscPodatekdateEdit";
            this.NaleznoscPodatekdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NaleznoscPodatekdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NaleznoscPodatekdateEdit.Size = new System.Drawing.Size(113, 20);
            this.NaleznoscPodatekdateEdit.TabIndex = 0;
            this.NaleznoscPodatekdateEdit.EditValueChanged += new System.EventHandler(this.NaleznoscPodatekdateEdit_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(517, 33);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(30, 13);
            this.labelControl14.TabIndex = 54;
            this.labelControl14.Text = "Kwota";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(23, 13);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "Data";
            // 
            // NaleznoscPodatekbuttonEdit
            // 
            this.NaleznoscPodatekbuttonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscPodatekZalcznikNazwa", true));
            this.NaleznoscPodatekbuttonEdit.Location = new System.Drawing.Point(215, 28);
            this.NaleznoscPodatekbuttonEdit.MenuManager = this.MainMenuribbonControl;
            this.NaleznoscPodatekbuttonEdit.Name = "NaleznoscPodatekbuttonEdit";
            editorButtonImageOptions25.ImageUri.Uri = "icon%20builder/actions_attach";
            editorButtonImageOptions25.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions29.ImageUri.Uri = "print/preview";
            editorButtonImageOptions29.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions33.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions33.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NaleznoscPodatekbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Dodaj plik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Podglad", -1, false, true, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Podgląd", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usun", -1, false, true, false, editorButtonImageOptions33, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.NaleznoscPodatekbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.NaleznoscPodatekbuttonEdit.Size = new System.Drawing.Size(292, 24);
            this.NaleznoscPodatekbuttonEdit.TabIndex = 1;
            this.NaleznoscPodatekbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.NaleznoscPodatekbuttonEdit_ButtonClick);
            this.NaleznoscPodatekbuttonEdit.TextChanged += new System.EventHandler(this.NaleznoscPodatekbuttonEdit_TextChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(165, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 50;
            this.labelControl7.Text = "Załącznik";
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.NaleznoscZUSKwotaspinEdit);
            this.groupControl10.Controls.Add(this.labelControl6);
            this.groupControl10.Controls.Add(this.labelControl13);
            this.groupControl10.Controls.Add(this.NaleznoscZUSdateEdit);
            this.groupControl10.Controls.Add(this.NaleznoscZUSbuttonEdit);
            this.groupControl10.Controls.Add(this.labelControl5);
            this.groupControl10.Location = new System.Drawing.Point(14, 201);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(756, 65);
            this.groupControl10.TabIndex = 3;
            this.groupControl10.Text = "Należne składki ZUS";
            // 
            // NaleznoscZUSKwotaspinEdit
            // 
            this.NaleznoscZUSKwotaspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscZUSKwota", true));
            this.NaleznoscZUSKwotaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NaleznoscZUSKwotaspinEdit.Enabled = false;
            this.NaleznoscZUSKwotaspinEdit.Location = new System.Drawing.Point(553, 30);
            this.NaleznoscZUSKwotaspinEdit.Name = "NaleznoscZUSKwotaspinEdit";
            this.NaleznoscZUSKwotaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NaleznoscZUSKwotaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.NaleznoscZUSKwotaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NaleznoscZUSKwotaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.NaleznoscZUSKwotaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NaleznoscZUSKwotaspinEdit.Properties.Mask.EditMask = "N2";
            this.NaleznoscZUSKwotaspinEdit.Properties.NullText = "0,00";
            this.NaleznoscZUSKwotaspinEdit.Size = new System.Drawing.Size(103, 20);
            this.NaleznoscZUSKwotaspinEdit.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(23, 13);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "Data";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(517, 33);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(30, 13);
            this.labelControl13.TabIndex = 53;
            this.labelControl13.Text = "Kwota";
            // 
            // NaleznoscZUSdateEdit
            // 
            this.NaleznoscZUSdateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscZUS", true));
            this.NaleznoscZUSdateEdit.EditValue = null;
            this.NaleznoscZUSdateEdit.Location = new System.Drawing.Point(46, 30);
            this.NaleznoscZUSdateEdit.Name = "NaleznoscZUSdateEdit";
            this.NaleznoscZUSdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NaleznoscZUSdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NaleznoscZUSdateEdit.Size = new System.Drawing.Size(113, 20);
            this.NaleznoscZUSdateEdit.TabIndex = 0;
            this.NaleznoscZUSdateEdit.EditValueChanged += new System.EventHandler(this.NaleznoscZUSdateEdit_EditValueChanged);
            // 
            // NaleznoscZUSbuttonEdit
            // 
            this.NaleznoscZUSbuttonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscZUSZalcznikNazwa", true));
            this.NaleznoscZUSbuttonEdit.Location = new System.Drawing.Point(215, 28);
            this.NaleznoscZUSbuttonEdit.MenuManager = this.MainMenuribbonControl;
            this.NaleznoscZUSbuttonEdit.Name = "NaleznoscZUSbuttonEdit";
            editorButtonImageOptions37.ImageUri.Uri = "icon%20builder/actions_attach";
            editorButtonImageOptions37.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions41.ImageUri.Uri = "print/preview";
            editorButtonImageOptions41.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions45.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions45.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NaleznoscZUSbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions37, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "Dodaj plik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Podglad", -1, false, true, false, editorButtonImageOptions41, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "Podgląd", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usun", -1, false, true, false, editorButtonImageOptions45, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.NaleznoscZUSbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.NaleznoscZUSbuttonEdit.Size = new System.Drawing.Size(292, 24);
            this.NaleznoscZUSbuttonEdit.TabIndex = 1;
            this.NaleznoscZUSbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.NaleznoscZUSbuttonEdit_ButtonClick);
            this.NaleznoscZUSbuttonEdit.TextChanged += new System.EventHandler(this.NaleznoscZUSbuttonEdit_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(165, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 13);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "Załącznik";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.NaleznoscWykonawcyKwotaspinEdit);
            this.groupControl9.Controls.Add(this.labelControl3);
            this.groupControl9.Controls.Add(this.labelControl12);
            this.groupControl9.Controls.Add(this.NaleznoscWykonawcydateEdit);
            this.groupControl9.Controls.Add(this.NaleznoscWykonawcybuttonEdit);
            this.groupControl9.Controls.Add(this.labelControl4);
            this.groupControl9.Location = new System.Drawing.Point(14, 130);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(756, 65);
            this.groupControl9.TabIndex = 2;
            this.groupControl9.Text = "Należność dla Wykonawcy";
            // 
            // NaleznoscWykonawcyKwotaspinEdit
            // 
            this.NaleznoscWykonawcyKwotaspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscWykonawcyKwota", true));
            this.NaleznoscWykonawcyKwotaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NaleznoscWykonawcyKwotaspinEdit.Enabled = false;
            this.NaleznoscWykonawcyKwotaspinEdit.Location = new System.Drawing.Point(553, 28);
            this.NaleznoscWykonawcyKwotaspinEdit.Name = "NaleznoscWykonawcyKwotaspinEdit";
            this.NaleznoscWykonawcyKwotaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NaleznoscWykonawcyKwotaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.NaleznoscWykonawcyKwotaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NaleznoscWykonawcyKwotaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.NaleznoscWykonawcyKwotaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NaleznoscWykonawcyKwotaspinEdit.Properties.Mask.EditMask = "N2";
            this.NaleznoscWykonawcyKwotaspinEdit.Properties.NullText = "0,00";
            this.NaleznoscWykonawcyKwotaspinEdit.Size = new System.Drawing.Size(103, 20);
            this.NaleznoscWykonawcyKwotaspinEdit.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 51;
            this.labelControl3.Text = "Data";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(517, 31);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 13);
            this.labelControl12.TabIndex = 52;
            this.labelControl12.Text = "Kwota";
            // 
            // NaleznoscWykonawcydateEdit
            // 
            this.NaleznoscWykonawcydateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscWykonawcy", true));
            this.NaleznoscWykonawcydateEdit.EditValue = null;
            this.NaleznoscWykonawcydateEdit.Location = new System.Drawing.Point(46, 30);
            this.NaleznoscWykonawcydateEdit.Name = "NaleznoscWykonawcydateEdit";
            this.NaleznoscWykonawcydateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NaleznoscWykonawcydateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NaleznoscWykonawcydateEdit.Size = new System.Drawing.Size(113, 20);
            this.NaleznoscWykonawcydateEdit.TabIndex = 0;
            this.NaleznoscWykonawcydateEdit.EditValueChanged += new System.EventHandler(this.NaleznoscWykonawcydateEdit_EditValueChanged);
            // 
            // NaleznoscWykonawcybuttonEdit
            // 
            this.NaleznoscWykonawcybuttonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "NaleznoscWykonawcyZalacznikNazwa", true));
            this.NaleznoscWykonawcybuttonEdit.Location = new System.Drawing.Point(215, 26);
            this.NaleznoscWykonawcybuttonEdit.MenuManager = this.MainMenuribbonControl;
            this.NaleznoscWykonawcybuttonEdit.Name = "NaleznoscWykonawcybuttonEdit";
            editorButtonImageOptions49.ImageUri.Uri = "icon%20builder/actions_attach";
            editorButtonImageOptions49.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions53.ImageUri.Uri = "print/preview";
            editorButtonImageOptions53.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions57.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions57.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NaleznoscWykonawcybuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions49, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "Dodaj plik", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Podglad", -1, false, true, false, editorButtonImageOptions53, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "Podgląd", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usun", -1, false, true, false, editorButtonImageOptions57, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.NaleznoscWykonawcybuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.NaleznoscWykonawcybuttonEdit.Size = new System.Drawing.Size(292, 24);
            this.NaleznoscWykonawcybuttonEdit.TabIndex = 1;
            this.NaleznoscWykonawcybuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.NaleznoscWykonawcybuttonEdit_ButtonClick);
            this.NaleznoscWykonawcybuttonEdit.TextChanged += new System.EventHandler(this.NaleznoscWykonawcybuttonEdit_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(165, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "Załącznik";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.AkceptujeDoWyplatydateEdit);
            this.groupControl8.Controls.Add(this.labelControl40);
            this.groupControl8.Controls.Add(this.AkceptujeDoWyplatyspinEdit);
            this.groupControl8.Controls.Add(this.labelControl42);
            this.groupControl8.Controls.Add(this.labelControl41);
            this.groupControl8.Controls.Add(this.SlownieDoWyplatytextEdit);
            this.groupControl8.Location = new System.Drawing.Point(480, 35);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(507, 86);
            this.groupControl8.TabIndex = 1;
            this.groupControl8.Text = "Akceptuję do wypłaty";
            // 
            // AkceptujeDoWyplatydateEdit
            // 
            this.AkceptujeDoWyplatydateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "AkceptujeDoWyplaty", true));
            this.AkceptujeDoWyplatydateEdit.EditValue = null;
            this.AkceptujeDoWyplatydateEdit.Location = new System.Drawing.Point(87, 54);
            this.AkceptujeDoWyplatydateEdit.Name = "AkceptujeDoWyplatydateEdit";
            this.AkceptujeDoWyplatydateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AkceptujeDoWyplatydateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AkceptujeDoWyplatydateEdit.Size = new System.Drawing.Size(103, 20);
            this.AkceptujeDoWyplatydateEdit.TabIndex = 3;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(18, 31);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(63, 13);
            this.labelControl40.TabIndex = 108;
            this.labelControl40.Text = "Kwotę brutto";
            // 
            // AkceptujeDoWyplatyspinEdit
            // 
            this.AkceptujeDoWyplatyspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AkceptujeDoWyplatyspinEdit.Location = new System.Drawing.Point(87, 28);
            this.AkceptujeDoWyplatyspinEdit.Name = "AkceptujeDoWyplatyspinEdit";
            this.AkceptujeDoWyplatyspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AkceptujeDoWyplatyspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.AkceptujeDoWyplatyspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AkceptujeDoWyplatyspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.AkceptujeDoWyplatyspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AkceptujeDoWyplatyspinEdit.Properties.Mask.EditMask = "N2";
            this.AkceptujeDoWyplatyspinEdit.Properties.NullText = "0,00";
            this.AkceptujeDoWyplatyspinEdit.Size = new System.Drawing.Size(103, 20);
            this.AkceptujeDoWyplatyspinEdit.TabIndex = 0;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(58, 57);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(23, 13);
            this.labelControl42.TabIndex = 112;
            this.labelControl42.Text = "Data";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(196, 31);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(81, 13);
            this.labelControl41.TabIndex = 1;
            this.labelControl41.Text = "Słownie brutto zł";
            // 
            // SlownieDoWyplatytextEdit
            // 
            this.SlownieDoWyplatytextEdit.Location = new System.Drawing.Point(284, 28);
            this.SlownieDoWyplatytextEdit.MenuManager = this.MainMenuribbonControl;
            this.SlownieDoWyplatytextEdit.Name = "SlownieDoWyplatytextEdit";
            this.SlownieDoWyplatytextEdit.Size = new System.Drawing.Size(218, 20);
            this.SlownieDoWyplatytextEdit.TabIndex = 2;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.SprawdzonoFormalnoRachunkowymdateEdit);
            this.groupControl7.Controls.Add(this.labelControl39);
            this.groupControl7.Location = new System.Drawing.Point(14, 35);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(460, 86);
            this.groupControl7.TabIndex = 0;
            this.groupControl7.Text = "Sprawdzono pod względem formalno-rachunkowym przez Biuro Rachunkowe";
            // 
            // SprawdzonoFormalnoRachunkowymdateEdit
            // 
            this.SprawdzonoFormalnoRachunkowymdateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "SprawdzonoFormalnoRachunkowym", true));
            this.SprawdzonoFormalnoRachunkowymdateEdit.EditValue = null;
            this.SprawdzonoFormalnoRachunkowymdateEdit.Location = new System.Drawing.Point(46, 28);
            this.SprawdzonoFormalnoRachunkowymdateEdit.Name = "SprawdzonoFormalnoRachunkowymdateEdit";
            this.SprawdzonoFormalnoRachunkowymdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SprawdzonoFormalnoRachunkowymdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SprawdzonoFormalnoRachunkowymdateEdit.Size = new System.Drawing.Size(113, 20);
            this.SprawdzonoFormalnoRachunkowymdateEdit.TabIndex = 102;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(17, 31);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(23, 13);
            this.labelControl39.TabIndex = 103;
            this.labelControl39.Text = "Data";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.ZatwierdzRachuneksimpleButton);
            this.groupControl3.Controls.Add(this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit);
            this.groupControl3.Controls.Add(this.labelControl36);
            this.groupControl3.Controls.Add(this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit);
            this.groupControl3.Controls.Add(this.labelControl35);
            this.groupControl3.Controls.Add(this.DoWyplatyspinEdit);
            this.groupControl3.Controls.Add(this.labelControl34);
            this.groupControl3.Controls.Add(this.groupControl5);
            this.groupControl3.Controls.Add(this.groupControl4);
            this.groupControl3.Controls.Add(this.KwotaWynagrodzeniaspinEdit);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Location = new System.Drawing.Point(17, 263);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(992, 457);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Rozliczenie umowy";
            // 
            // ZatwierdzRachuneksimpleButton
            // 
            this.ZatwierdzRachuneksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_checkcircled";
            this.ZatwierdzRachuneksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZatwierdzRachuneksimpleButton.Location = new System.Drawing.Point(676, 353);
            this.ZatwierdzRachuneksimpleButton.Name = "ZatwierdzRachuneksimpleButton";
            this.ZatwierdzRachuneksimpleButton.Size = new System.Drawing.Size(264, 23);
            this.ZatwierdzRachuneksimpleButton.TabIndex = 122;
            this.ZatwierdzRachuneksimpleButton.Text = "Zatwierdź rachunek";
            this.ZatwierdzRachuneksimpleButton.Click += new System.EventHandler(this.ZatwierdzRachuneksimpleButton_Click);
            // 
            // LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit
            // 
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "LacznaSumaPodatkuDoUrzeduSkarbowego", true));
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Location = new System.Drawing.Point(849, 302);
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Name = "LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit";
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties.Mask.EditMask = "N2";
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties.NullText = "0,00";
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Size = new System.Drawing.Size(103, 20);
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.TabIndex = 5;
            this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.EditValueChanged += new System.EventHandler(this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit_EditValueChanged);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(550, 305);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(293, 13);
            this.labelControl36.TabIndex = 121;
            this.labelControl36.Text = "Łączna suma podatku do przekazania do Urzędu Skarbowego";
            // 
            // LacznaSumaSkladekNaIndywidualnyRachunekspinEdit
            // 
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "LacznaSumaSkladekNaIndywidualnyRachunek", true));
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Location = new System.Drawing.Point(849, 276);
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Name = "LacznaSumaSkladekNaIndywidualnyRachunekspinEdit";
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties.Mask.EditMask = "N2";
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties.NullText = "0,00";
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Size = new System.Drawing.Size(103, 20);
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.TabIndex = 4;
            this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.EditValueChanged += new System.EventHandler(this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit_EditValueChanged);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(465, 279);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(378, 13);
            this.labelControl35.TabIndex = 119;
            this.labelControl35.Text = "Łączna suma składek ZUS do przekazania na indywidualny rachunek składkowy";
            // 
            // DoWyplatyspinEdit
            // 
            this.DoWyplatyspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "DoWyplaty", true));
            this.DoWyplatyspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoWyplatyspinEdit.Location = new System.Drawing.Point(849, 246);
            this.DoWyplatyspinEdit.Name = "DoWyplatyspinEdit";
            this.DoWyplatyspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DoWyplatyspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.DoWyplatyspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DoWyplatyspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.DoWyplatyspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DoWyplatyspinEdit.Properties.Mask.EditMask = "N2";
            this.DoWyplatyspinEdit.Properties.NullText = "0,00";
            this.DoWyplatyspinEdit.Size = new System.Drawing.Size(103, 20);
            this.DoWyplatyspinEdit.TabIndex = 3;
            this.DoWyplatyspinEdit.EditValueChanged += new System.EventHandler(this.DoWyplatyspinEdit_EditValueChanged);
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl34.Appearance.Options.UseFont = true;
            this.labelControl34.Location = new System.Drawing.Point(636, 249);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(207, 13);
            this.labelControl34.TabIndex = 106;
            this.labelControl34.Text = "Kwota wypłaty wynagrodzenia netto";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit);
            this.groupControl5.Controls.Add(this.labelControl33);
            this.groupControl5.Controls.Add(this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit);
            this.groupControl5.Controls.Add(this.labelControl32);
            this.groupControl5.Controls.Add(this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit);
            this.groupControl5.Controls.Add(this.labelControl31);
            this.groupControl5.Controls.Add(this.KPracodawcySkladkaUbezpieczenieRentowespinEdit);
            this.groupControl5.Controls.Add(this.labelControl30);
            this.groupControl5.Controls.Add(this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit);
            this.groupControl5.Controls.Add(this.labelControl29);
            this.groupControl5.Controls.Add(this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit);
            this.groupControl5.Controls.Add(this.labelControl28);
            this.groupControl5.Location = new System.Drawing.Point(14, 237);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(404, 202);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "Koszty pracodawcy";
            // 
            // KPracodawcySkladkaUbezpieczenieFGSPspinEdit
            // 
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracodawcySkladkaUbezpieczenieFGSP", true));
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Location = new System.Drawing.Point(258, 165);
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Name = "KPracodawcySkladkaUbezpieczenieFGSPspinEdit";
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties.Mask.EditMask = "N2";
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties.NullText = "0,00";
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.TabIndex = 5;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(46, 168);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(50, 13);
            this.labelControl33.TabIndex = 117;
            this.labelControl33.Text = "10e. FGŚP";
            // 
            // KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit
            // 
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracodawcySkladkaUbezpieczenieFunduszPracy", true));
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Location = new System.Drawing.Point(258, 139);
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Name = "KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit";
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties.Mask.EditMask = "N2";
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties.NullText = "0,00";
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.TabIndex = 4;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(46, 142);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(95, 13);
            this.labelControl32.TabIndex = 115;
            this.labelControl32.Text = "10d. Fundusz Pracy";
            // 
            // KPracodawcySkladkaUbezpieczenieWypadkowespinEdit
            // 
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracodawcySkladkaUbezpieczenieWypadkowe", true));
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Location = new System.Drawing.Point(258, 113);
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Name = "KPracodawcySkladkaUbezpieczenieWypadkowespinEdit";
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties.NullText = "0,00";
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.TabIndex = 3;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(46, 116);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(172, 13);
            this.labelControl31.TabIndex = 113;
            this.labelControl31.Text = "10c. Składka na ubezp. wypadkowe";
            // 
            // KPracodawcySkladkaUbezpieczenieRentowespinEdit
            // 
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracodawcySkladkaUbezpieczenieRentowe", true));
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Location = new System.Drawing.Point(258, 87);
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Name = "KPracodawcySkladkaUbezpieczenieRentowespinEdit";
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties.NullText = "0,00";
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.TabIndex = 2;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(46, 90);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(156, 13);
            this.labelControl30.TabIndex = 111;
            this.labelControl30.Text = "10b. Składka na ubezp. rentowe";
            // 
            // KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit
            // 
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracodawcySkladkaUbezpieczenieEmerytalne", true));
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Location = new System.Drawing.Point(258, 61);
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Name = "KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit";
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties.NullText = "0,00";
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.TabIndex = 1;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(46, 64);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(170, 13);
            this.labelControl29.TabIndex = 109;
            this.labelControl29.Text = "10a. Składka na ubezp. emerytalne";
            // 
            // KPracodawcySkladkaUbezpieczenieSpolecznespinEdit
            // 
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracodawcySkladkaUbezpieczenieSpoleczne", true));
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Location = new System.Drawing.Point(258, 35);
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Name = "KPracodawcySkladkaUbezpieczenieSpolecznespinEdit";
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties.NullText = "0,00";
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.TabIndex = 0;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(13, 38);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(238, 13);
            this.labelControl28.TabIndex = 104;
            this.labelControl28.Text = "10. Potrącona składka na ubezp.społeczne w tym";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit);
            this.groupControl4.Controls.Add(this.KPracownikaPodstawaOpodatkowaniaspinEdit);
            this.groupControl4.Controls.Add(this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit);
            this.groupControl4.Controls.Add(this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit);
            this.groupControl4.Controls.Add(this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit);
            this.groupControl4.Controls.Add(this.labelControl27);
            this.groupControl4.Controls.Add(this.labelControl26);
            this.groupControl4.Controls.Add(this.labelControl25);
            this.groupControl4.Controls.Add(this.labelControl24);
            this.groupControl4.Controls.Add(this.labelControl23);
            this.groupControl4.Controls.Add(this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit);
            this.groupControl4.Controls.Add(this.labelControl22);
            this.groupControl4.Controls.Add(this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit);
            this.groupControl4.Controls.Add(this.KPracownikaSkladkaUbezpieczenieRentowespinEdit);
            this.groupControl4.Controls.Add(this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit);
            this.groupControl4.Controls.Add(this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit);
            this.groupControl4.Controls.Add(this.labelControl21);
            this.groupControl4.Controls.Add(this.labelControl20);
            this.groupControl4.Controls.Add(this.labelControl19);
            this.groupControl4.Controls.Add(this.labelControl18);
            this.groupControl4.Location = new System.Drawing.Point(14, 58);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(973, 173);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "Koszty pracownika";
            // 
            // KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit
            // 
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego", true));
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Location = new System.Drawing.Point(835, 142);
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Name = "KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit";
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties.NullText = "0,00";
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.TabIndex = 9;
            // 
            // KPracownikaPodstawaOpodatkowaniaspinEdit
            // 
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaPodstawaOpodatkowania", true));
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Location = new System.Drawing.Point(835, 36);
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Name = "KPracownikaPodstawaOpodatkowaniaspinEdit";
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties.NullText = "0,00";
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaPodstawaOpodatkowaniaspinEdit.TabIndex = 5;
            // 
            // KPracownikaZaliczkaNaPodatekDochodowyspinEdit
            // 
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaZaliczkaNaPodatekDochodowy", true));
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Location = new System.Drawing.Point(835, 64);
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Name = "KPracownikaZaliczkaNaPodatekDochodowyspinEdit";
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties.NullText = "0,00";
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.TabIndex = 6;
            // 
            // KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit
            // 
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaSkladkaUbezpieczenieZdrowotne", true));
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Location = new System.Drawing.Point(835, 90);
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Name = "KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties.NullText = "0,00";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.TabIndex = 7;
            // 
            // KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit
            // 
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu", true));
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Location = new System.Drawing.Point(835, 116);
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Name = "KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties.NullText = "0,00";
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.TabIndex = 8;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(368, 145);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(319, 13);
            this.labelControl27.TabIndex = 117;
            this.labelControl27.Text = "9. Należna zaliczka na podatek dochodowy do Urzędu Skarbowego";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(368, 119);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(459, 13);
            this.labelControl26.TabIndex = 116;
            this.labelControl26.Text = "8. W tym składka na ubezpieczenie zdrowotne podlegająca odliczeniu od podatku do" +
    "chodowego";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(368, 93);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(244, 13);
            this.labelControl25.TabIndex = 115;
            this.labelControl25.Text = "7. Potrącona składka na ubezp.ieczenie zdrowotne";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(368, 67);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(216, 13);
            this.labelControl24.TabIndex = 114;
            this.labelControl24.Text = "6. Potrącona zaliczka na podatek dochodowy";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(368, 39);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(136, 13);
            this.labelControl23.TabIndex = 113;
            this.labelControl23.Text = "5. Podstawa opodatkowania";
            // 
            // KPracownikaKosztyUzyskaniaPrzychoduspinEdit
            // 
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaKosztyUzyskaniaPrzychodu", true));
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Location = new System.Drawing.Point(249, 142);
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Name = "KPracownikaKosztyUzyskaniaPrzychoduspinEdit";
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties.NullText = "0,00";
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.TabIndex = 4;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(13, 145);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(148, 13);
            this.labelControl22.TabIndex = 111;
            this.labelControl22.Text = "4. Koszty uzyskania przychodu";
            // 
            // KPracownikaSkladkaUbezpieczenieChorobowespinEdit
            // 
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaSkladkaUbezpieczenieChorobowe", true));
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Location = new System.Drawing.Point(249, 116);
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Name = "KPracownikaSkladkaUbezpieczenieChorobowespinEdit";
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties.NullText = "0,00";
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.TabIndex = 3;
            // 
            // KPracownikaSkladkaUbezpieczenieRentowespinEdit
            // 
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaSkladkaUbezpieczenieRentowe", true));
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Location = new System.Drawing.Point(249, 90);
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Name = "KPracownikaSkladkaUbezpieczenieRentowespinEdit";
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties.NullText = "0,00";
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.TabIndex = 2;
            // 
            // KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit
            // 
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaSkladkaUbezpieczenieEmerytalne", true));
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Location = new System.Drawing.Point(249, 64);
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Name = "KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit";
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties.NullText = "0,00";
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.TabIndex = 1;
            // 
            // KPracownikaSkladkaUbezpieczenieSpolecznespinEdit
            // 
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KPracownikaSkladkaUbezpieczenieSpoleczne", true));
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Location = new System.Drawing.Point(249, 36);
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Name = "KPracownikaSkladkaUbezpieczenieSpolecznespinEdit";
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties.Mask.EditMask = "N2";
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties.NullText = "0,00";
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Size = new System.Drawing.Size(103, 20);
            this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.TabIndex = 0;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(46, 119);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(162, 13);
            this.labelControl21.TabIndex = 106;
            this.labelControl21.Text = "2c. Składka na ubezp. chorobowe";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(46, 93);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(150, 13);
            this.labelControl20.TabIndex = 105;
            this.labelControl20.Text = "2b. Składka na ubezp. rentowe";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(46, 67);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(164, 13);
            this.labelControl19.TabIndex = 104;
            this.labelControl19.Text = "2a. Składka na ubezp. emerytalne";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(13, 39);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(232, 13);
            this.labelControl18.TabIndex = 103;
            this.labelControl18.Text = "2. Potrącona składka na ubezp.społeczne w tym";
            // 
            // KwotaWynagrodzeniaspinEdit
            // 
            this.KwotaWynagrodzeniaspinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "KwotaWynagrodzenia", true));
            this.KwotaWynagrodzeniaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaWynagrodzeniaspinEdit.Location = new System.Drawing.Point(837, 32);
            this.KwotaWynagrodzeniaspinEdit.Name = "KwotaWynagrodzeniaspinEdit";
            this.KwotaWynagrodzeniaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KwotaWynagrodzeniaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KwotaWynagrodzeniaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KwotaWynagrodzeniaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KwotaWynagrodzeniaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KwotaWynagrodzeniaspinEdit.Properties.Mask.EditMask = "N2";
            this.KwotaWynagrodzeniaspinEdit.Properties.NullText = "0,00";
            this.KwotaWynagrodzeniaspinEdit.Size = new System.Drawing.Size(103, 20);
            this.KwotaWynagrodzeniaspinEdit.TabIndex = 2;
            this.KwotaWynagrodzeniaspinEdit.EditValueChanged += new System.EventHandler(this.KwotaWynagrodzeniaspinEdit_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(657, 35);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(176, 13);
            this.labelControl17.TabIndex = 102;
            this.labelControl17.Text = "1. Kwota wynagrodzenia brutto";
            // 
            // UmowagroupControl
            // 
            this.UmowagroupControl.Controls.Add(this.UmowamemoEdit);
            this.UmowagroupControl.Location = new System.Drawing.Point(461, 81);
            this.UmowagroupControl.Name = "UmowagroupControl";
            this.UmowagroupControl.Size = new System.Drawing.Size(375, 111);
            this.UmowagroupControl.TabIndex = 99;
            this.UmowagroupControl.Text = "Umowa";
            // 
            // UmowamemoEdit
            // 
            this.UmowamemoEdit.Location = new System.Drawing.Point(5, 26);
            this.UmowamemoEdit.Name = "UmowamemoEdit";
            this.UmowamemoEdit.Properties.MaxLength = 240;
            this.UmowamemoEdit.Properties.ReadOnly = true;
            this.UmowamemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.UmowamemoEdit.Size = new System.Drawing.Size(365, 80);
            this.UmowamemoEdit.TabIndex = 0;
            // 
            // PodmiotgroupControl
            // 
            this.PodmiotgroupControl.Controls.Add(this.PodmiotmemoEdit);
            this.PodmiotgroupControl.Location = new System.Drawing.Point(17, 81);
            this.PodmiotgroupControl.Name = "PodmiotgroupControl";
            this.PodmiotgroupControl.Size = new System.Drawing.Size(375, 111);
            this.PodmiotgroupControl.TabIndex = 98;
            this.PodmiotgroupControl.Text = "Podmiot";
            // 
            // PodmiotmemoEdit
            // 
            this.PodmiotmemoEdit.Location = new System.Drawing.Point(5, 26);
            this.PodmiotmemoEdit.Name = "PodmiotmemoEdit";
            this.PodmiotmemoEdit.Properties.MaxLength = 240;
            this.PodmiotmemoEdit.Properties.ReadOnly = true;
            this.PodmiotmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PodmiotmemoEdit.Size = new System.Drawing.Size(365, 80);
            this.PodmiotmemoEdit.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.UbezpieczenieZdrowotnecheckEdit);
            this.groupControl2.Controls.Add(this.UbezpieczenieChorobowecheckEdit);
            this.groupControl2.Controls.Add(this.UbezpieczenieWypadkowecheckEdit);
            this.groupControl2.Controls.Add(this.UbezpieczenieEmerytalneRentowecheckEdit);
            this.groupControl2.Location = new System.Drawing.Point(17, 198);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(819, 60);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Dotyczy umów zlecenie: ustalenie zakresu ubezpieczeń społecznych i zdrowotnych";
            // 
            // UbezpieczenieZdrowotnecheckEdit
            // 
            this.UbezpieczenieZdrowotnecheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "UbezpieczenieZdrowotne", true));
            this.UbezpieczenieZdrowotnecheckEdit.Location = new System.Drawing.Point(468, 28);
            this.UbezpieczenieZdrowotnecheckEdit.MenuManager = this.MainMenuribbonControl;
            this.UbezpieczenieZdrowotnecheckEdit.Name = "UbezpieczenieZdrowotnecheckEdit";
            this.UbezpieczenieZdrowotnecheckEdit.Properties.Caption = "zdrowotne";
            this.UbezpieczenieZdrowotnecheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.UbezpieczenieZdrowotnecheckEdit.Size = new System.Drawing.Size(75, 20);
            this.UbezpieczenieZdrowotnecheckEdit.TabIndex = 3;
            // 
            // UbezpieczenieChorobowecheckEdit
            // 
            this.UbezpieczenieChorobowecheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "UbezpieczenieChorobowe", true));
            this.UbezpieczenieChorobowecheckEdit.Location = new System.Drawing.Point(322, 28);
            this.UbezpieczenieChorobowecheckEdit.MenuManager = this.MainMenuribbonControl;
            this.UbezpieczenieChorobowecheckEdit.Name = "UbezpieczenieChorobowecheckEdit";
            this.UbezpieczenieChorobowecheckEdit.Properties.Caption = "chorobowe";
            this.UbezpieczenieChorobowecheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.UbezpieczenieChorobowecheckEdit.Size = new System.Drawing.Size(96, 20);
            this.UbezpieczenieChorobowecheckEdit.TabIndex = 2;
            // 
            // UbezpieczenieWypadkowecheckEdit
            // 
            this.UbezpieczenieWypadkowecheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "UbezpieczenieWypadkowe", true));
            this.UbezpieczenieWypadkowecheckEdit.Location = new System.Drawing.Point(173, 28);
            this.UbezpieczenieWypadkowecheckEdit.MenuManager = this.MainMenuribbonControl;
            this.UbezpieczenieWypadkowecheckEdit.Name = "UbezpieczenieWypadkowecheckEdit";
            this.UbezpieczenieWypadkowecheckEdit.Properties.Caption = "wypadkowe";
            this.UbezpieczenieWypadkowecheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.UbezpieczenieWypadkowecheckEdit.Size = new System.Drawing.Size(113, 20);
            this.UbezpieczenieWypadkowecheckEdit.TabIndex = 1;
            // 
            // UbezpieczenieEmerytalneRentowecheckEdit
            // 
            this.UbezpieczenieEmerytalneRentowecheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "UbezpieczenieEmerytalneRentowe", true));
            this.UbezpieczenieEmerytalneRentowecheckEdit.Location = new System.Drawing.Point(14, 28);
            this.UbezpieczenieEmerytalneRentowecheckEdit.MenuManager = this.MainMenuribbonControl;
            this.UbezpieczenieEmerytalneRentowecheckEdit.Name = "UbezpieczenieEmerytalneRentowecheckEdit";
            this.UbezpieczenieEmerytalneRentowecheckEdit.Properties.Caption = "emerytalne i rentowe";
            this.UbezpieczenieEmerytalneRentowecheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.UbezpieczenieEmerytalneRentowecheckEdit.Size = new System.Drawing.Size(139, 20);
            this.UbezpieczenieEmerytalneRentowecheckEdit.TabIndex = 0;
            // 
            // SprawatextEdit
            // 
            this.SprawatextEdit.Location = new System.Drawing.Point(399, 46);
            this.SprawatextEdit.Name = "SprawatextEdit";
            this.SprawatextEdit.Properties.ReadOnly = true;
            this.SprawatextEdit.Size = new System.Drawing.Size(161, 20);
            this.SprawatextEdit.TabIndex = 3;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(399, 27);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 13);
            this.labelControl16.TabIndex = 92;
            this.labelControl16.Text = "Sprawa";
            // 
            // DatadateEdit
            // 
            this.DatadateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.umowaRachunkiBindingSource, "Data", true));
            this.DatadateEdit.EditValue = null;
            this.DatadateEdit.Location = new System.Drawing.Point(280, 46);
            this.DatadateEdit.Name = "DatadateEdit";
            this.DatadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DatadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DatadateEdit.Size = new System.Drawing.Size(113, 20);
            this.DatadateEdit.TabIndex = 2;
            this.DatadateEdit.EditValueChanged += new System.EventHandler(this.DatadateEdit_EditValueChanged);
            // 
            // Data
            // 
            this.Data.Location = new System.Drawing.Point(280, 27);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(23, 13);
            this.Data.TabIndex = 44;
            this.Data.Text = "Data";
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(399, 82);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions61.EnableTransparency = false;
            editorButtonImageOptions61.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions61.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions65.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions65.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Kontrahent", -1, true, true, false, editorButtonImageOptions61, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "Kontrahent", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Pracownik", -1, true, true, false, editorButtonImageOptions65, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "Pracownik", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(50, 24);
            this.MenuKontrahentbuttonEdit.TabIndex = 4;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // NumerspinEdit
            // 
            this.NumerspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumerspinEdit.Location = new System.Drawing.Point(184, 46);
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
            this.NumerlabelControl.Location = new System.Drawing.Point(184, 27);
            this.NumerlabelControl.Name = "NumerlabelControl";
            this.NumerlabelControl.Size = new System.Drawing.Size(31, 13);
            this.NumerlabelControl.TabIndex = 39;
            this.NumerlabelControl.Text = "Numer";
            this.NumerlabelControl.Visible = false;
            // 
            // LPtextEdit
            // 
            this.LPtextEdit.Location = new System.Drawing.Point(17, 46);
            this.LPtextEdit.Name = "LPtextEdit";
            this.LPtextEdit.Properties.ReadOnly = true;
            this.LPtextEdit.Size = new System.Drawing.Size(161, 20);
            this.LPtextEdit.TabIndex = 0;
            // 
            // LpRejestrulabelControl
            // 
            this.LpRejestrulabelControl.Location = new System.Drawing.Point(17, 27);
            this.LpRejestrulabelControl.Name = "LpRejestrulabelControl";
            this.LpRejestrulabelControl.Size = new System.Drawing.Size(15, 13);
            this.LpRejestrulabelControl.TabIndex = 37;
            this.LpRejestrulabelControl.Text = "Lp.";
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Name = "ZalacznikixtraTabPage";
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(1014, 1242);
            this.ZalacznikixtraTabPage.Text = "Załączniki";
            // 
            // ZmianyxtraTabPage
            // 
            this.ZmianyxtraTabPage.Controls.Add(this.ZmianygridControl);
            this.ZmianyxtraTabPage.Name = "ZmianyxtraTabPage";
            this.ZmianyxtraTabPage.Size = new System.Drawing.Size(1014, 1242);
            this.ZmianyxtraTabPage.Text = "Zmiany";
            // 
            // ZmianygridControl
            // 
            this.ZmianygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZmianygridControl.Location = new System.Drawing.Point(0, 0);
            this.ZmianygridControl.MainView = this.UmowaZminaygridView;
            this.ZmianygridControl.Name = "ZmianygridControl";
            this.ZmianygridControl.Size = new System.Drawing.Size(1014, 1242);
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
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(858, 10);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 1;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(939, 10);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // RachunekFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 1290);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RachunekFRM.IconOptions.Icon")));
            this.Name = "RachunekFRM";
            this.Text = "Rachunek";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgólnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            this.groupControl12.ResumeLayout(false);
            this.groupControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProtokolOdbiorubuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.umowaRachunkiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OswiadczeniePodatkowebuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwartalRokdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwartalRokdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscRachunkuspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwartalRozliczeniacomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozliczeniaDodateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozliczeniaDodateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozliczeniaOddateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataRozliczeniaOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            this.groupControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscPodatekKwotaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscPodatekdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscPodatekdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscPodatekbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            this.groupControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscZUSKwotaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscZUSdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscZUSdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscZUSbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscWykonawcyKwotaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscWykonawcydateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscWykonawcydateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaleznoscWykonawcybuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkceptujeDoWyplatydateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkceptujeDoWyplatydateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkceptujeDoWyplatyspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlownieDoWyplatytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzonoFormalnoRachunkowymdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzonoFormalnoRachunkowymdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoWyplatyspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieFGSPspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieWypadkowespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieRentowespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracodawcySkladkaUbezpieczenieSpolecznespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaPodstawaOpodatkowaniaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaZaliczkaNaPodatekDochodowyspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaKosztyUzyskaniaPrzychoduspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieChorobowespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieRentowespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KPracownikaSkladkaUbezpieczenieSpolecznespinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaWynagrodzeniaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowagroupControl)).EndInit();
            this.UmowagroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UmowamemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotgroupControl)).EndInit();
            this.PodmiotgroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UbezpieczenieZdrowotnecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UbezpieczenieChorobowecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UbezpieczenieWypadkowecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UbezpieczenieEmerytalneRentowecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawatextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LPtextEdit.Properties)).EndInit();
            this.ZmianyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowaZminaygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl Data;
        private DevExpress.XtraEditors.ButtonEdit MenuKontrahentbuttonEdit;
        private DevExpress.XtraEditors.SpinEdit NumerspinEdit;
        private DevExpress.XtraEditors.LabelControl NumerlabelControl;
        private DevExpress.XtraEditors.TextEdit LPtextEdit;
        private DevExpress.XtraEditors.LabelControl LpRejestrulabelControl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgólnextraTabPage;
        private DevExpress.XtraTab.XtraTabPage ZalacznikixtraTabPage;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit SprawatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DateEdit DatadateEdit;
        private DevExpress.XtraEditors.GroupControl UmowagroupControl;
        private DevExpress.XtraEditors.MemoEdit UmowamemoEdit;
        private DevExpress.XtraEditors.GroupControl PodmiotgroupControl;
        private DevExpress.XtraEditors.MemoEdit PodmiotmemoEdit;
        private DevExpress.XtraTab.XtraTabPage ZmianyxtraTabPage;
        private DevExpress.XtraGrid.GridControl ZmianygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UmowaZminaygridView;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Info;
        private DevExpress.XtraGrid.Columns.GridColumn Operator;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton ZatwierdzRachuneksimpleButton;
        private DevExpress.XtraEditors.SpinEdit LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.SpinEdit LacznaSumaSkladekNaIndywidualnyRachunekspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.SpinEdit DoWyplatyspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SpinEdit KPracodawcySkladkaUbezpieczenieFGSPspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.SpinEdit KPracodawcySkladkaUbezpieczenieFunduszPracyspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.SpinEdit KPracodawcySkladkaUbezpieczenieWypadkowespinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SpinEdit KPracodawcySkladkaUbezpieczenieRentowespinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.SpinEdit KPracodawcySkladkaUbezpieczenieEmerytalnespinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.SpinEdit KPracodawcySkladkaUbezpieczenieSpolecznespinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SpinEdit KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowegospinEdit;
        private DevExpress.XtraEditors.SpinEdit KPracownikaPodstawaOpodatkowaniaspinEdit;
        private DevExpress.XtraEditors.SpinEdit KPracownikaZaliczkaNaPodatekDochodowyspinEdit;
        private DevExpress.XtraEditors.SpinEdit KPracownikaSkladkaUbezpieczenieZdrowotnespinEdit;
        private DevExpress.XtraEditors.SpinEdit KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniuspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SpinEdit KPracownikaKosztyUzyskaniaPrzychoduspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SpinEdit KPracownikaSkladkaUbezpieczenieChorobowespinEdit;
        private DevExpress.XtraEditors.SpinEdit KPracownikaSkladkaUbezpieczenieRentowespinEdit;
        private DevExpress.XtraEditors.SpinEdit KPracownikaSkladkaUbezpieczenieEmerytalnespinEdit;
        private DevExpress.XtraEditors.SpinEdit KPracownikaSkladkaUbezpieczenieSpolecznespinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit KwotaWynagrodzeniaspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.SpinEdit NaleznoscWykonawcyKwotaspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit NaleznoscWykonawcydateEdit;
        private DevExpress.XtraEditors.ButtonEdit NaleznoscWykonawcybuttonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.DateEdit AkceptujeDoWyplatydateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SpinEdit AkceptujeDoWyplatyspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit SlownieDoWyplatytextEdit;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.DateEdit SprawdzonoFormalnoRachunkowymdateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.SpinEdit NaleznoscZUSKwotaspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit NaleznoscZUSdateEdit;
        private DevExpress.XtraEditors.ButtonEdit NaleznoscZUSbuttonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.SpinEdit NaleznoscPodatekKwotaspinEdit;
        private DevExpress.XtraEditors.DateEdit NaleznoscPodatekdateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit NaleznoscPodatekbuttonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit ProtokolOdbiorubuttonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit OswiadczeniePodatkowebuttonEdit;
        private System.Windows.Forms.CheckBox RozliczonoWprojekciecheckBox;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit KwartalRokdateEdit;
        private DevExpress.XtraEditors.SpinEdit WartoscRachunkuspinEdit;
        private DevExpress.XtraEditors.ComboBoxEdit KwartalRozliczeniacomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit DataRozliczeniaDodateEdit;
        private DevExpress.XtraEditors.DateEdit DataRozliczeniaOddateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.BindingSource umowaRachunkiBindingSource;
        private DevExpress.XtraEditors.CheckEdit UbezpieczenieChorobowecheckEdit;
        private DevExpress.XtraEditors.CheckEdit UbezpieczenieWypadkowecheckEdit;
        private DevExpress.XtraEditors.CheckEdit UbezpieczenieEmerytalneRentowecheckEdit;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.BarButtonItem RachunekbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage UmowyribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.CheckEdit UbezpieczenieZdrowotnecheckEdit;
    }
}
