/*
 * An editable grid of meters in which CommitEachChange saves each added, edited or removed row
 * right away.
 */
using Forbruk.Data;

namespace Forbruk {
    public class MeterForm : GridForm<Meter> {
        public MeterForm() {
            gridView.Columns.AddVisible("Name", "Navn");
            gridView.Columns.AddVisible("InitialValue", "Startverdi");
            gridView.Columns.AddVisible("StartDate", "Startdato");
            CommitEachChange();
            Text = "Målere";
        }
    }
}
