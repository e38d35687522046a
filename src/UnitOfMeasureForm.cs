using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Forbruk.Data;

namespace Forbruk {
    public partial class UnitOfMeasureForm : XtraForm {
        readonly UnitOfWork uow = new UnitOfWork();

        public UnitOfMeasureForm() {
            InitializeComponent();
            // Every added, edited or deleted row is committed at once.
            XPCollection<UnitOfMeasure> unitsOfMeasure = new XPCollection<UnitOfMeasure>(uow) { DeleteObjectOnRemove = true };
            unitsOfMeasure.ListChanged += (s, e) => uow.CommitChanges();
            gridControl.DataSource = unitsOfMeasure;
        }
    }
}
