/*
 * Builds a landscape A4 DevExpress report listing sent correspondence, one two-row table block per
 * record. The constructor lays out the controls, calls DefinicjeWydrukowClass.Restore with the
 * report's string form and the report itself, then binds the data. Binding fills the footer with
 * print time, version and operator, and puts the passed text into the header rich-text box. It
 * then hands the list to KorespondencjaWyslanaNumReport's DataSource.
 */
using DevExpress.XtraReports.UI;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Sekretariat.Wydruki.Korespondencja
{
    public class KorespondencjaWyslanaNumReport : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRRichText xrRichText1;
        private XRRichText xrRichText2;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel5;
        private XRLabel WersjaxrLabel;
        private XRLabel DataWydrukuxrLabel;
        private XRLabel xrLabel4;
        private XRLabel OperatorxrLabel;
        private XRLabel xrLabel3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// Shows a RecordNumber summary running per page, so numbering restarts on each page: the
        /// first row on page 2 prints 1.
        /// </summary>
        private XRTableCell NumerxrTableCell;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell3;
        private System.Windows.Forms.BindingSource bindingSource1;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell15;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell7;
        private System.ComponentModel.IContainer components = null;

        public KorespondencjaWyslanaNumReport(string pieczatka, string pracownik, List<KorespondencjaData> lista)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control it is given already exists.
            DefinicjeWydrukowClass.Restore(ToString(), this);
            Binding(pieczatka, pracownik, lista);
        }
        private void Binding(string pieczatka, string pracownik, List<KorespondencjaData> lista)
        {
            DataWydrukuxrLabel.Text = "Data wydruku: " + DateTime.Now.ToString();
            // If Version is null, the label shows only the prefix text.
            WersjaxrLabel.Text = "Wersja systemu: " + Assembly.GetExecutingAssembly().GetName().Version?.ToString();
            OperatorxrLabel.Text = pracownik;
            xrRichText1.Text = pieczatka;
            // Runs on the list before it becomes DataSource, so any changes it makes are in place
            // when the rows render.
            KorespondencjaData.WczytajAdresyKopert(lista);
            // Replaces the design-time bindingSource1. The cell bindings (NumerPelny, Temat,
            // KontrahentAdres and so on) resolve as member names on each KorespondencjaData item.
            DataSource = lista;
        }
        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so disposing it releases that source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The header table (xrTable2) and the detail table (xrTable1) are both 969 wide, with
        /// matching cell weights column by column. A column change must be made in both tables, or
        /// the headings drift off their data.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            XRSummary xrSummary1 = new XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KorespondencjaWyslanaNumReport));
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            NumerxrTableCell = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableRow2 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            xrPageInfo1 = new XRPageInfo();
            xrLabel1 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrRichText1 = new XRRichText();
            xrRichText2 = new XRRichText();
            xrTable2 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell18 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrTableRow3 = new XRTableRow();
            xrTableCell24 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            xrTableCell26 = new XRTableCell();
            xrTableCell28 = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrLabel5 = new XRLabel();
            WersjaxrLabel = new XRLabel();
            DataWydrukuxrLabel = new XRLabel();
            xrLabel4 = new XRLabel();
            OperatorxrLabel = new XRLabel();
            xrLabel3 = new XRLabel();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTable1 });
            Detail.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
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
            xrTable1.Font = new Font("Tahoma", 9.75F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1, xrTableRow2 });
            xrTable1.SizeF = new SizeF(969F, 40F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableRow1.Cells.AddRange(new XRTableCell[] { NumerxrTableCell, xrTableCell1, xrTableCell5, xrTableCell6, xrTableCell3, xrTableCell2, xrTableCell8 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.StylePriority.UseBorders = false;
            xrTableRow1.Weight = 0.8D;
            // 
            // NumerxrTableCell
            // 
            NumerxrTableCell.Name = "NumerxrTableCell";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            NumerxrTableCell.Summary = xrSummary1;
            NumerxrTableCell.Text = "NumerxrTableCell";
            NumerxrTableCell.Weight = 0.10204478989940913D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NumerPelny") });
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.Weight = 0.3220525390814575D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "KontrahentNazwa") });
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.Weight = 0.62601869302365D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataWprowadzenia", "{0:yyyy-MM-dd}") });
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.Weight = 0.25180582306635235D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NumerDokumentu") });
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.33949331188220283D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Temat") });
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.Weight = 0.6857426384136593D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Uwagi") });
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.Weight = 0.6728422046332689D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell11, xrTableCell12, xrTableCell22, xrTableCell15 });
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
            xrTableCell12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "KontrahentAdres") });
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.Weight = 1.2173177428262127D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DzialNazwa") });
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.Weight = 0.685742431836656D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Status") });
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.Weight = 0.6728422830847207D;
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
            PageHeader.Controls.AddRange(new XRControl[] { xrPageInfo1, xrLabel1, xrLabel2, xrRichText1, xrRichText2, xrTable2 });
            PageHeader.Font = new Font("Tahoma", 9.75F);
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
            xrPageInfo1.SizeF = new SizeF(100F, 20F);
            // 
            // xrLabel1
            // 
            xrLabel1.BackColor = Color.Gainsboro;
            xrLabel1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(667.9584F, 36.45833F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(301.0416F, 20F);
            xrLabel1.StylePriority.UseBackColor = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Dziennik korespondencji wysłanej";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.BackColor = Color.Gainsboro;
            xrLabel2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(733.5834F, 98.95834F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(235.4166F, 20F);
            xrLabel2.StylePriority.UseBackColor = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRichText1
            // 
            xrRichText1.BackColor = Color.White;
            xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrRichText1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10.00001F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new SizeF(298.9583F, 117.7916F);
            xrRichText1.StylePriority.UseBackColor = false;
            xrRichText1.StylePriority.UseBorders = false;
            xrRichText1.StylePriority.UseFont = false;
            // 
            // xrRichText2
            // 
            xrRichText2.BackColor = Color.Black;
            xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrRichText2.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(13F, 13F);
            xrRichText2.Name = "xrRichText2";
            xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            xrRichText2.SizeF = new SizeF(298.9583F, 117.7916F);
            xrRichText2.StylePriority.UseBackColor = false;
            xrRichText2.StylePriority.UseBorders = false;
            xrRichText2.StylePriority.UseFont = false;
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 192.2917F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow4, xrTableRow3 });
            xrTable2.SizeF = new SizeF(969F, 40F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell18, xrTableCell19, xrTableCell20, xrTableCell23, xrTableCell17 });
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
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell24, xrTableCell14, xrTableCell10, xrTableCell16, xrTableCell13, xrTableCell26, xrTableCell28 });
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
            ReportFooter.Controls.AddRange(new XRControl[] { xrLabel5, WersjaxrLabel, DataWydrukuxrLabel, xrLabel4, OperatorxrLabel, xrLabel3 });
            ReportFooter.HeightF = 71.875F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new Font("Tahoma", 8F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 35.00001F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(237.75F, 23.00002F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "***Koniec wydruku ***";
            // 
            // WersjaxrLabel
            // 
            WersjaxrLabel.Font = new Font("Tahoma", 8F);
            WersjaxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(662.5F, 10.00001F);
            WersjaxrLabel.Name = "WersjaxrLabel";
            WersjaxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            WersjaxrLabel.SizeF = new SizeF(303.375F, 22.99999F);
            WersjaxrLabel.StylePriority.UseFont = false;
            WersjaxrLabel.StylePriority.UseTextAlignment = false;
            WersjaxrLabel.Text = "WersjaxrLabel";
            WersjaxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // DataWydrukuxrLabel
            // 
            DataWydrukuxrLabel.Font = new Font("Tahoma", 8F);
            DataWydrukuxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(662.5F, 35.00001F);
            DataWydrukuxrLabel.Name = "DataWydrukuxrLabel";
            DataWydrukuxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            DataWydrukuxrLabel.SizeF = new SizeF(303.375F, 23.00002F);
            DataWydrukuxrLabel.StylePriority.UseFont = false;
            DataWydrukuxrLabel.StylePriority.UseTextAlignment = false;
            DataWydrukuxrLabel.Text = "DataWydrukuxrLabel";
            DataWydrukuxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new Font("Tahoma", 8F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 10.00001F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(177.3333F, 22.99999F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "Operator drukujący:";
            // 
            // OperatorxrLabel
            // 
            OperatorxrLabel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            OperatorxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(112.5F, 10.00001F);
            OperatorxrLabel.Name = "OperatorxrLabel";
            OperatorxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            OperatorxrLabel.SizeF = new SizeF(269.625F, 23.00002F);
            OperatorxrLabel.StylePriority.UseFont = false;
            OperatorxrLabel.Text = "OperatorxrLabel";
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = Color.Gainsboro;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 10.00001F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(969F, 46.95835F);
            xrLabel3.StylePriority.UseBackColor = false;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(KorespondencjaData);
            // 
            // KorespondencjaWyslanaNumReport
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, PageHeader, ReportFooter });
            DataSource = bindingSource1;
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(100, 100, 46, 60);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
    }
}
