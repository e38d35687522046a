/*
 * Runs the ribbon main window. Each ribbon button opens a tabbed MDI child form, or reuses an open
 * one of the same type. The new-reading button instead edits a MeterReading in its own unit of
 * work and commits it only when the dialog returns OK. After that commit every open child form is
 * refreshed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Forbruk.Data;

namespace Forbruk {
    public partial class MainForm : RibbonForm {

        public MainForm() {
            InitializeComponent();
            HookEvents();
        }

        /// <summary>
        /// Handlers are attached in code rather than in the designer file, so this must run after
        /// InitializeComponent has created the bar items.
        /// </summary>
        private void HookEvents() {
            bbiExit.ItemClick += new ItemClickEventHandler(bbiExit_ItemClick);
            bbiMeters.ItemClick += new ItemClickEventHandler(bbiMeter_ItemClick);
            bbiUnitsOfMeasure.ItemClick += new ItemClickEventHandler(bbiUnitOfMeasure_ItemClick);
            bbiNewMeterReading.ItemClick += new ItemClickEventHandler(bbiNewMeterReading_ItemClick);
            bbiMeterReadings.ItemClick += new ItemClickEventHandler(bbiMeterReadings_ItemClick);
            bbiChart.ItemClick += new ItemClickEventHandler(bbiChart_ItemClick);
            bbiPivotGrid.ItemClick += new ItemClickEventHandler(bbiPivotGrid_ItemClick);
            bbiRefresh.ItemClick += new ItemClickEventHandler(bbiRefresh_ItemClick);
        }

        private void bbiRefresh_ItemClick(object sender, ItemClickEventArgs e) {
            DoRefresh();
        }

        private void bbiPivotGrid_ItemClick(object sender, ItemClickEventArgs e) {
            // ActivateForm is tried first, so these buttons open at most one form of each type. A
            // new form is created only when none is open.
            if(!ActivateForm(typeof(AccumulatedPivotGridForm))) {
                AddMDIChild(new AccumulatedPivotGridForm());
            }
        }

        private void bbiChart_ItemClick(object sender, ItemClickEventArgs e) {
            if(!ActivateForm(typeof(MeterReadingChart))) {
                AddMDIChild(new MeterReadingChart());
            }
        }

        private void bbiMeterReadings_ItemClick(object sender, ItemClickEventArgs e) {
            if(!ActivateForm(typeof(MeterReadingsForm))) {
               AddMDIChild(new MeterReadingsForm());
            }
        }

        private void bbiNewMeterReading_ItemClick(object sender, ItemClickEventArgs e) {
            // Changes live only in this unit of work. If the dialog is cancelled nothing is
            // committed, and disposal discards the new reading.
            using(UnitOfWork uow = new UnitOfWork()) {
                // The check covers every reading regardless of meter. Once any reading carries
                // today's date, no new reading can be added until the next day.
                if(new XPQuery<MeterReading>(uow).Where(r => r.Timestamp.Date == DateTime.Now.Date).FirstOrDefault() != null) {
                    XtraMessageBox.Show("Du kan bare registrere én postering pr. dag.", "En feil har oppstått", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                MeterReading reading = new MeterReading(uow);
                using(MeterReadingEdit frm = new MeterReadingEdit(reading)) {
                    if(frm.ShowDialog(this) == DialogResult.OK) {
                        // Committing runs MeterReading.OnSaving, which writes the daily
                        // accumulated rows and Increase before the data is stored.
                        uow.CommitChanges();
                        DoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes each open MDI child. It runs after a committed reading and from the toolbar
        /// refresh button.
        /// </summary>
        private void DoRefresh() {
            foreach(Form f in MdiChildren) {
                f.Refresh();
            }
        }

        private void bbiUnitOfMeasure_ItemClick(object sender, ItemClickEventArgs e) {
            if(!ActivateForm(typeof(UnitOfMeasureForm))) {
                AddMDIChild(new UnitOfMeasureForm());
            }
        }

        private void bbiMeter_ItemClick(object sender, ItemClickEventArgs e) {
            if(!ActivateForm(typeof(MeterForm))) {
               AddMDIChild(new MeterForm());
            }
        }

        private void bbiExit_ItemClick(object sender, ItemClickEventArgs e) {
            Application.Exit();
        }

        private void AddMDIChild(Form form) {
            form.MdiParent = this;
            form.Show();
        }

        private bool ActivateForm(Type type) {
            // Matches the exact runtime type, so an open form of a derived type does not count as
            // a match.
            Form form = MdiChildren.Where(c => c.GetType() == type).FirstOrDefault();
            if(form == null) {
                return false;
            } else {
                form.Activate();
                return true;
            }
        }
    }
}
