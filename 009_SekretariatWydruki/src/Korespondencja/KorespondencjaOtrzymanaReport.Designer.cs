using System;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Korespondencja
{
    public class KorespondencjaOtrzymanaReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public KorespondencjaOtrzymanaReport(string pieczatka, string pracownik, List<Sekretariat.Base.DataBase.KorespondencjaData> lista)
        {
            InitializeComponent();
            DefinicjeWydrukowClass.Restore(this.ToString(), this);
            Binding(pieczatka, pracownik, lista);
        }
        void Binding(string pieczatka, string pracownik, List<Sekretariat.Base.DataBase.KorespondencjaData> lista)
        {
            DataWydrukuxrLabel.Text = "Data wydruku: " + DateTime.Now.ToString();
            WersjaxrLabel.Text = "Wersja systemu: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            OperatorxrLabel.Text = pracownik;
            xrRichText1.Text = pieczatka;
            Base.DataBase.KorespondencjaData.WczytajAdresyKopert(lista);
            DataSource = lista;
        }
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KorespondencjaOtrzymanaReport));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            NazwaxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            WersjaxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            DataWydrukuxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            OperatorxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
            Detail.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            Detail.HeightF = 40F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseFont = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1, xrTableRow2 });
            xrTable1.SizeF = new System.Drawing.SizeF(969F, 40F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell4, xrTableCell1, xrTableCell5, xrTableCell6, xrTableCell3, xrTableCell2, xrTableCell8 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.StylePriority.UseBorders = false;
            xrTableRow1.Weight = 0.8D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Numer") });
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.Weight = 0.10204478989940913D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumerPelny") });
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.Weight = 0.3220525390814575D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "KontrahentNazwa") });
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.Weight = 0.62601869302365D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataWprowadzenia", "{0:yyyy-MM-dd}") });
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.Weight = 0.25180582306635235D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumerDokumentu") });
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.33949331188220283D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Temat") });
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.Weight = 0.6857426384136593D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Uwagi") });
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.Weight = 0.6728422046332689D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell7, xrTableCell11, xrTableCell12, xrTableCell22, xrTableCell15 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.StylePriority.UseBorders = false;
            xrTableRow2.Weight = 0.7999999999999999D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Weight = 0.10204483029591542D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Weight = 0.32205271195649493D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "KontrahentAdres") });
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.Weight = 1.2173177428262127D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DzialNazwa") });
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.Weight = 0.685742431836656D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Status") });
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.Weight = 0.6728422830847207D;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Sekretariat.Base.DataBase.KorespondencjaData);
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 46F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 60F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo1, NazwaxrLabel, xrLabel2, xrRichText1, xrRichText2, xrTable2 });
            PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            PageHeader.HeightF = 232.2917F;
            PageHeader.Name = "PageHeader";
            PageHeader.StylePriority.UseFont = false;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Format = "Strona {0} z {1}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(808.5834F, 98.95834F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 20F);
            // 
            // NazwaxrLabel
            // 
            NazwaxrLabel.BackColor = System.Drawing.Color.Gainsboro;
            NazwaxrLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            NazwaxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(667.9584F, 36.45833F);
            NazwaxrLabel.Name = "NazwaxrLabel";
            NazwaxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            NazwaxrLabel.SizeF = new System.Drawing.SizeF(301.0416F, 20F);
            NazwaxrLabel.StylePriority.UseBackColor = false;
            NazwaxrLabel.StylePriority.UseFont = false;
            NazwaxrLabel.StylePriority.UseTextAlignment = false;
            NazwaxrLabel.Text = "Dziennik korespondencji otrzymanej";
            NazwaxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.BackColor = System.Drawing.Color.Gainsboro;
            xrLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(733.5834F, 98.95834F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(235.4166F, 20F);
            xrLabel2.StylePriority.UseBackColor = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRichText1
            // 
            xrRichText1.BackColor = System.Drawing.Color.White;
            xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrRichText1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10.00001F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new System.Drawing.SizeF(298.9583F, 117.7916F);
            xrRichText1.StylePriority.UseBackColor = false;
            xrRichText1.StylePriority.UseBorders = false;
            xrRichText1.StylePriority.UseFont = false;
            // 
            // xrRichText2
            // 
            xrRichText2.BackColor = System.Drawing.Color.Black;
            xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrRichText2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(13F, 13F);
            xrRichText2.Name = "xrRichText2";
            xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            xrRichText2.SizeF = new System.Drawing.SizeF(298.9583F, 117.7916F);
            xrRichText2.StylePriority.UseBackColor = false;
            xrRichText2.StylePriority.UseBorders = false;
            xrRichText2.StylePriority.UseFont = false;
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 192.2917F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4, xrTableRow3 });
            xrTable2.SizeF = new System.Drawing.SizeF(969F, 40F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell18, xrTableCell19, xrTableCell20, xrTableCell23, xrTableCell17 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 0.8D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "Lp.";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell18.Weight = 0.10171571383166242D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "Numer";
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell19.Weight = 0.32101399093958616D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "Nadawca";
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell20.Weight = 1.2186855398833565D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = "Temat";
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell23.Weight = 0.6857425465303311D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.Text = "Uwagi";
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell17.Weight = 0.6728422088150638D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell24, xrTableCell14, xrTableCell10, xrTableCell16, xrTableCell13, xrTableCell26, xrTableCell28 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 0.7999999999999999D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.Weight = 0.10171574926228719D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.Text = "\r\n";
            xrTableCell14.Weight = 0.3210139791293779D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Nazwa jednostki";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell10.Weight = 0.6273864179203752D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "Data";
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell16.Weight = 0.25180582808267227D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "Znak";
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell13.Weight = 0.33949312853739366D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "Przekazano do";
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell26.Weight = 0.6857429008365785D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "Status";
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell28.Weight = 0.6728419962313152D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel5, WersjaxrLabel, DataWydrukuxrLabel, xrLabel4, OperatorxrLabel, xrLabel3 });
            ReportFooter.HeightF = 71.875F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new System.Drawing.Font("Tahoma", 8F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 35.00001F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(237.75F, 23.00002F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "***Koniec wydruku ***";
            // 
            // WersjaxrLabel
            // 
            WersjaxrLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            WersjaxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(662.5F, 10.00001F);
            WersjaxrLabel.Name = "WersjaxrLabel";
            WersjaxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            WersjaxrLabel.SizeF = new System.Drawing.SizeF(303.375F, 22.99999F);
            WersjaxrLabel.StylePriority.UseFont = false;
            WersjaxrLabel.StylePriority.UseTextAlignment = false;
            WersjaxrLabel.Text = "WersjaxrLabel";
            WersjaxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // DataWydrukuxrLabel
            // 
            DataWydrukuxrLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            DataWydrukuxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(662.5F, 35.00001F);
            DataWydrukuxrLabel.Name = "DataWydrukuxrLabel";
            DataWydrukuxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            DataWydrukuxrLabel.SizeF = new System.Drawing.SizeF(303.375F, 23.00002F);
            DataWydrukuxrLabel.StylePriority.UseFont = false;
            DataWydrukuxrLabel.StylePriority.UseTextAlignment = false;
            DataWydrukuxrLabel.Text = "DataWydrukuxrLabel";
            DataWydrukuxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 10.00001F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(177.3333F, 22.99999F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "Operator drukujący:";
            // 
            // OperatorxrLabel
            // 
            OperatorxrLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            OperatorxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(112.5F, 10.00001F);
            OperatorxrLabel.Name = "OperatorxrLabel";
            OperatorxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            OperatorxrLabel.SizeF = new System.Drawing.SizeF(269.625F, 23.00002F);
            OperatorxrLabel.StylePriority.UseFont = false;
            OperatorxrLabel.Text = "OperatorxrLabel";
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = System.Drawing.Color.Gainsboro;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 10.00001F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(969F, 46.95835F);
            xrLabel3.StylePriority.UseBackColor = false;
            // 
            // KorespondencjaOtrzymanaReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageHeader, ReportFooter });
            DataSource = bindingSource1;
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(100, 100, 46, 60);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel NazwaxrLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel WersjaxrLabel;
        private DevExpress.XtraReports.UI.XRLabel DataWydrukuxrLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel OperatorxrLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3; 
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
    }
}
