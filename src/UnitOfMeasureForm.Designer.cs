namespace Forbruk {
    partial class UnitOfMeasureForm {
        private void InitializeComponent() {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridView.Columns.AddVisible("Name", "Navn");
            this.Controls.Add(this.gridControl);
            this.Text = "Måleenheter";
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
