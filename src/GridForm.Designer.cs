using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Forbruk {
    partial class GridForm<T> {
        private void InitializeComponent() {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.Controls.Add(this.gridControl);
        }

        protected GridControl gridControl;
        protected GridView gridView;
    }
}
