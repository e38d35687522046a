/*
 * A read-only grid of meter readings; unlike the meter and unit forms it never calls
 * CommitEachChange, so nothing in it is saved.
 */
using Forbruk.Data;

namespace Forbruk {
    public class MeterReadingsForm : GridForm<MeterReading> {
        public MeterReadingsForm() {
            gridView.OptionsBehavior.Editable = false;
            gridView.Columns.AddVisible("Timestamp", "Tidspunkt");
            // The dotted field is read through the reading's Meter, so a reading with no meter
            // shows an empty cell.
            gridView.Columns.AddVisible("Meter.Name", "Måler");
            gridView.Columns.AddVisible("Value", "Verdi");
            gridView.Columns.AddVisible("UnitCost", "Enhetspris");
            gridView.Columns.AddVisible("Increase", "Økning");
            gridView.Columns.AddVisible("TotalCost", "Totalkostnad");
            Text = "Avlesninger";
        }
    }
}
