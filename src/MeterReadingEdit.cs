using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Forbruk.Data;

namespace Forbruk {
    public partial class MeterReadingEdit : XtraForm {
        readonly MeterReading reading;

        public MeterReadingEdit(MeterReading reading) {
            InitializeComponent();
            this.reading = reading;
            lueMeter.Properties.DataSource = new XPCollection<Meter>(reading.Session);
            lueMeter.Properties.DisplayMember = "Name";
            lueMeter.EditValueChanged += new EventHandler(lueMeter_EditValueChanged);
            btnOk.Click += new EventHandler(btnOk_Click);
            deTimestamp.DateTime = reading.Timestamp;
            lueMeter.ItemIndex = 0;
        }

        // The Meter setter fills in the defaults, the meter's last value and unit cost, which the editors then show.
        private void lueMeter_EditValueChanged(object sender, EventArgs e) {
            reading.Meter = (Meter)lueMeter.EditValue;
            seValue.Value = reading.Value;
            seUnitCost.Value = reading.UnitCost;
        }

        private void btnOk_Click(object sender, EventArgs e) {
            reading.Timestamp = deTimestamp.DateTime;
            reading.Value = (int)seValue.Value;
            reading.UnitCost = seUnitCost.Value;
        }
    }
}
