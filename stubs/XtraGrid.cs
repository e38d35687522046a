// Stand-in for DevExpress XtraGrid, XtraCharts and XtraPivotGrid: the grids are WinForms DataGridViews, ZedGraph draws the chart.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using ZedGraph;

namespace DevExpress.XtraGrid {
    public class GridControl : UserControl {
        internal readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoGenerateColumns = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public GridControl() {
            Controls.Add(Grid);
            // A field such as "Meter.Name" is read along its path.
            Grid.CellFormatting += (s, e) => {
                string field = Grid.Columns[e.ColumnIndex].Name;
                if(field.Contains(".")) e.Value = FieldPath.GetValue(Grid.Rows[e.RowIndex].DataBoundItem, field);
            };
        }

        public object DataSource {
            get { return Grid.DataSource; }
            set { Grid.DataSource = value; }
        }

        public BaseView MainView {
            set { value.GridControl = this; }
        }

        // The navigator appends a row to the list, or removes the current one.
        public bool UseEmbeddedNavigator {
            set {
                ToolStrip navigator = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = value };
                navigator.Items.Add("+", null, (s, e) => {
                    IBindingList list = (IBindingList)DataSource;
                    list.AddNew();
                    ((ICancelAddNew)list).EndNew(list.Count - 1);
                });
                navigator.Items.Add("\u2212", null, (s, e) => {
                    if(Grid.CurrentRow != null) ((IBindingList)DataSource).RemoveAt(Grid.CurrentRow.Index);
                });
                Controls.Add(navigator);
            }
        }
    }

    static class FieldPath {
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
        internal readonly Columns.GridColumnCollection Columns = new Columns.GridColumnCollection();

        internal GridControl GridControl {
            set { Columns.GridControl = value; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid {
    public class GridOptionsBehavior {
        internal GridView View;

        public bool Editable {
            set { View.Columns.GridControl.Grid.ReadOnly = !value; }
        }
    }

    public class GridView : BaseView {
        public new Columns.GridColumnCollection Columns {
            get { return base.Columns; }
        }

        public GridOptionsBehavior OptionsBehavior {
            get { return new GridOptionsBehavior { View = this }; }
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
        public Series(string name, ViewType viewType) {
            Name = name;
        }

        public string Name { get; private set; }
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    // Draws each series as a line over a date axis.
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
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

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

    // Shows a row for each value of the row fields and a column for each value of the column fields, each cell the sum of the data field.
    public class PivotGridControl : DataGridView {
        object dataSource;
        DataTable table;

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

        public void RefreshData() {
            var rows = ((IEnumerable)dataSource).Cast<object>().Select(r => new { Row = Values(r, PivotArea.RowArea), Column = Values(r, PivotArea.ColumnArea),
                Value = Convert.ToDouble(Values(r, PivotArea.DataArea)[0]) }).ToList();
            Comparer<object[]> order = Comparer<object[]>.Create((a, b) => a.Zip(b, Comparer.Default.Compare).FirstOrDefault(c => c != 0));
            table = new DataTable();
            Fields.Where(f => f.Area == PivotArea.RowArea).ToList().ForEach(f => table.Columns.Add(f.Caption));
            foreach(var column in rows.Select(r => r.Column).OrderBy(c => c, order).Select(c => string.Join(" ", c)).Distinct()) {
                table.Columns.Add(column, typeof(double));
            }
            foreach(var row in rows.OrderBy(r => r.Row, order).GroupBy(r => string.Join("\t", r.Row))) {
                DataRow line = table.Rows.Add(row.First().Row);
                foreach(var cell in row.GroupBy(r => string.Join(" ", r.Column))) line[cell.Key] = cell.Sum(r => r.Value);
            }
            base.DataSource = table;
        }

        public object GetCellValue(object[] columnValues, object[] rowValues) {
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => string.Join("\t", r.ItemArray.Take(rowValues.Length)) == string.Join("\t", rowValues));
            string column = string.Join(" ", columnValues);
            return row == null || !table.Columns.Contains(column) || row.IsNull(column) ? null : row[column];
        }

        object[] Values(object row, PivotArea area) {
            return Fields.Where(f => f.Area == area).Select(f => {
                object value = XtraGrid.FieldPath.GetValue(row, f.FieldName);
                if(f.GroupInterval == PivotGroupInterval.DateYear) return ((DateTime)value).Year;
                return f.GroupInterval == PivotGroupInterval.DateMonth ? ((DateTime)value).Month : value;
            }).ToArray();
        }
    }
}
