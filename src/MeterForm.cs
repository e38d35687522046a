using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Forbruk.Data;

namespace Forbruk {
    public partial class MeterForm : XtraForm {
        readonly UnitOfWork uow = new UnitOfWork();

        public MeterForm() {
            InitializeComponent();
            // Every added, edited or deleted row is committed at once.
            XPCollection<Meter> meters = new XPCollection<Meter>(uow) { DeleteObjectOnRemove = true };
            meters.ListChanged += (s, e) => uow.CommitChanges();
            gridControl.DataSource = meters;
        }
    }
}
