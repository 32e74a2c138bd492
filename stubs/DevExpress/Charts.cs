// Stand-in for the DevExpress charts (XtraCharts), built on System.Windows.Forms: a chart control that holds its series and data and draws nothing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, Line, Spline, Area, Pie, Doughnut, Point }

    public partial class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; set; }
        public double[] Values { get; set; }
    }

    public partial class Series
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; set; } = "";
        public ViewType ViewType { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; } = "";
        public List<string> ValueDataMembers { get; } = new List<string>();
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public partial class SeriesCollection : Collection<Series>
    {
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
    }

    /// <summary>Holds a chart's data source and series; nothing is drawn.</summary>
    public partial class ChartControl : DevExpress.XtraEditors.BaseControl
    {
        public object DataSource { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public string SeriesDataMember { get; set; } = "";
        public void RefreshData() { }
    }
}

namespace DevExpress.XtraCharts.Wizards
{
    /// <summary>The chart designer; not available here, so ShowDialog returns Cancel.</summary>
    public partial class ChartWizard
    {
        public ChartWizard(object chart) { Chart = chart; }
        public object Chart { get; }
        public DialogResult ShowDialog() => DialogResult.Cancel;
    }
}
