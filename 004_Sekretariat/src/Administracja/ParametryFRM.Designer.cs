namespace Sekretariat.Administracja
{
    public partial class ParametryFRM : Sekretariat.MojaForma
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            extraTabControl = new DevExpress.XtraTab.XtraTabControl();
            OgolnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl9 = new DevExpress.XtraEditors.GroupControl();
            WszyscyWidzaNowegoKontrahentacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            KsefWizualizacjaMFcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            KsefPodgladHtmlcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            DomyslnyStatusKoresEmailcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            IloscDniWobieguspinEdit = new DevExpress.XtraEditors.SpinEdit();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            DniWobieguOdcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl41 = new DevExpress.XtraEditors.LabelControl();
            RodzajDokumentuWyslanalookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            RodzajDokumentuOtrzymanalookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            StatusOtrzymanejcejcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            StatusWysylanejcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            DodajDelegacjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            CzlonDelegacjacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            SeparatorDelegacjatextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            MaskaDelegacjatextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ZapisNazwyNrKorespondencjicheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ZalacznikiNaDyskucheckEdit = new DevExpress.XtraEditors.CheckEdit();
            PdfViewcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            KolorZalacznikaradioGroup = new DevExpress.XtraEditors.RadioGroup();
            ADFcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            DPIspinEdit = new DevExpress.XtraEditors.SpinEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            FolderZalacznikowbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            MaxRozmiarZalacnikaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ZazwalajNaZalcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            NumeracjagroupControl = new DevExpress.XtraEditors.GroupControl();
            PrzykladWyslanalabelControl = new DevExpress.XtraEditors.LabelControl();
            PrzykOtrzymanalabelControl = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            DodajWyslanesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            DodajOtrzymaneksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            CzlonWyslanecomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            SeparatorWyslanetextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            CzlonOtrzymanecomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            SeparatorOtrzymanetextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            FormatWyslanetextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            FormatOtrzymanetextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            OgolneCdxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl16 = new DevExpress.XtraEditors.GroupControl();
            UmowyUprawnieniaWgcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            KorespondencjaUprawnieniaWgcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl54 = new DevExpress.XtraEditors.LabelControl();
            labelControl53 = new DevExpress.XtraEditors.LabelControl();
            groupControl8 = new DevExpress.XtraEditors.GroupControl();
            PrzypomnienieUmowspinEdit = new DevExpress.XtraEditors.SpinEdit();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            CzlonUmowycomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            SeparatorUmowytextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            NumeracjaUmowytextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            DomyslnaBramkacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl57 = new DevExpress.XtraEditors.LabelControl();
            TokenSmsApitextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl56 = new DevExpress.XtraEditors.LabelControl();
            SMSNadawcatextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            TestujPolaczenieSMSsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            SmsHaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            SmsLogintextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            BuforowanieKontrahentowcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            AutonumeracjaDomyslnacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            DopelnienieZeramispinEdit = new DevExpress.XtraEditors.SpinEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            CzlonAutonumeracjitextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            OdpowiedzDotextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl55 = new DevExpress.XtraEditors.LabelControl();
            EWSAdresssimpleButton = new DevExpress.XtraEditors.SimpleButton();
            EWScheckEdit = new DevExpress.XtraEditors.CheckEdit();
            PowiadomieniaPortspinEdit = new DevExpress.XtraEditors.SpinEdit();
            labelControl52 = new DevExpress.XtraEditors.LabelControl();
            WysylanieSSLcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            WysylajDWcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            PojedynczyEmaicheckEdit = new DevExpress.XtraEditors.CheckEdit();
            PotwierdzenieEmailcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            WysylanieKorespondencjicomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            TestsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            HasloPowiadomieniatextEdit = new DevExpress.XtraEditors.TextEdit();
            SmtpPowiadomieniatextEdit = new DevExpress.XtraEditors.TextEdit();
            NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            EmailtextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ParametryCdxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl14 = new DevExpress.XtraEditors.GroupControl();
            ImportOtrzymanaWgcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            ImportOtrzymanaFolderbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            labelControl50 = new DevExpress.XtraEditors.LabelControl();
            ImportJakocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl49 = new DevExpress.XtraEditors.LabelControl();
            ImportDokKontrahentcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl48 = new DevExpress.XtraEditors.LabelControl();
            ImportKorEMLcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            TestImportKorespondencjisimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ImportDokHaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl47 = new DevExpress.XtraEditors.LabelControl();
            ImportDokEmailtextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            ImportDokSSLcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ImportKorPortspinEdit = new DevExpress.XtraEditors.SpinEdit();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            ImportKorServertextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            WorkFlowgroupControl = new DevExpress.XtraEditors.GroupControl();
            BlokujPrzejazywanieWFcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            groupControl13 = new DevExpress.XtraEditors.GroupControl();
            AneksyNumeracjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            CzlonAneksycomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            AneksySeparatortextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            AneksyNumeracjatextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl40 = new DevExpress.XtraEditors.LabelControl();
            groupControl12 = new DevExpress.XtraEditors.GroupControl();
            LiczenieMiejscaArchiwumcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            SegregatorWWWlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            AdresSerweraArchiwumtextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            groupControl11 = new DevExpress.XtraEditors.GroupControl();
            ExportujDefinicjeWydrukowsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            WydrukiParcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            groupControl10 = new DevExpress.XtraEditors.GroupControl();
            ZasobyNumeracjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            CzlonZasobycomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            ZasobySeparatortextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            ZasobyNumeracjatextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            ArchiwumxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            ArchiwumxtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            SegregatoryxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            UsunSegregatorysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            SegregatorygridControl = new DevExpress.XtraGrid.GridControl();
            SegregatorygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            PolkagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DodajSegregatorysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            TeczkixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            TeczkigridControl = new DevExpress.XtraGrid.GridControl();
            TeczkigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            UsunTeczkisimpleButton = new DevExpress.XtraEditors.SimpleButton();
            TeczkisimpleButton = new DevExpress.XtraEditors.SimpleButton();
            SzablonEmailxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            SzablonyEmailxtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            SzablonKorespondencjixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            memoEditSzablonEmail = new DevExpress.XtraEditors.MemoEdit();
            SzablonKorespondencjiDomyslnysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            SzablonZadaniaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            SzablonZadaniaTematlabelControl = new DevExpress.XtraEditors.LabelControl();
            SzablonZadaniaTemattextEdit = new DevExpress.XtraEditors.TextEdit();
            SzablonZadaniaTresclabelControl = new DevExpress.XtraEditors.LabelControl();
            SzablonZadaniamemoEdit = new DevExpress.XtraEditors.MemoEdit();
            SzablonZadaniaPolalabelControl = new DevExpress.XtraEditors.LabelControl();
            SzablonZadaniaDomyslnysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            SkrzynkiEmailxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl15 = new DevExpress.XtraEditors.GroupControl();
            SkrzynkiEmailgridControl = new DevExpress.XtraGrid.GridControl();
            SkrzynkiEmailgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            SkrzynkiEmailbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            EdoreczeniaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl17 = new DevExpress.XtraEditors.GroupControl();
            EdoreczeniaSkrzynkigridControl = new DevExpress.XtraGrid.GridControl();
            EdoreczeniaSkrzynkigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            EdoreczeniabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            KsefxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            KsefgroupControl = new DevExpress.XtraEditors.GroupControl();
            KsefSkrzynkigridControl = new DevExpress.XtraGrid.GridControl();
            KsefSkrzynkigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            KsefNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            KsefrepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            KsefbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            PushxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            groupControl18 = new DevExpress.XtraEditors.GroupControl();
            PushAktywnecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            KluczFCMlabelControl = new DevExpress.XtraEditors.LabelControl();
            KluczFCMmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            KluczFCMInfolabelControl = new DevExpress.XtraEditors.LabelControl();
            WgrajKluczsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            TestujPushsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            PushPodpowiedzlabelControl = new DevExpress.XtraEditors.LabelControl();
            dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(extraTabControl)).BeginInit();
            extraTabControl.SuspendLayout();
            OgolnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl9)).BeginInit();
            groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(WszyscyWidzaNowegoKontrahentacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KsefWizualizacjaMFcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KsefPodgladHtmlcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DomyslnyStatusKoresEmailcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IloscDniWobieguspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DniWobieguOdcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RodzajDokumentuWyslanalookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RodzajDokumentuOtrzymanalookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StatusOtrzymanejcejcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StatusWysylanejcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CzlonDelegacjacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SeparatorDelegacjatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MaskaDelegacjatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ZapisNazwyNrKorespondencjicheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ZalacznikiNaDyskucheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PdfViewcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KolorZalacznikaradioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ADFcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DPIspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FolderZalacznikowbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MaxRozmiarZalacnikaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ZazwalajNaZalcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NumeracjagroupControl)).BeginInit();
            NumeracjagroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CzlonWyslanecomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SeparatorWyslanetextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CzlonOtrzymanecomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SeparatorOtrzymanetextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FormatWyslanetextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FormatOtrzymanetextEdit.Properties)).BeginInit();
            OgolneCdxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl16)).BeginInit();
            groupControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(UmowyUprawnieniaWgcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KorespondencjaUprawnieniaWgcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl8)).BeginInit();
            groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PrzypomnienieUmowspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CzlonUmowycomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SeparatorUmowytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NumeracjaUmowytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl6)).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DomyslnaBramkacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TokenSmsApitextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SMSNadawcatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SmsHaslotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SmsLogintextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl5)).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(BuforowanieKontrahentowcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AutonumeracjaDomyslnacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DopelnienieZeramispinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CzlonAutonumeracjitextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(OdpowiedzDotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EWScheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PowiadomieniaPortspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(WysylanieSSLcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(WysylajDWcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PojedynczyEmaicheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PotwierdzenieEmailcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(WysylanieKorespondencjicomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(HasloPowiadomieniatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SmtpPowiadomieniatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NazwatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EmailtextEdit.Properties)).BeginInit();
            ParametryCdxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl14)).BeginInit();
            groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ImportOtrzymanaWgcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportOtrzymanaFolderbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportJakocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportDokKontrahentcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportKorEMLcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportDokHaslotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportDokEmailtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportDokSSLcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportKorPortspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportKorServertextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(WorkFlowgroupControl)).BeginInit();
            WorkFlowgroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(BlokujPrzejazywanieWFcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl13)).BeginInit();
            groupControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CzlonAneksycomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AneksySeparatortextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AneksyNumeracjatextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl12)).BeginInit();
            groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LiczenieMiejscaArchiwumcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SegregatorWWWlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AdresSerweraArchiwumtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl11)).BeginInit();
            groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(WydrukiParcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl10)).BeginInit();
            groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CzlonZasobycomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ZasobySeparatortextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ZasobyNumeracjatextEdit.Properties)).BeginInit();
            ArchiwumxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ArchiwumxtraTabControl)).BeginInit();
            ArchiwumxtraTabControl.SuspendLayout();
            SegregatoryxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SegregatorygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SegregatorygridView)).BeginInit();
            TeczkixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl7)).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TeczkigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TeczkigridView)).BeginInit();
            SzablonEmailxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SzablonyEmailxtraTabControl)).BeginInit();
            SzablonyEmailxtraTabControl.SuspendLayout();
            SzablonKorespondencjixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(memoEditSzablonEmail.Properties)).BeginInit();
            SzablonZadaniaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SzablonZadaniaTemattextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SzablonZadaniamemoEdit.Properties)).BeginInit();
            SkrzynkiEmailxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl15)).BeginInit();
            groupControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SkrzynkiEmailgridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SkrzynkiEmailgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SkrzynkiEmailbuttonEdit.Properties)).BeginInit();
            EdoreczeniaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl17)).BeginInit();
            groupControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(EdoreczeniaSkrzynkigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EdoreczeniaSkrzynkigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EdoreczeniabuttonEdit.Properties)).BeginInit();
            KsefxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(KsefgroupControl)).BeginInit();
            KsefgroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(KsefSkrzynkigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KsefSkrzynkigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KsefrepositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KsefbuttonEdit.Properties)).BeginInit();
            PushxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl18)).BeginInit();
            groupControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PushAktywnecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KluczFCMmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dxValidationProvider1)).BeginInit();
            SuspendLayout();

            // 
            // extraTabControl
            // 
            extraTabControl.Location = new System.Drawing.Point(2, 36);
            extraTabControl.Name = "extraTabControl";
            extraTabControl.SelectedTabPage = OgolnextraTabPage;
            extraTabControl.Size = new System.Drawing.Size(702, 607);
            extraTabControl.TabIndex = 0;
            extraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            OgolnextraTabPage,
            OgolneCdxtraTabPage,
            ParametryCdxtraTabPage,
            ArchiwumxtraTabPage,
            SzablonEmailxtraTabPage,
            SkrzynkiEmailxtraTabPage,
            EdoreczeniaxtraTabPage,
            KsefxtraTabPage,
            PushxtraTabPage});

            // 
            // OgolnextraTabPage
            //
            OgolnextraTabPage.Controls.Add(groupControl9);
            OgolnextraTabPage.Controls.Add(groupControl3);
            OgolnextraTabPage.Controls.Add(groupControl1);
            OgolnextraTabPage.Controls.Add(NumeracjagroupControl);
            OgolnextraTabPage.Name = "OgolnextraTabPage";
            OgolnextraTabPage.Size = new System.Drawing.Size(700, 582);
            OgolnextraTabPage.Text = "Ogólne";
            // 
            // groupControl9
            // 
            groupControl9.Controls.Add(KsefPodgladHtmlcheckEdit);
            groupControl9.Controls.Add(KsefWizualizacjaMFcheckEdit);
            groupControl9.Controls.Add(WszyscyWidzaNowegoKontrahentacheckEdit);
            groupControl9.Controls.Add(DomyslnyStatusKoresEmailcomboBoxEdit);
            groupControl9.Controls.Add(labelControl43);
            groupControl9.Controls.Add(IloscDniWobieguspinEdit);
            groupControl9.Controls.Add(labelControl42);
            groupControl9.Controls.Add(DniWobieguOdcomboBoxEdit);
            groupControl9.Controls.Add(labelControl41);
            groupControl9.Controls.Add(RodzajDokumentuWyslanalookUpEdit);
            groupControl9.Controls.Add(labelControl32);
            groupControl9.Controls.Add(RodzajDokumentuOtrzymanalookUpEdit);
            groupControl9.Controls.Add(labelControl31);
            groupControl9.Controls.Add(StatusOtrzymanejcejcomboBoxEdit);
            groupControl9.Controls.Add(labelControl30);
            groupControl9.Controls.Add(StatusWysylanejcomboBoxEdit);
            groupControl9.Controls.Add(labelControl29);
            groupControl9.Location = new System.Drawing.Point(5, 383);
            groupControl9.Name = "groupControl9";
            groupControl9.Size = new System.Drawing.Size(692, 192);
            groupControl9.TabIndex = 3;
            groupControl9.Text = "Ustawienia domyślne";
            // 
            // WszyscyWidzaNowegoKontrahentacheckEdit
            // 
            WszyscyWidzaNowegoKontrahentacheckEdit.Location = new System.Drawing.Point(20, 111);
            WszyscyWidzaNowegoKontrahentacheckEdit.Name = "WszyscyWidzaNowegoKontrahentacheckEdit";
            WszyscyWidzaNowegoKontrahentacheckEdit.Properties.Caption = "Wszyscy widzą nowego kontrahenta";
            WszyscyWidzaNowegoKontrahentacheckEdit.Size = new System.Drawing.Size(204, 20);
            WszyscyWidzaNowegoKontrahentacheckEdit.TabIndex = 33;
            WszyscyWidzaNowegoKontrahentacheckEdit.ToolTip = "Podczas tworzenia nowego kontrahenta uzupełniany jest status czy wszyscy pracownicy mogą mieć do niego dostęp";
            // 
            // KsefWizualizacjaMFcheckEdit
            // 
            KsefWizualizacjaMFcheckEdit.Location = new System.Drawing.Point(20, 137);
            KsefWizualizacjaMFcheckEdit.Name = "KsefWizualizacjaMFcheckEdit";
            KsefWizualizacjaMFcheckEdit.Properties.Caption = "Podgląd faktur KSeF jak w KSeF (biblioteka MF)";
            KsefWizualizacjaMFcheckEdit.Size = new System.Drawing.Size(320, 20);
            KsefWizualizacjaMFcheckEdit.TabIndex = 34;
            KsefWizualizacjaMFcheckEdit.ToolTip = "Podgląd PDF faktury importowanej z KSeF tworzony oficjalną biblioteką Ministerstwa Finansów - taki sam jak w Aplikacji Podatnika KSeF. Wyłączone lub niedostępne (brak WebView2) - wydruk Sekretariatu.";
            // 
            // KsefPodgladHtmlcheckEdit
            // 
            KsefPodgladHtmlcheckEdit.Location = new System.Drawing.Point(20, 163);
            KsefPodgladHtmlcheckEdit.Name = "KsefPodgladHtmlcheckEdit";
            KsefPodgladHtmlcheckEdit.Properties.Caption = "Dołączaj podgląd HTML faktury KSeF (styl MF)";
            KsefPodgladHtmlcheckEdit.Size = new System.Drawing.Size(320, 20);
            KsefPodgladHtmlcheckEdit.TabIndex = 35;
            KsefPodgladHtmlcheckEdit.ToolTip = "Przy imporcie faktury KSeF dołączany jest dodatkowo podgląd HTML w oficjalnym stylu Ministerstwa Finansów (styl.xsl).";
            // 
            // DomyslnyStatusKoresEmailcomboBoxEdit
            // 
            DomyslnyStatusKoresEmailcomboBoxEdit.Location = new System.Drawing.Point(392, 110);
            DomyslnyStatusKoresEmailcomboBoxEdit.Name = "DomyslnyStatusKoresEmailcomboBoxEdit";
            DomyslnyStatusKoresEmailcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            DomyslnyStatusKoresEmailcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Wprowadzona",
            "Wysłana"});
            DomyslnyStatusKoresEmailcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            DomyslnyStatusKoresEmailcomboBoxEdit.Size = new System.Drawing.Size(225, 20);
            DomyslnyStatusKoresEmailcomboBoxEdit.TabIndex = 32;
            // 
            // labelControl43
            // 
            labelControl43.Location = new System.Drawing.Point(229, 113);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new System.Drawing.Size(140, 13);
            labelControl43.TabIndex = 31;
            labelControl43.Text = "Status kor. wysłanej emailem";
            // 
            // IloscDniWobieguspinEdit
            // 
            IloscDniWobieguspinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            IloscDniWobieguspinEdit.Location = new System.Drawing.Point(124, 84);
            IloscDniWobieguspinEdit.Name = "IloscDniWobieguspinEdit";
            IloscDniWobieguspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            IloscDniWobieguspinEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
            IloscDniWobieguspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            IloscDniWobieguspinEdit.Properties.EditFormat.FormatString = "{0:N0}";
            IloscDniWobieguspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            IloscDniWobieguspinEdit.Properties.IsFloatValue = false;
            IloscDniWobieguspinEdit.Properties.MaskSettings.Set("mask", "N00");
            IloscDniWobieguspinEdit.Size = new System.Drawing.Size(100, 20);
            IloscDniWobieguspinEdit.TabIndex = 29;
            // 
            // labelControl42
            // 
            labelControl42.Location = new System.Drawing.Point(45, 87);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new System.Drawing.Size(73, 13);
            labelControl42.TabIndex = 30;
            labelControl42.Text = "Il. dni w obiegu";
            // 
            // DniWobieguOdcomboBoxEdit
            // 
            DniWobieguOdcomboBoxEdit.Location = new System.Drawing.Point(393, 84);
            DniWobieguOdcomboBoxEdit.Name = "DniWobieguOdcomboBoxEdit";
            DniWobieguOdcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            DniWobieguOdcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Kalendarzowych",
            "Biznesowych"});
            DniWobieguOdcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            DniWobieguOdcomboBoxEdit.Size = new System.Drawing.Size(224, 20);
            DniWobieguOdcomboBoxEdit.TabIndex = 12;
            // 
            // labelControl41
            // 
            labelControl41.Location = new System.Drawing.Point(229, 87);
            labelControl41.Name = "labelControl41";
            labelControl41.Size = new System.Drawing.Size(140, 13);
            labelControl41.TabIndex = 11;
            labelControl41.Text = "Il. dni w obiegu liczone od dni";
            // 
            // RodzajDokumentuWyslanalookUpEdit
            // 
            RodzajDokumentuWyslanalookUpEdit.Location = new System.Drawing.Point(393, 60);
            RodzajDokumentuWyslanalookUpEdit.Name = "RodzajDokumentuWyslanalookUpEdit";
            RodzajDokumentuWyslanalookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            RodzajDokumentuWyslanalookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueXlm", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            RodzajDokumentuWyslanalookUpEdit.Properties.NullText = "";
            RodzajDokumentuWyslanalookUpEdit.Size = new System.Drawing.Size(224, 20);
            RodzajDokumentuWyslanalookUpEdit.TabIndex = 10;
            // 
            // labelControl32
            // 
            labelControl32.Location = new System.Drawing.Point(229, 63);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new System.Drawing.Size(147, 13);
            labelControl32.TabIndex = 9;
            labelControl32.Text = "Domyślny rodzaj kor. wysłanej";
            // 
            // RodzajDokumentuOtrzymanalookUpEdit
            // 
            RodzajDokumentuOtrzymanalookUpEdit.Location = new System.Drawing.Point(393, 34);
            RodzajDokumentuOtrzymanalookUpEdit.Name = "RodzajDokumentuOtrzymanalookUpEdit";
            RodzajDokumentuOtrzymanalookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            RodzajDokumentuOtrzymanalookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            RodzajDokumentuOtrzymanalookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueXlm", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            RodzajDokumentuOtrzymanalookUpEdit.Properties.NullText = "";
            RodzajDokumentuOtrzymanalookUpEdit.Size = new System.Drawing.Size(224, 20);
            RodzajDokumentuOtrzymanalookUpEdit.TabIndex = 8;
            // 
            // labelControl31
            // 
            labelControl31.Location = new System.Drawing.Point(229, 37);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(158, 13);
            labelControl31.TabIndex = 6;
            labelControl31.Text = "Domyślny rodzaj kor. otrzymanej";
            // 
            // StatusOtrzymanejcejcomboBoxEdit
            // 
            StatusOtrzymanejcejcomboBoxEdit.Location = new System.Drawing.Point(124, 34);
            StatusOtrzymanejcejcomboBoxEdit.Name = "StatusOtrzymanejcejcomboBoxEdit";
            StatusOtrzymanejcejcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            StatusOtrzymanejcejcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Wprowadzona",
            "Zatwierdzona"});
            StatusOtrzymanejcejcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            StatusOtrzymanejcejcomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            StatusOtrzymanejcejcomboBoxEdit.TabIndex = 5;
            // 
            // labelControl30
            // 
            labelControl30.Location = new System.Drawing.Point(8, 37);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(110, 13);
            labelControl30.TabIndex = 4;
            labelControl30.Text = "Status kor. otrzymanej";
            // 
            // StatusWysylanejcomboBoxEdit
            // 
            StatusWysylanejcomboBoxEdit.Location = new System.Drawing.Point(124, 59);
            StatusWysylanejcomboBoxEdit.Name = "StatusWysylanejcomboBoxEdit";
            StatusWysylanejcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            StatusWysylanejcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Wprowadzona",
            "Wysłana"});
            StatusWysylanejcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            StatusWysylanejcomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            StatusWysylanejcomboBoxEdit.TabIndex = 3;
            // 
            // labelControl29
            // 
            labelControl29.Location = new System.Drawing.Point(13, 63);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(105, 13);
            labelControl29.TabIndex = 0;
            labelControl29.Text = "Status kor. wysyłanej";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(DodajDelegacjasimpleButton);
            groupControl3.Controls.Add(CzlonDelegacjacomboBoxEdit);
            groupControl3.Controls.Add(labelControl11);
            groupControl3.Controls.Add(SeparatorDelegacjatextEdit);
            groupControl3.Controls.Add(labelControl15);
            groupControl3.Controls.Add(MaskaDelegacjatextEdit);
            groupControl3.Controls.Add(labelControl16);
            groupControl3.Location = new System.Drawing.Point(3, 137);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(694, 66);
            groupControl3.TabIndex = 1;
            groupControl3.Text = "Numeracja delegacji";
            // 
            // DodajDelegacjasimpleButton
            // 
            DodajDelegacjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            DodajDelegacjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            DodajDelegacjasimpleButton.Location = new System.Drawing.Point(585, 29);
            DodajDelegacjasimpleButton.Name = "DodajDelegacjasimpleButton";
            DodajDelegacjasimpleButton.Size = new System.Drawing.Size(27, 23);
            DodajDelegacjasimpleButton.TabIndex = 3;
            DodajDelegacjasimpleButton.Click += DodajDelegacjasimpleButton_Click;
            // 
            // CzlonDelegacjacomboBoxEdit
            // 
            CzlonDelegacjacomboBoxEdit.Location = new System.Drawing.Point(479, 32);
            CzlonDelegacjacomboBoxEdit.Name = "CzlonDelegacjacomboBoxEdit";
            CzlonDelegacjacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CzlonDelegacjacomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Numer",
            "Numerx5",
            "Miesiac",
            "Miesiac2",
            "Rok2",
            "Rok4"});
            CzlonDelegacjacomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            CzlonDelegacjacomboBoxEdit.Size = new System.Drawing.Size(100, 20);
            CzlonDelegacjacomboBoxEdit.TabIndex = 2;
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(446, 35);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(27, 13);
            labelControl11.TabIndex = 40;
            labelControl11.Text = "Człon";
            // 
            // SeparatorDelegacjatextEdit
            // 
            SeparatorDelegacjatextEdit.Location = new System.Drawing.Point(399, 32);
            SeparatorDelegacjatextEdit.Name = "SeparatorDelegacjatextEdit";
            SeparatorDelegacjatextEdit.Properties.MaxLength = 1;
            SeparatorDelegacjatextEdit.Size = new System.Drawing.Size(41, 20);
            SeparatorDelegacjatextEdit.TabIndex = 1;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(345, 35);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(48, 13);
            labelControl15.TabIndex = 38;
            labelControl15.Text = "Separator";
            // 
            // MaskaDelegacjatextEdit
            // 
            MaskaDelegacjatextEdit.Location = new System.Drawing.Point(66, 32);
            MaskaDelegacjatextEdit.Name = "MaskaDelegacjatextEdit";
            MaskaDelegacjatextEdit.Properties.MaxLength = 80;
            MaskaDelegacjatextEdit.Size = new System.Drawing.Size(268, 20);
            MaskaDelegacjatextEdit.TabIndex = 0;
            MaskaDelegacjatextEdit.TextChanged += MaskaDelegacjatextEdit_TextChanged;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(12, 35);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(51, 13);
            labelControl16.TabIndex = 36;
            labelControl16.Text = "Numeracja";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(ZapisNazwyNrKorespondencjicheckEdit);
            groupControl1.Controls.Add(ZalacznikiNaDyskucheckEdit);
            groupControl1.Controls.Add(PdfViewcheckEdit);
            groupControl1.Controls.Add(KolorZalacznikaradioGroup);
            groupControl1.Controls.Add(ADFcheckEdit);
            groupControl1.Controls.Add(DPIspinEdit);
            groupControl1.Controls.Add(labelControl18);
            groupControl1.Controls.Add(FolderZalacznikowbuttonEdit);
            groupControl1.Controls.Add(labelControl17);
            groupControl1.Controls.Add(MaxRozmiarZalacnikaspinEdit);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(ZazwalajNaZalcheckEdit);
            groupControl1.Location = new System.Drawing.Point(5, 207);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(692, 170);
            groupControl1.TabIndex = 2;
            groupControl1.Text = "Załączniki";
            // 
            // ZapisNazwyNrKorespondencjicheckEdit
            // 
            ZapisNazwyNrKorespondencjicheckEdit.EditValue = true;
            ZapisNazwyNrKorespondencjicheckEdit.Location = new System.Drawing.Point(353, 137);
            ZapisNazwyNrKorespondencjicheckEdit.Name = "ZapisNazwyNrKorespondencjicheckEdit";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
