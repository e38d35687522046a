using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Forbruk {
    // A window with a grid over the objects of T in its own unit of work; Refresh reloads them.
    public partial class GridForm<T> : XtraForm {
        readonly UnitOfWork uow = new UnitOfWork();
        readonly XPCollection<T> objects;

        public GridForm() {
            InitializeComponent();
            objects = new XPCollection<T>(uow);
            gridControl.DataSource = objects;
        }

        protected void CommitEachChange() {
            gridControl.UseEmbeddedNavigator = objects.DeleteObjectOnRemove = true;
            objects.ListChanged += (s, e) => uow.CommitChanges();
        }

        public override void Refresh() {
            objects.Reload();
            base.Refresh();
        }
    }
}
