// Stand-in for DevExpress XtraGrid, XtraCharts and XtraPivotGrid: WinForms grids, and ZedGraph for the chart.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace DevExpress.XtraGrid {
    public class GridControl : UserControl {
        internal readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoGenerateColumns = false };

        public GridControl() {
            Controls.Add(Grid);
            // A field such as "Meter.Name" is read along its path.
            Grid.CellFormatting += (s, e) => e.Value = GetValue(Grid.Rows[e.RowIndex].DataBoundItem, Grid.Columns[e.ColumnIndex].Name);
        }

        public object DataSource {
            get { return Grid.DataSource; }
            set { Grid.DataSource = value; }
        }

        public Views.Base.BaseView MainView {
            set { value.GridControl = this; }
        }

        // The navigator appends a row to the list, or removes the current one.
        public bool UseEmbeddedNavigator {
            set {
                // Each assignment adds another navigator strip, which is only hidden when the
                // value is false, whereas DevExpress shows or hides its single built-in navigator.
                ToolStrip navigator = new ToolStrip { Dock = DockStyle.Bottom, Visible = value };
                navigator.Items.Add("+", null, (s, e) => ((IBindingList)DataSource).AddNew());
                navigator.Items.Add("\u2212", null, (s, e) => {
                    if(Grid.CurrentRow != null) ((IBindingList)DataSource).RemoveAt(Grid.CurrentRow.Index);
                });
                Controls.Add(navigator);
            }
        }

        internal static object GetValue(object row, string path) {
            foreach(string member in path.Split('.')) {
                if(row != null) row = row.GetType().GetProperty(member).GetValue(row);
            }
            return row;
        }
    }
}

namespace DevExpress.XtraGrid.Columns {
    public class GridColumn {
    }

    public class GridColumnCollection {
        internal GridControl GridControl;

        public GridColumn AddVisible(string fieldName, string caption) {
            GridControl.Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = fieldName, DataPropertyName = fieldName, HeaderText = caption });
            return new GridColumn();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base {
    public class BaseView : Component {
        internal GridControl GridControl;
    }
}

namespace DevExpress.XtraGrid.Views.Grid {
    public class GridOptionsBehavior {
        internal GridControl GridControl;

        public bool Editable {
            set { GridControl.Grid.ReadOnly = !value; }
        }
    }

    public class GridView : Base.BaseView {
        public Columns.GridColumnCollection Columns {
            get { return new Columns.GridColumnCollection { GridControl = GridControl }; }
        }

        public GridOptionsBehavior OptionsBehavior {
            get { return new GridOptionsBehavior { GridControl = GridControl }; }
        }
    }
}

namespace DevExpress.XtraCharts {
    public enum ViewType { Line }

    public class SeriesPoint {
        public SeriesPoint(DateTime argument, params double[] values) {
            DateTimeArgument = argument;
            Values = values;
        }

        public DateTime DateTimeArgument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class Series {
        /// <summary>
        /// The view type is ignored, and every series is drawn as a line.
        /// </summary>
        public Series(string name, ViewType viewType) {
            Name = name;
        }

        public string Name { get; private set; }
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public class ChartControl : ZedGraphControl {
        public ChartControl() {
            GraphPane.Title.IsVisible = GraphPane.XAxis.Title.IsVisible = GraphPane.YAxis.Title.IsVisible = false;
            GraphPane.XAxis.Type = AxisType.Date;
        }

        public List<Series> Series { get; } = new List<Series>();

        protected override void OnPaint(PaintEventArgs e) {
            GraphPane.CurveList.Clear();
            ColorSymbolRotator rotator = new ColorSymbolRotator();
            foreach(Series series in Series) {
                GraphPane.AddCurve(series.Name, series.Points.Select(p => new XDate(p.DateTimeArgument).XLDate).ToArray(),
                    series.Points.Select(p => p.Values[0]).ToArray(), rotator.NextColor, rotator.NextSymbol);
            }
            AxisChange();
            base.OnPaint(e);
        }
    }
}

namespace DevExpress.XtraPivotGrid {
    public enum PivotArea { RowArea, ColumnArea, DataArea }

    public enum PivotGroupInterval { Default, DateYear, DateMonth }

    public class PivotGridField {
        public PivotGridField(string fieldName, PivotArea area) {
            FieldName = Caption = fieldName;
            Area = area;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; }
        public PivotGroupInterval GroupInterval { get; set; }
    }

    // Rows by the row fields, columns by the column fields, each cell the sum of the data field.
    public class PivotGridControl : DataGridView {
        object dataSource;

        public PivotGridControl() {
            ReadOnly = true;
            AllowUserToAddRows = false;
        }

        public List<PivotGridField> Fields { get; } = new List<PivotGridField>();

        public new object DataSource {
            get { return dataSource; }
            set {
                dataSource = value;
                RefreshData();
            }
        }

        /// <summary>
        /// Builds a flat table with no row or column totals, which a DevExpress pivot grid shows by
        /// default, and only the first data field is summed.
        /// </summary>
        public void RefreshData() {
            var rows = ((IEnumerable)dataSource).Cast<object>().Select(r => new { Row = Values(r, PivotArea.RowArea), Column = Values(r, PivotArea.ColumnArea),
                Value = Convert.ToDouble(Values(r, PivotArea.DataArea)[0]) }).ToList();
            Comparer<object[]> order = Comparer<object[]>.Create((a, b) => a.Zip(b, Comparer.Default.Compare).FirstOrDefault(c => c != 0));
            DataTable table = new DataTable();
            Fields.Where(f => f.Area == PivotArea.RowArea).ToList().ForEach(f => table.Columns.Add(f.Caption));
            foreach(string column in rows.Select(r => r.Column).OrderBy(c => c, order).Select(c => string.Join(" ", c)).Distinct()) {
                table.Columns.Add(column, typeof(double));
            }
            foreach(var row in rows.OrderBy(r => r.Row, order).GroupBy(r => string.Join("\t", r.Row))) {
                DataRow line = table.Rows.Add(row.First().Row);
                foreach(var cell in row.GroupBy(r => string.Join(" ", r.Column))) line[cell.Key] = cell.Sum(r => r.Value);
            }
            base.DataSource = table;
        }

        object[] Values(object row, PivotArea area) {
            return Fields.Where(f => f.Area == area).Select(f => {
                object value = XtraGrid.GridControl.GetValue(row, f.FieldName);
                // Only year and month grouping are supported here, and any grouped field must hold
                // a DateTime.
                return f.GroupInterval == PivotGroupInterval.Default ? value
                    : f.GroupInterval == PivotGroupInterval.DateYear ? ((DateTime)value).Year : ((DateTime)value).Month;
            }).ToArray();
        }
    }
}
