/*
 * Shows the MeterReadingAccumulated records in the pivot grid set up by the designer, grouped by
 * meter and by year and month, in its own unit of work.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Forbruk.Data;

namespace Forbruk {
    public partial class AccumulatedPivotGridForm : XtraForm {
        readonly XPCollection<MeterReadingAccumulated> accumulated = new XPCollection<MeterReadingAccumulated>(new UnitOfWork());

        public AccumulatedPivotGridForm() {
            InitializeComponent();
            pivotGridControl.DataSource = accumulated;
        }

        /// <summary>
        /// Reload has to come before RefreshData, because the pivot rebuilds its table from the
        /// collection's current contents.
        /// </summary>
        public override void Refresh() {
            accumulated.Reload();
            pivotGridControl.RefreshData();
            base.Refresh();
        }
    }
}
