// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build throws
// NotImplementedException: only the members QWERTZ's progress window calls.
// The chart draws the first series as a flat line chart with point markers, reading its points from
// the DataSource (a DataTable, or a DataView, DataSet or BindingSource with one behind it) on every paint.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color LineColor = Color.FromArgb(65, 140, 240);
        private object dataSource;
        private bool initializing;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Invalidate(); }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit() { initializing = false; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (initializing || Series.Count == 0)
                return;
            Series series = Series[0];
            ChartArea area = ChartAreas.Find(series.ChartArea) ?? ChartAreas.FirstOrNull;
            if (area == null)
                return;
            FillPoints(series);

            // Room on the left for the Y labels and title, below for the X labels and title.
            var plot = new Rectangle(85, 15, ClientSize.Width - 110, ClientSize.Height - 65);
            if (plot.Width < 20 || plot.Height < 20)
                return;
            List<(double X, double Y)> points = series.Points.Items;
            double xStep, yStep;
            (double xMin, double xMax) = Range(area.AxisX, points.Select(p => p.X), out xStep);
            (double yMin, double yMax) = Range(area.AxisY, points.Select(p => p.Y), out yStep);
            Func<double, float> toX = x => plot.Left + (float)((x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> toY = y => plot.Bottom - (float)((y - yMin) / (yMax - yMin) * plot.Height);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var near = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near })
            using (var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                foreach (double x in Ticks(xMin, xMax, xStep))
                {
                    float px = toX(x);
                    g.DrawLine(Pens.Black, px, plot.Bottom, px, plot.Bottom + 4);
                    g.DrawString(Label(area.AxisX, x, false), Font, Brushes.Black, px, plot.Bottom + 6, near);
                }
                foreach (double y in Ticks(yMin, yMax, yStep))
                {
                    float py = toY(y);
                    g.DrawLine(Pens.Gainsboro, plot.Left, py, plot.Right, py);
                    g.DrawLine(Pens.Black, plot.Left - 4, py, plot.Left, py);
                    string text = Label(area.AxisY, y, series.YValueType == ChartValueType.Time);
                    g.DrawString(text, Font, Brushes.Black, plot.Left - 6, py, right);
                }
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

                g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2f, ClientSize.Height - 14, center);
                GraphicsState state = g.Save();
                g.TranslateTransform(10, plot.Top + plot.Height / 2f);
                g.RotateTransform(-90);
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0, center);
                g.Restore(state);
            }

            // Points outside a fixed axis range are cut off at the plot's edge.
            g.SetClip(Rectangle.Inflate(plot, 4, 4));
            PointF[] pixels = points.Select(p => new PointF(toX(p.X), toY(p.Y))).ToArray();
            using (var pen = new Pen(LineColor, 2))
            using (var brush = new SolidBrush(LineColor))
            {
                if (pixels.Length > 1)
                    g.DrawLines(pen, pixels);
                foreach (PointF p in pixels)
                    g.FillEllipse(brush, p.X - 3.5f, p.Y - 3.5f, 7, 7);
            }
            g.ResetClip();
        }

        /// <summary>
        /// Refills the series' points from the data source: X from XValueMember (the row number when
        /// it is empty), Y from the first column named in YValueMembers. Rows whose values are not
        /// numbers or durations are left out.
        /// </summary>
        private void FillPoints(Series series)
        {
            series.Points.Clear();
            DataTable table = TableOf(dataSource);
            string yColumn = series.YValueMembers.Split(',')[0].Trim();
            bool xByRow = string.IsNullOrEmpty(series.XValueMember);
            if (table == null || !table.Columns.Contains(yColumn) || !(xByRow || table.Columns.Contains(series.XValueMember)))
                return;
            int rowNumber = 0;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                rowNumber++;
                double x = xByRow ? rowNumber : ToNumber(row[series.XValueMember]);
                double y = ToNumber(row[yColumn]);
                if (!double.IsNaN(x) && !double.IsNaN(y))
                    series.Points.Items.Add((x, y));
            }
        }

        private static DataTable TableOf(object source)
        {
            switch (source)
            {
                case DataTable table: return table;
                case DataView view: return view.Table;
                case DataSet set: return set.Tables.Count > 0 ? set.Tables[0] : null;
                case BindingSource binding: return TableOf(binding.DataSource);
                default: return null;
            }
        }

        /// <summary>A number as is, a duration such as "00:01:23.456" in seconds, anything else NaN.</summary>
        private static double ToNumber(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                return number;
            if (TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out TimeSpan time))
                return time.TotalSeconds;
            return double.NaN;
        }

        /// <summary>
        /// The axis runs from Minimum and Maximum where they are set. An automatic end follows the data,
        /// rounded outwards to the label step; the step is Interval when set, else a round number.
        /// </summary>
        private static (double, double) Range(Axis axis, IEnumerable<double> values, out double step)
        {
            double min = double.IsNaN(axis.Minimum) ? values.DefaultIfEmpty(0).Min() : axis.Minimum;
            double max = double.IsNaN(axis.Maximum) ? values.DefaultIfEmpty(1).Max() : axis.Maximum;
            if (!(max > min))
            {
                double middle = (min + max) / 2;
                min = middle - 0.5;
                max = middle + 0.5;
            }
            step = axis.Interval > 0 ? axis.Interval : RoundStep((max - min) / 5);
            while ((max - min) / step > 20)
                step *= 2;
            if (double.IsNaN(axis.Minimum))
                min = Math.Floor(min / step) * step;
            if (double.IsNaN(axis.Maximum))
                max = Math.Ceiling(max / step) * step;
            return (min, max);
        }

        /// <summary>1, 2 or 5 times a power of ten, at least rough.</summary>
        private static double RoundStep(double rough)
        {
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double factor = rough / power;
            return (factor <= 1 ? 1 : factor <= 2 ? 2 : factor <= 5 ? 5 : 10) * power;
        }

        /// <summary>The multiples of step from min to max.</summary>
        private static IEnumerable<double> Ticks(double min, double max, double step)
        {
            double first = Math.Ceiling(min / step - 1e-9) * step;
            for (int i = 0; first + i * step <= max + step * 1e-9; i++)
                yield return first + i * step;
        }

        /// <summary>
        /// A duration as mm:ss.fff, else with the axis' label format when it is a plain numeric one
        /// ("0", "0.00", "N2"), else with up to six significant digits.
        /// </summary>
        private static string Label(Axis axis, double value, bool asTime)
        {
            if (asTime && value >= 0)
                return TimeSpan.FromSeconds(value).ToString(@"mm\:ss\.fff");
            string format = axis.LabelStyle.Format;
            if (Regex.IsMatch(format ?? "", @"^([0#]+(\.[0#]+)?|[NnFfGg]\d{0,2})$"))
                return value.ToString(format);
            return value.ToString("G6");
        }
    }
}
