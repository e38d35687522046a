namespace Forbruk {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.bbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMeters = new DevExpress.XtraBars.BarButtonItem();
            this.menuMeters = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiUnitsOfMeasure = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMeterReadings = new DevExpress.XtraBars.BarButtonItem();
            this.menuMeterReadings = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiNewMeterReading = new DevExpress.XtraBars.BarButtonItem();
            this.bbiChart = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPivotGrid = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.rpHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgHome = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuMeters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuMeterReadings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ApplicationButtonText = "Fil";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiMeters,
            this.bbiExit,
            this.bbiMeterReadings,
            this.bbiNewMeterReading,
            this.bbiUnitsOfMeasure,
            this.bbiChart,
            this.bbiPivotGrid,
            this.bbiRefresh});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpHome});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.SelectedPage = this.rpHome;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(790, 145);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.bbiRefresh);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.bbiExit);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            // 
            // bbiExit
            // 
            this.bbiExit.Caption = "&Avslutt";
            this.bbiExit.Glyph = global::Forbruk.Properties.Resources.delete16;
            this.bbiExit.Id = 3;
            this.bbiExit.LargeGlyph = global::Forbruk.Properties.Resources.delete32;
            this.bbiExit.Name = "bbiExit";
            // 
            // bbiMeters
            // 
            this.bbiMeters.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiMeters.Caption = "Målere";
            this.bbiMeters.DropDownControl = this.menuMeters;
            this.bbiMeters.Glyph = global::Forbruk.Properties.Resources.gauge16;
            this.bbiMeters.Id = 1;
            this.bbiMeters.LargeGlyph = global::Forbruk.Properties.Resources.gauge32;
            this.bbiMeters.Name = "bbiMeters";
            // 
            // menuMeters
            // 
            this.menuMeters.ItemLinks.Add(this.bbiUnitsOfMeasure);
            this.menuMeters.Name = "menuMeters";
            this.menuMeters.Ribbon = this.ribbon;
            // 
            // bbiUnitsOfMeasure
            // 
            this.bbiUnitsOfMeasure.Caption = "Måleenheter";
            this.bbiUnitsOfMeasure.Glyph = global::Forbruk.Properties.Resources.atom16;
            this.bbiUnitsOfMeasure.Id = 8;
            this.bbiUnitsOfMeasure.LargeGlyph = global::Forbruk.Properties.Resources.atom32;
            this.bbiUnitsOfMeasure.Name = "bbiUnitsOfMeasure";
            // 
            // bbiMeterReadings
            // 
            this.bbiMeterReadings.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiMeterReadings.Caption = "Avlesninger";
            this.bbiMeterReadings.DropDownControl = this.menuMeterReadings;
            this.bbiMeterReadings.Glyph = global::Forbruk.Properties.Resources.book_blue16;
            this.bbiMeterReadings.Id = 5;
            this.bbiMeterReadings.LargeGlyph = global::Forbruk.Properties.Resources.book_blue32;
            this.bbiMeterReadings.Name = "bbiMeterReadings";
            // 
            // menuMeterReadings
            // 
            this.menuMeterReadings.ItemLinks.Add(this.bbiNewMeterReading);
            this.menuMeterReadings.Name = "menuMeterReadings";
            this.menuMeterReadings.Ribbon = this.ribbon;
            // 
            // bbiNewMeterReading
            // 
            this.bbiNewMeterReading.Caption = "Ny avlesning";
            this.bbiNewMeterReading.Glyph = global::Forbruk.Properties.Resources.book_blue_add16;
            this.bbiNewMeterReading.Id = 6;
            this.bbiNewMeterReading.LargeGlyph = global::Forbruk.Properties.Resources.book_blue_add32;
            this.bbiNewMeterReading.Name = "bbiNewMeterReading";
            // 
            // bbiChart
            // 
            this.bbiChart.Caption = "Graf";
            this.bbiChart.Glyph = global::Forbruk.Properties.Resources.chart16;
            this.bbiChart.Id = 9;
            this.bbiChart.LargeGlyph = global::Forbruk.Properties.Resources.chart32;
            this.bbiChart.Name = "bbiChart";
            // 
            // bbiPivotGrid
            // 
            this.bbiPivotGrid.Caption = "Tabell";
            this.bbiPivotGrid.Glyph = global::Forbruk.Properties.Resources.table16;
            this.bbiPivotGrid.Id = 10;
            this.bbiPivotGrid.LargeGlyph = global::Forbruk.Properties.Resources.table32;
            this.bbiPivotGrid.Name = "bbiPivotGrid";
            // 
            // bbiRefresh
            // 
            this.bbiRefresh.Caption = "Oppfrisk";
            this.bbiRefresh.Glyph = global::Forbruk.Properties.Resources.refresh16;
            this.bbiRefresh.Id = 11;
            this.bbiRefresh.LargeGlyph = global::Forbruk.Properties.Resources.refresh32;
            this.bbiRefresh.Name = "bbiRefresh";
            // 
            // rpHome
            // 
            this.rpHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgHome,
            this.rpgReports});
            this.rpHome.Name = "rpHome";
            this.rpHome.Text = "Hjem";
            // 
            // rpgHome
            // 
            this.rpgHome.ItemLinks.Add(this.bbiMeters);
            this.rpgHome.ItemLinks.Add(this.bbiMeterReadings);
            this.rpgHome.Name = "rpgHome";
            this.rpgHome.ShowCaptionButton = false;
            this.rpgHome.Text = "Hjem";
            // 
            // rpgReports
            // 
            this.rpgReports.ItemLinks.Add(this.bbiChart);
            this.rpgReports.ItemLinks.Add(this.bbiPivotGrid);
            this.rpgReports.Name = "rpgReports";
            this.rpgReports.ShowCaptionButton = false;
            this.rpgReports.Text = "Rapporter";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 568);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(790, 31);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "DevExpress Dark Style";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 599);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Forbruk v1.0";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuMeters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuMeterReadings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHome;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarButtonItem bbiMeters;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiExit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReports;
        private DevExpress.XtraBars.BarButtonItem bbiMeterReadings;
        private DevExpress.XtraBars.PopupMenu menuMeterReadings;
        private DevExpress.XtraBars.BarButtonItem bbiNewMeterReading;
        private DevExpress.XtraBars.PopupMenu menuMeters;
        private DevExpress.XtraBars.BarButtonItem bbiUnitsOfMeasure;
        private DevExpress.XtraBars.BarButtonItem bbiChart;
        private DevExpress.XtraBars.BarButtonItem bbiPivotGrid;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh;
    }
}
