using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Forbruk {
    partial class MeterReadingEdit {
        private void InitializeComponent() {
            this.lueMeter = new LookUpEdit();
            this.deTimestamp = new DateEdit();
            this.seValue = new SpinEdit();
            this.seUnitCost = new SpinEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            TableLayoutPanel layout = new TableLayoutPanel();
            layout.ColumnCount = 2;
            layout.Dock = DockStyle.Fill;
            layout.Controls.AddRange(new Control[] {
            new LabelControl { Text = "Måler" }, this.lueMeter,
            new LabelControl { Text = "Tidspunkt" }, this.deTimestamp,
            new LabelControl { Text = "Målerstand" }, this.seValue,
            new LabelControl { Text = "Enhetspris" }, this.seUnitCost,
            this.btnOk, this.btnCancel});
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Text = "Avbryt";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(layout);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "Ny avlesning";
        }

        private LookUpEdit lueMeter;
        private DateEdit deTimestamp;
        private SpinEdit seValue;
        private SpinEdit seUnitCost;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
    }
}
