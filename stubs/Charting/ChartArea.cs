// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build throws
// NotImplementedException: only the members QWERTZ's progress window calls.
// A chart area with its two axes. The 3D style is only stored; the chart draws flat.
using System.Collections.Generic;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum LightStyle { Realistic }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public bool IsClustered { get; set; }
        public LightStyle LightStyle { get; set; }
        public int Perspective { get; set; }
    }

    /// <summary>Minimum, Maximum and Interval are double.NaN until set, which means automatic.</summary>
    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; } = double.NaN;
        public string Title { get; set; } = "";
        public bool IsMarginVisible { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
    }

    public class ChartAreaCollection
    {
        private readonly List<ChartArea> areas = new List<ChartArea>();

        public ChartArea Add(string name)
        {
            var area = new ChartArea { Name = name };
            areas.Add(area);
            return area;
        }

        public void Add(ChartArea area) { areas.Add(area); }

        public void Clear() { areas.Clear(); }

        public ChartArea this[int index] { get { return areas[index]; } }

        public ChartArea this[string name]
        {
            get { return Find(name) ?? throw new ArgumentException("No chart area named '" + name + "'."); }
        }

        /// <summary>The area with this name, else null.</summary>
        internal ChartArea Find(string name) { return areas.Find(area => area.Name == name); }

        internal ChartArea FirstOrNull { get { return areas.Count > 0 ? areas[0] : null; } }
    }
}
