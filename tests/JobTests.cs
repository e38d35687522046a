/*
 * Drives the main form through its ribbon in xUnit tests, each test starting from a fresh data
 * file and a newly shown main window. The tests seed readings straight through XPO units of work
 * and click ribbon items by caption. Modal dialogs that open are answered through a timer. Results
 * are checked in the MDI child windows' grids and charts, or by querying the stored objects again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Forbruk;
using Forbruk.Data;
using Xunit;

public class JobTests {
    /// <summary>
    /// Each test instance gets its own file, so tests do not share stored data.
    /// </summary>
    readonly string file = Path.GetTempFileName() + ".xml";
    readonly MainForm main;

    public JobTests() {
        Open();
        main = new MainForm();
        main.Show();
    }

    void Open() {
        // Calling this again points a new data layer at the same file, so later queries read what
        // was committed instead of what is cached.
        XpoDefault.DataLayer = XpoDefault.GetDataLayer("Data Source=" + file, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
    }

    static IEnumerable<T> All<T>(Control parent) {
        // The direct children of type T come first, then every descendant found by recursing into
        // each child.
        return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(All<T>));
    }

    // Clicks the ribbon's items; a modal window that one opens is handed to answer.
    void Click(string captions, Action<Form> answer = null) {
        using(Timer timer = new Timer { Enabled = true }) {
            // A modal dialog runs its own message loop, so the timer still ticks while
            // PerformClick is blocked and can hand the dialog to answer.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(answer);
            // First throws if no ribbon item has the caption, and the items are clicked in the
            // listed order.
            captions.Split(',').ToList().ForEach(c => main.Ribbon.Items.First(i => i.Caption == c).PerformClick());
        }
    }

    // Stores a reading in 2025, and its meter, when new, as started on the 1st of January at 0.
    static void Read(string meter, int month, int day, int hour, int value) {
        UnitOfWork uow = new UnitOfWork();
        new MeterReading(uow) {
            Meter = new XPQuery<Meter>(uow).FirstOrDefault(m => m.Name == meter) ?? new Meter(uow) { Name = meter, StartDate = new DateTime(2025, 1, 1) },
            Timestamp = new DateTime(2025, month, day, hour, 0, 0), Value = value };
        uow.CommitChanges();
    }

    string Shown(string window) {
        // Cells are joined by spaces and rows by "|", so an empty cell leaves a trailing space, as
        // in "Vann 4 ".
        return string.Join("|", All<DataGridView>(main.MdiChildren.Single(f => f.Text == window)).Single().Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
    }

    [Fact]
    public void StartOpensEachWindowOnce() {
        // Målere is clicked twice and Oppfrisk once, yet exactly five windows are expected.
        Click("Målere,Måleenheter,Avlesninger,Graf,Tabell,Målere,Oppfrisk");
        Assert.Equal("Avlesninger Graf Måleenheter Målere Tabell", string.Join(" ", main.MdiChildren.Select(f => f.Text).OrderBy(t => t)));
    }

    [Fact]
    public void MetersEditedInTheGridAreStored() {
        Click("Målere");
        IBindingList meters = (IBindingList)All<GridControl>(main.MdiChildren[0]).Single().DataSource;
        ((Meter)meters.AddNew()).Name = "Strøm";
        ((Meter)meters.AddNew()).Name = "Vann";
        ((Meter)meters[0]).Name = "Kraft";
        meters.RemoveAt(1);
        // The removed second meter and the renamed first must both reach the file.
        Open();
        Assert.Equal("Kraft", new XPQuery<Meter>(new UnitOfWork()).Single().Name);
    }

    [Fact]
    public void NewReadingSpreadsItsIncreaseOverTheDaysSinceThePriorOneAndIsListed() {
        Read("Strøm", 3, 3, 14, 120);
        Click("Avlesninger");
        decimal shown = 0;
        Click("Ny avlesning", dialog => {
            SpinEdit[] spins = All<SpinEdit>(dialog).ToArray();
            // The dialog is expected to start at the prior value of 120.
            shown = spins[0].Value;
            All<DateEdit>(dialog).Single().DateTime = new DateTime(2025, 3, 6, 9, 0, 0);
            spins[0].Value = 150;
            spins[1].Value = 2;
            All<SimpleButton>(dialog).First(b => b.Text == "OK").PerformClick();
        });
        Assert.Equal(120, shown);
        // The increase is 150 - 120 = 30, and 30 × 2 = 60.
        Assert.EndsWith(" 09:00:00 Strøm 150 2 30 60", Shown("Avlesninger"));
        UnitOfWork uow = new UnitOfWork();
        new XPQuery<MeterReading>(uow).Last().UnitCost = 3;
        uow.CommitChanges();
        // The increase of 30 is spread over March 4, 5 and 6 at 10 each, so the values stay 10
        // after the cost changes to 3.
        Assert.Equal("4:10 5:10 6:10", string.Join(" ", new XPQuery<MeterReading>(uow).Last().Accumulated.Select(a => a.Date.Day + ":" + a.Value)));
    }

    [Fact]
    public void CancelledReadingStoresNothing() {
        Click("Ny avlesning", dialog => All<SimpleButton>(dialog).First(b => b.Text == "Avbryt").PerformClick());
        // Nothing derived from XPObject may exist, not even a meter.
        Assert.Empty(new XPQuery<XPObject>(new UnitOfWork()));
    }

    [Fact]
    public void ChartShowsASeriesPerMeterWithAPointPerDayEachAgainstItsOwnPriorReading() {
        Read("Strøm", 1, 3, 12, 20);
        Read("Vann", 1, 3, 18, 5);
        Click("Graf");
        Read("Strøm", 1, 4, 12, 26);
        Click("Oppfrisk");
        // For Strøm, 20 over January 2–3 gives 10 per day, and 26 − 20 gives 6 on day 4. For Vann,
        // 5 over two days gives 2.5. The January 4 reading shows only after Oppfrisk.
        Assert.Equal("Strøm 2:10 3:10 4:6, Vann 2:2.5 3:2.5", string.Join(", ", All<ChartControl>(main.MdiChildren[0]).Single().Series
            .Select(s => s.Name + " " + string.Join(" ", s.Points.Select(p => p.DateTimeArgument.Day + ":" + p.Values[0]))).OrderBy(s => s)));
    }

    [Fact]
    public void TableSumsEachMetersDaysByMonth() {
        Read("Strøm", 1, 30, 12, 0);
        Read("Strøm", 2, 2, 12, 30);
        Read("Vann", 1, 3, 0, 4);
        Click("Tabell");
        // For Strøm, 30 over January 31 and February 1–2 gives January 10 and February 20. For
        // Vann, 4 falls entirely in January.
        Assert.Equal("Strøm 10 20|Vann 4 ", Shown("Tabell"));
    }
}
