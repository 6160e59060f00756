using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Sekretariat.Wydruki.Wyjscie
{
    public class WyjsciaReport : DevExpress.XtraReports.UI.XtraReport
    {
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private System.ComponentModel.IContainer components = null;

        public WyjsciaReport(string pieczatka, string pracownik, List<Base.DataBase.Wyjscia> lista)
        {
            InitializeComponent();
            DefinicjeWydrukowClass.Restore(this.ToString(), this);
            Binding(pieczatka, pracownik, lista);
        }
        private void Binding(string pieczatka, string pracownik, List<Base.DataBase.Wyjscia> lista)
        {
            DataWydrukuxrLabel.Text = "Data wydruku: " + DateTime.Now.ToString();
            WersjaxrLabel.Text = "Wersja systemu: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString();
            OperatorxrLabel.Text = pracownik;
            xrRichText1.Text = pieczatka;
            this.DataSource = lista;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WyjsciaReport));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            NazwaxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            WersjaxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            DataWydrukuxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            OperatorxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
            Detail.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            Detail.HeightF = 25F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseFont = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.Font = new Font("Tahoma", 9F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 1, 0, 100F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(691F, 25F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell4, xrTableCell2, xrTableCell5, xrTableCell3 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataWyjscia", "{0:yyyy-MM-dd}") });
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.Weight = 0.30390751555924863D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlanowanyPowrot", "{0:yyyy-MM-dd}") });
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.Weight = 0.34732272327870659D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Kontrahenci.AdresKoperta") });
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.Weight = 0.9202241035980158D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CelWyjazdu") });
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.Weight = 0.7973954035967779D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PracownikString") });
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.63115025396725105D;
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
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2, xrPageInfo1, NazwaxrLabel, xrLabel2, xrRichText1, xrRichText2 });
            PageHeader.Font = new Font("Tahoma", 9.75F);
            PageHeader.HeightF = 232.291656F;
            PageHeader.Name = "PageHeader";
            PageHeader.StylePriority.UseFont = false;
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1.58945666E-05F, 191.666656F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(691.0001F, 40.625F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UsePadding = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell9, xrTableCell6, xrTableCell7, xrTableCell10, xrTableCell8 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Text = "Data wyjścia";
            xrTableCell9.Weight = 0.30390735430326488D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Text = "Planowany powrót";
            xrTableCell6.Weight = 0.3473227011212527D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Text = "Kontrahent";
            xrTableCell7.Weight = 0.9202241534172766D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Text = "Cel wyjazdu";
            xrTableCell10.Weight = 0.7973952520658985D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "Pracownik";
            xrTableCell8.Weight = 0.63115053909230765D;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Format = "Strona {0} z {1}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(530.5834F, 98.95834F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new SizeF(100F, 20F);
            // 
            // NazwaxrLabel
            // 
            NazwaxrLabel.BackColor = Color.Gainsboro;
            NazwaxrLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            NazwaxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(468.083344F, 35.41667F);
            NazwaxrLabel.Name = "NazwaxrLabel";
            NazwaxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            NazwaxrLabel.SizeF = new SizeF(222.9166F, 20F);
            NazwaxrLabel.StylePriority.UseBackColor = false;
            NazwaxrLabel.StylePriority.UseFont = false;
            NazwaxrLabel.StylePriority.UseTextAlignment = false;
            NazwaxrLabel.Text = "Lista wyjść";
            NazwaxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.BackColor = Color.Gainsboro;
            xrLabel2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(468.083344F, 98.95834F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(222.9166F, 20.00001F);
            xrLabel2.StylePriority.UseBackColor = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRichText1
            // 
            xrRichText1.BackColor = Color.White;
            xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel5, WersjaxrLabel, DataWydrukuxrLabel, xrLabel4, OperatorxrLabel, xrLabel3 });
            ReportFooter.HeightF = 71.875F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new Font("Tahoma", 8F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1.58945666E-05F, 35.00001F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(237.75F, 23.00002F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "***Koniec wydruku ***";
            // 
            // WersjaxrLabel
            // 
            WersjaxrLabel.Font = new Font("Tahoma", 8F);
            WersjaxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(387.625F, 10.00001F);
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
            DataWydrukuxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(387.625F, 35.00001F);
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
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1.58945666E-05F, 10.00001F);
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
            OperatorxrLabel.SizeF = new SizeF(151.9167F, 23.00002F);
            OperatorxrLabel.StylePriority.UseFont = false;
            OperatorxrLabel.Text = "OperatorxrLabel";
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = Color.Gainsboro;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1.58945666E-05F, 10.00001F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(691F, 46.95835F);
            xrLabel3.StylePriority.UseBackColor = false;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Base.DataBase.Wyjscia);
            // 
            // WyjsciaReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageHeader, ReportFooter });
            DataSource = bindingSource1;
            Margins = new Margins(65, 61, 46, 60);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
