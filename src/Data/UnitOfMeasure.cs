/*
 * A persistent unit of measure that holds only a name.
 */
using DevExpress.Xpo;

namespace Forbruk.Data {
    public class UnitOfMeasure : XPObject {
        string _Name;

        public UnitOfMeasure(Session session)
            : base(session) {
        }

        public string Name {
            get { return _Name; }
            set { SetPropertyValue("Name", ref _Name, value); }
        }
    }
}
