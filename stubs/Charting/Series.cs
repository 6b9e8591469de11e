// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build throws
// NotImplementedException: only the members QWERTZ's progress window calls.
// A series names the data columns it shows; the chart fills its points from the data source when it paints.
using System.Collections.Generic;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    /// <summary>Time means the Y values are durations in seconds, labelled as mm:ss.fff.</summary>
    public enum ChartValueType { Auto, Double, Time }

    public class Series
    {
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public string XValueMember { get; set; } = "";
        public string YValueMembers { get; set; } = "";
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection
    {
        internal readonly List<(double X, double Y)> Items = new List<(double X, double Y)>();

        public void Clear() { Items.Clear(); }
    }

    public class SeriesCollection
    {
        private readonly List<Series> series = new List<Series>();

        public void Add(Series item) { series.Add(item); }

        public Series this[int index] { get { return series[index]; } }

        internal int Count { get { return series.Count; } }
    }

    /// <summary>Only named; the chart draws no legend.</summary>
    public class Legend
    {
        public string Name { get; set; } = "";
    }

    public class LegendCollection
    {
        private readonly List<Legend> legends = new List<Legend>();

        public void Add(Legend legend) { legends.Add(legend); }
    }
}
