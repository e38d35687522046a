namespace Forbruk {
    partial class MeterReadingsForm {
        private void InitializeComponent() {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.Columns.AddVisible("Timestamp", "Tidspunkt");
            this.gridView.Columns.AddVisible("Meter.Name", "Måler");
            this.gridView.Columns.AddVisible("Value", "Verdi");
            this.gridView.Columns.AddVisible("UnitCost", "Enhetspris");
            this.gridView.Columns.AddVisible("Increase", "Økning");
            this.gridView.Columns.AddVisible("TotalCost", "Totalkostnad");
            this.Controls.Add(this.gridControl);
            this.Text = "Avlesninger";
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
