using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Forbruk.Data;

namespace Forbruk {
    public partial class MeterReadingsForm : XtraForm {
        readonly XPCollection<MeterReading> readings = new XPCollection<MeterReading>(new UnitOfWork());

        public MeterReadingsForm() {
            InitializeComponent();
            gridControl.DataSource = readings;
        }

        public override void Refresh() {
            readings.Reload();
            base.Refresh();
        }
    }
}
