/*
 * An editable grid of units of measure in which each added, edited or removed row is saved right
 * away.
 */
using Forbruk.Data;

namespace Forbruk {
    public class UnitOfMeasureForm : GridForm<UnitOfMeasure> {
        public UnitOfMeasureForm() {
            gridView.Columns.AddVisible("Name", "Navn");
            CommitEachChange();
            Text = "Måleenheter";
        }
    }
}
