namespace Forbruk {
    partial class MeterReadingChart {
        private void InitializeComponent() {
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.chartControl);
            this.Text = "Graf";
        }

        private DevExpress.XtraCharts.ChartControl chartControl;
    }
}
