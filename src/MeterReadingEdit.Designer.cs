namespace Forbruk {
    partial class MeterReadingEdit {
        private void InitializeComponent() {
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.lblMeter = new DevExpress.XtraEditors.LabelControl();
            this.lueMeter = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTimestamp = new DevExpress.XtraEditors.LabelControl();
            this.deTimestamp = new DevExpress.XtraEditors.DateEdit();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.seValue = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitCost = new DevExpress.XtraEditors.LabelControl();
            this.seUnitCost = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layout.ColumnCount = 2;
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblMeter, this.lueMeter, this.lblTimestamp, this.deTimestamp, this.lblValue, this.seValue,
            this.lblUnitCost, this.seUnitCost, this.btnOk, this.btnCancel});
            this.lblMeter.Text = "Måler";
            this.lblTimestamp.Text = "Tidspunkt";
            this.lblValue.Text = "Målerstand";
            this.lblUnitCost.Text = "Enhetspris";
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Text = "OK";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Text = "Avbryt";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.layout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ny avlesning";
        }

        private System.Windows.Forms.TableLayoutPanel layout;
        private DevExpress.XtraEditors.LabelControl lblMeter;
        private DevExpress.XtraEditors.LookUpEdit lueMeter;
        private DevExpress.XtraEditors.LabelControl lblTimestamp;
        private DevExpress.XtraEditors.DateEdit deTimestamp;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.SpinEdit seValue;
        private DevExpress.XtraEditors.LabelControl lblUnitCost;
        private DevExpress.XtraEditors.SpinEdit seUnitCost;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
