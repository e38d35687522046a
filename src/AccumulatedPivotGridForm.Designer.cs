namespace Forbruk {
    partial class AccumulatedPivotGridForm {
        private void InitializeComponent() {
            this.pivotGridControl = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldMeter = new DevExpress.XtraPivotGrid.PivotGridField("MeterReading.Meter.Name", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            this.fieldYear = new DevExpress.XtraPivotGrid.PivotGridField("Date", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            this.fieldMonth = new DevExpress.XtraPivotGrid.PivotGridField("Date", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            this.fieldValue = new DevExpress.XtraPivotGrid.PivotGridField("Value", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            this.fieldMeter.Caption = "Måler";
            this.fieldYear.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldMonth.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.pivotGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldMeter, this.fieldYear, this.fieldMonth, this.fieldValue});
            this.Controls.Add(this.pivotGridControl);
            this.Text = "Tabell";
        }

        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMeter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldValue;
    }
}
