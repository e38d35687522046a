/*
 * A dialog that fills in a given MeterReading: choosing a meter refreshes the value and cost
 * editors, and OK copies the timestamp, value and unit cost back into the reading.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Forbruk.Data;

namespace Forbruk {
    public partial class MeterReadingEdit : XtraForm {

        public MeterReadingEdit(MeterReading reading) {
            InitializeComponent();
            lueMeter.Properties.DataSource = new XPCollection<Meter>(reading.Session);
            lueMeter.Properties.DisplayMember = "Name";
            // The Meter setter fills in the meter's last value and unit cost, which the editors then show.
            lueMeter.EditValueChanged += (s, e) => {
                reading.Meter = (Meter)lueMeter.EditValue;
                seValue.Value = reading.Value;
                seUnitCost.Value = reading.UnitCost;
            };
            btnOk.Click += (s, e) => {
                reading.Timestamp = deTimestamp.DateTime;
                // The spin editor allows two decimals, but the cast keeps whole units, so 12.7 is
                // stored as 12.
                reading.Value = (int)seValue.Value;
                reading.UnitCost = seUnitCost.Value;
            };
            deTimestamp.DateTime = reading.Timestamp;
            // Selecting the first meter raises EditValueChanged, so the editors open showing that
            // meter's values.
            lueMeter.ItemIndex = 0;
        }
    }
}
