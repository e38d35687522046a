using DevExpress.XtraPivotGrid;

namespace Forbruk {
    partial class AccumulatedPivotGridForm {
        private void InitializeComponent() {
            this.pivotGridControl = new PivotGridControl();
            this.pivotGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl.Fields.AddRange(new PivotGridField[] {
            new PivotGridField("MeterReading.Meter.Name", PivotArea.RowArea) { Caption = "Måler" },
            new PivotGridField("Date", PivotArea.ColumnArea) { GroupInterval = PivotGroupInterval.DateYear },
            new PivotGridField("Date", PivotArea.ColumnArea) { GroupInterval = PivotGroupInterval.DateMonth },
            new PivotGridField("Value", PivotArea.DataArea)});
            this.Controls.Add(this.pivotGridControl);
            this.Text = "Tabell";
        }

        private PivotGridControl pivotGridControl;
    }
}
