/*
 * Draws a line chart with one series per meter and one point per date, each point the sum of that
 * meter's accumulated values on that date.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Forbruk.Data;

namespace Forbruk {
    public partial class MeterReadingChart : XtraForm {
        readonly UnitOfWork uow = new UnitOfWork();

        public MeterReadingChart() {
            InitializeComponent();
            // The constructor fills the chart once, and each later Refresh rebuilds it from a
            // fresh query.
            Refresh();
        }

        public override void Refresh() {
            chartControl.Series.Clear();
            // Records without a meter are skipped, since they have no series to go in.
            foreach(var meter in new XPQuery<MeterReadingAccumulated>(uow).Where(a => a.MeterReading.Meter != null).GroupBy(a => a.MeterReading.Meter)) {
                Series series = new Series(meter.Key.Name, ViewType.Line);
                // Two records of 3 and 4 on one date give a single point of 7; ordering by date
                // keeps each line running forward in time.
                foreach(var day in meter.GroupBy(a => a.Date).OrderBy(d => d.Key)) {
                    series.Points.Add(new SeriesPoint(day.Key, day.Sum(a => a.Value)));
                }
                chartControl.Series.Add(series);
            }
            base.Refresh();
        }
    }
}
