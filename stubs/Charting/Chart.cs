// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting) under Mono.
// Mono ships that assembly only as a shell: chart.ChartAreas.Add(...) throws NotImplementedException
// (ChartNamedElementCollection.InsertItem), so every screen with a chart fails, and no NuGet package serves the
// API for net48. This library (assembly ChartingStandIn) declares, in the same namespace, only the types and
// members the program's screens use, and paints them plainly with GDI+: chart areas with axes, grid lines,
// labelled ticks and strip lines, the series as lines, markers or columns, the legends and the titles.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] DefaultColors =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105)
        };

        private readonly Dictionary<ChartArea, RectangleF> _plots = new Dictionary<ChartArea, RectangleF>();
        private readonly List<KeyValuePair<RectangleF, ChartElementType>> _legendParts = new List<KeyValuePair<RectangleF, ChartElementType>>();

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas.Owner = this;
            Series.Owner = this;
            Legends.Owner = this;
            Titles.Owner = this;
        }

        public event EventHandler<ViewEventArgs> AxisViewChanging;
        public event EventHandler<ScrollBarEventArgs> AxisScrollBarClicked;

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public Color BorderlineColor { get; set; } = Color.Black;
        public int BorderlineWidth { get; set; } = 1;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        internal void Attach(ChartNamedElement element)
        {
            element.Chart = this;
            Invalidate();
        }

        /// <summary>What lies under a point of the control: a legend part, a plot area, or nothing.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            var result = new HitTestResult { ChartElementType = ChartElementType.Nothing };
            foreach (var part in _legendParts)
            {
                if (part.Key.Contains(x, y))
                    result.ChartElementType = part.Value;
            }
            if (result.ChartElementType != ChartElementType.Nothing)
                return result;
            foreach (var plot in _plots)
            {
                if (plot.Value.Contains(x, y))
                {
                    result.ChartElementType = ChartElementType.PlottingArea;
                    result.ChartArea = plot.Key;
                }
            }
            return result;
        }

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            _plots.Clear();
            _legendParts.Clear();

            RectangleF free = new RectangleF(2, 2, Math.Max(1, Width - 4), Math.Max(1, Height - 4));
            RectangleF whole = new RectangleF(0, 0, Width, Height);

            foreach (Title title in Titles.Where(f => f.Visible && !string.IsNullOrEmpty(f.Text)))
                free = PaintTitle(g, title, free);
            foreach (Legend legend in Legends)
                free = PaintLegend(g, legend, free, whole);

            List<ChartArea> areas = ChartAreas.Where(f => f.Visible).ToList();
            List<ChartArea> autoAreas = areas.Where(f => f.Position.Auto).ToList();
            var areaRects = new Dictionary<ChartArea, RectangleF>();
            for (int i = 0; i < autoAreas.Count; i++)
            {
                float h = free.Height / autoAreas.Count;
                areaRects[autoAreas[i]] = new RectangleF(free.X, free.Y + i * h, free.Width, h);
            }
            foreach (ChartArea area in areas.Where(f => !f.Position.Auto))
                areaRects[area] = area.Position.ToRectangle(whole);

            foreach (ChartArea area in areas)
                _plots[area] = PlotRectangle(g, area, areaRects[area]);
            foreach (ChartArea area in areas)
            {
                ChartArea other = ChartAreas.FindByName(area.AlignWithChartArea);
                if (other != null && other != area && _plots.ContainsKey(other)
                    && (area.AlignmentStyle & AreaAlignmentStyles.PlotPosition) != 0)
                {
                    RectangleF mine = _plots[area], theirs = _plots[other];
                    _plots[area] = new RectangleF(theirs.X, mine.Y, theirs.Width, mine.Height);
                }
            }
            foreach (ChartArea area in areas)
                PaintArea(g, area, areaRects[area], _plots[area]);

            if (BorderlineDashStyle != ChartDashStyle.NotSet)
            {
                using (var pen = MakePen(BorderlineColor, BorderlineWidth, BorderlineDashStyle))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        private RectangleF PaintTitle(Graphics g, Title title, RectangleF free)
        {
            SizeF size = g.MeasureString(title.Text, title.Font);
            RectangleF rect;
            if (title.Docking == Docking.Left || title.Docking == Docking.Right)
                rect = new RectangleF(title.Docking == Docking.Left ? free.X : free.Right - size.Width, free.Y, size.Width, free.Height);
            else
                rect = new RectangleF(free.X, title.Docking == Docking.Bottom ? free.Bottom - size.Height : free.Y, free.Width, size.Height);
            if (!title.BackColor.IsEmpty)
            {
                using (var back = new SolidBrush(title.BackColor))
                    g.FillRectangle(back, rect);
            }
            using (var brush = new SolidBrush(title.ForeColor))
            using (var format = MakeFormat(title.Alignment))
                g.DrawString(title.Text, title.Font, brush, rect, format);
            if (title.Docking == Docking.Left)
                return new RectangleF(free.X + size.Width, free.Y, free.Width - size.Width, free.Height);
            if (title.Docking == Docking.Right)
                return new RectangleF(free.X, free.Y, free.Width - size.Width, free.Height);
            if (title.Docking == Docking.Bottom)
                return new RectangleF(free.X, free.Y, free.Width, free.Height - size.Height);
            return new RectangleF(free.X, free.Y + size.Height, free.Width, free.Height - size.Height);
        }

        private Color SeriesColor(Series series)
        {
            if (!series.Color.IsEmpty)
                return series.Color;
            Color[] colors = PaletteCustomColors != null && PaletteCustomColors.Length > 0 ? PaletteCustomColors : DefaultColors;
            return colors[Math.Max(0, Series.IndexOf(series)) % colors.Length];
        }

        private bool InArea(Series series, ChartArea area)
        {
            return series.ChartArea == area.Name || (string.IsNullOrEmpty(series.ChartArea) && ChartAreas.IndexOf(area) == 0);
        }

        private bool UsesY2(ChartArea area)
        {
            return Series.Any(f => f.Enabled && InArea(f, area) && f.YAxisType == AxisType.Secondary);
        }

        private RectangleF PlotRectangle(Graphics g, ChartArea area, RectangleF rect)
        {
            Font font = LabelFont(area.AxisY);
            float labelWidth = g.MeasureString("-0000.000", font).Width;
            float lineHeight = font.GetHeight(g);
            float left = 6 + labelWidth + (string.IsNullOrEmpty(area.AxisY.Title) ? 0 : area.AxisY.TitleFont.GetHeight(g) + 2);
            float right = UsesY2(area)
                ? 6 + labelWidth + (string.IsNullOrEmpty(area.AxisY2.Title) ? 0 : area.AxisY2.TitleFont.GetHeight(g) + 2)
                : 12;
            float top = lineHeight / 2 + 2;
            float bottom = 6 + lineHeight + (string.IsNullOrEmpty(area.AxisX.Title) ? 0 : area.AxisX.TitleFont.GetHeight(g) + 2);
            return new RectangleF(rect.X + left, rect.Y + top, Math.Max(1, rect.Width - left - right),
                                  Math.Max(1, rect.Height - top - bottom));
        }

        private static Font LabelFont(Axis axis)
        {
            return new Font("Microsoft Sans Serif", Math.Max(6, Math.Min(8, axis.LabelAutoFitMaxFontSize)));
        }

        /// <summary>Sets the axis range from Minimum/Maximum, else from the values of the series on it.</summary>
        private void ComputeRange(Axis axis, IEnumerable<double> values)
        {
            double min = axis.IsMinimumSet ? axis.Minimum : double.NaN;
            double max = axis.IsMaximumSet ? axis.Maximum : double.NaN;
            if (double.IsNaN(min) || double.IsNaN(max))
            {
                List<double> data = values.Where(f => !double.IsNaN(f) && !double.IsInfinity(f)).ToList();
                double dataMin = data.Count > 0 ? data.Min() : 0;
                double dataMax = data.Count > 0 ? data.Max() : 1;
                if (dataMax <= dataMin)
                    dataMax = dataMin + 1;
                double step = NiceStep((dataMax - dataMin) / 5);
                if (double.IsNaN(min))
                    min = axis.IsVertical ? Math.Min(0, Math.Floor(dataMin / step) * step) : dataMin;
                if (double.IsNaN(max))
                    max = axis.IsVertical ? Math.Ceiling(dataMax / step) * step : dataMax;
            }
            if (max <= min)
                max = min + 1;
            axis.ActualMinimum = min;
            axis.ActualMaximum = max;
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw))
                return 1;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / power;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * power;
        }

        private static void ViewRange(Axis axis, out double min, out double max)
        {
            min = axis.ScaleView.IsZoomed ? axis.ScaleView.ViewMinimum : axis.Transform(axis.Minimum);
            max = axis.ScaleView.IsZoomed ? axis.ScaleView.ViewMaximum : axis.Transform(axis.Maximum);
            if (double.IsNaN(min) || double.IsInfinity(min) || double.IsNaN(max) || double.IsInfinity(max) || max <= min)
            {
                min = 0;
                max = 1;
            }
        }

        private static double AxisInterval(Axis axis, double min, double max)
        {
            return axis.Interval > 0 ? axis.Interval : NiceStep((max - min) / 5);
        }

        private static IEnumerable<double> Steps(double min, double max, double interval, double offset)
        {
            if (!(interval > 0) || (max - min) / interval > 500)
                yield break;
            double start = min + (double.IsNaN(offset) ? 0 : offset);
            for (int k = 0; ; k++)
            {
                double v = start + k * interval;
                if (v > max + interval * 1e-9)
                    yield break;
                yield return v;
            }
        }

        private void PaintArea(Graphics g, ChartArea area, RectangleF rect, RectangleF plot)
        {
            List<Series> series = Series.Where(f => f.Enabled && InArea(f, area)).ToList();
            bool y2 = UsesY2(area);
            ComputeRange(area.AxisX, series.SelectMany(f => f.Points.Where(p => !p.IsEmpty).Select(p => p.XValue)));
            ComputeRange(area.AxisY, series.Where(f => f.YAxisType == AxisType.Primary)
                                           .SelectMany(f => f.Points.Where(p => !p.IsEmpty).Select(p => p.YValues[0])));
            ComputeRange(area.AxisY2, series.Where(f => f.YAxisType == AxisType.Secondary)
                                            .SelectMany(f => f.Points.Where(p => !p.IsEmpty).Select(p => p.YValues[0])));

            if (!area.BackColor.IsEmpty && area.BackColor != Color.Transparent)
            {
                using (var brush = new SolidBrush(area.BackColor))
                    g.FillRectangle(brush, plot);
            }

            double xMin, xMax, yMin, yMax, y2Min, y2Max;
            ViewRange(area.AxisX, out xMin, out xMax);
            ViewRange(area.AxisY, out yMin, out yMax);
            ViewRange(area.AxisY2, out y2Min, out y2Max);
            Func<double, float> px = v => plot.X + (float)((v - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> py = v => plot.Bottom - (float)((v - yMin) / (yMax - yMin) * plot.Height);
            Func<double, float> py2 = v => plot.Bottom - (float)((v - y2Min) / (y2Max - y2Min) * plot.Height);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            PaintStripLines(g, area.AxisX, xMin, xMax, plot, px, true);
            PaintStripLines(g, area.AxisY, yMin, yMax, plot, py, false);
            PaintGrid(g, area.AxisX, area.AxisX.MinorGrid, xMin, xMax, plot, px, true);
            PaintGrid(g, area.AxisY, area.AxisY.MinorGrid, yMin, yMax, plot, py, false);
            PaintGrid(g, area.AxisX, area.AxisX.MajorGrid, xMin, xMax, plot, px, true);
            PaintGrid(g, area.AxisY, area.AxisY.MajorGrid, yMin, yMax, plot, py, false);
            foreach (Series s in series)
            {
                Axis yAxis = s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
                Func<double, float> toY = s.YAxisType == AxisType.Secondary ? py2 : py;
                PaintSeries(g, s, v => px(area.AxisX.Transform(v)), v => toY(yAxis.Transform(v)), plot);
            }
            g.Restore(state);

            PaintAxis(g, area.AxisX, xMin, xMax, plot, px, Docking.Bottom, rect);
            PaintAxis(g, area.AxisY, yMin, yMax, plot, py, Docking.Left, rect);
            if (y2)
                PaintAxis(g, area.AxisY2, y2Min, y2Max, plot, py2, Docking.Right, rect);
        }

        private static void PaintStripLines(Graphics g, Axis axis, double min, double max, RectangleF plot,
                                            Func<double, float> pos, bool vertical)
        {
            foreach (StripLine strip in axis.StripLines)
            {
                {
                    float a = pos(strip.IntervalOffset), b = pos(strip.IntervalOffset + strip.StripWidth);
                    RectangleF r = vertical
                        ? new RectangleF(Math.Min(a, b), plot.Y, Math.Abs(b - a), plot.Height)
                        : new RectangleF(plot.X, Math.Min(a, b), plot.Width, Math.Abs(b - a));
                    if (strip.StripWidth > 0 && !strip.BackColor.IsEmpty)
                    {
                        using (var brush = new SolidBrush(strip.BackColor))
                            g.FillRectangle(brush, r);
                    }
                    if (strip.StripWidth == 0 && !strip.BorderColor.IsEmpty)
                    {
                        using (var pen = new Pen(strip.BorderColor))
                        {
                            if (vertical)
                                g.DrawLine(pen, a, plot.Y, a, plot.Bottom);
                            else
                                g.DrawLine(pen, plot.X, a, plot.Right, a);
                        }
                    }
                    if (!string.IsNullOrEmpty(strip.Text))
                    {
                        using (var font = new Font("Microsoft Sans Serif", 8F))
                        using (var format = new StringFormat { Alignment = strip.TextAlignment, LineAlignment = strip.TextLineAlignment })
                            g.DrawString(strip.Text, font, Brushes.Black, r, format);
                    }
                }
            }
        }

        private static void PaintGrid(Graphics g, Axis axis, Grid grid, double min, double max, RectangleF plot,
                                      Func<double, float> pos, bool vertical)
        {
            if (!grid.Enabled)
                return;
            double interval = grid.Interval > 0 ? grid.Interval : AxisInterval(axis, min, max);
            double offset = axis.IsMinimumSet || axis.ScaleView.IsZoomed ? 0 : Math.Ceiling(min / interval) * interval - min;
            using (var pen = MakePen(grid.LineColor, 1, grid.LineDashStyle))
            {
                foreach (double v in Steps(min, max, interval, offset))
                {
                    float p = pos(v);
                    if (vertical)
                        g.DrawLine(pen, p, plot.Y, p, plot.Bottom);
                    else
                        g.DrawLine(pen, plot.X, p, plot.Right, p);
                }
            }
        }

        private void PaintAxis(Graphics g, Axis axis, double min, double max, RectangleF plot, Func<double, float> pos,
                               Docking side, RectangleF areaRect)
        {
            using (var pen = new Pen(axis.LineColor))
            using (Font font = LabelFont(axis))
            using (var brush = new SolidBrush(Color.Black))
            {
                float edge = side == Docking.Bottom ? plot.Bottom : side == Docking.Left ? plot.X : plot.Right;
                if (side == Docking.Bottom)
                    g.DrawLine(pen, plot.X, edge, plot.Right, edge);
                else
                    g.DrawLine(pen, edge, plot.Y, edge, plot.Bottom);

                double interval = AxisInterval(axis, min, max);
                double autoOffset = axis.IsMinimumSet || axis.ScaleView.IsZoomed ? 0 : Math.Ceiling(min / interval) * interval - min;
                float tick = Math.Max(3, axis.MajorTickMark.Size / 100f * (side == Docking.Bottom ? areaRect.Height : areaRect.Width));
                if (axis.MajorTickMark.Enabled)
                {
                    double tickInterval = axis.MajorTickMark.Interval > 0 ? axis.MajorTickMark.Interval : interval;
                    using (var tickPen = new Pen(axis.MajorTickMark.LineColor))
                    {
                        foreach (double v in Steps(min, max, tickInterval, autoOffset))
                        {
                            float p = pos(v);
                            if (side == Docking.Bottom)
                                g.DrawLine(tickPen, p, edge, p, edge + tick);
                            else if (side == Docking.Left)
                                g.DrawLine(tickPen, edge - tick, p, edge, p);
                            else
                                g.DrawLine(tickPen, edge, p, edge + tick, p);
                        }
                    }
                }

                if (axis.CustomLabels.Count > 0)
                {
                    foreach (CustomLabel label in axis.CustomLabels)
                    {
                        double v = (label.FromPosition + label.ToPosition) / 2;
                        if (v < min || v > max)
                            continue;
                        PaintLabel(g, label.Text, font, brush, pos(v), edge + (side == Docking.Left ? -tick - 1 : tick + 1), side, areaRect);
                    }
                }
                double labelInterval = axis.LabelStyle.Interval > 0 ? axis.LabelStyle.Interval : interval;
                double labelOffset = !double.IsNaN(axis.LabelStyle.IntervalOffset) ? axis.LabelStyle.IntervalOffset : autoOffset;
                string format = string.IsNullOrEmpty(axis.LabelStyle.Format) ? "0.######" : axis.LabelStyle.Format;
                float lastRight = float.MinValue;
                foreach (double v in axis.CustomLabels.Count > 0 ? new double[0] : Steps(min, max, labelInterval, labelOffset))
                {
                    double value = axis.IsLogarithmic ? Math.Pow(10, v) : v;
                    // A format with braces is a composite one ("{0:F0}"), the others a plain one ("F3").
                    string text = format.Contains("{") ? string.Format(format, Math.Round(value, 9)) : Math.Round(value, 9).ToString(format);
                    float p = pos(v);
                    if (side == Docking.Bottom && p - g.MeasureString(text, font).Width / 2 < lastRight)
                        continue;
                    lastRight = PaintLabel(g, text, font, brush, p, edge + (side == Docking.Left ? -tick - 1 : tick + 1), side, areaRect);
                }

                if (string.IsNullOrEmpty(axis.Title))
                    return;
                using (var titleBrush = new SolidBrush(axis.TitleForeColor))
                using (var titleFormat = new StringFormat())
                {
                    titleFormat.Alignment = axis.TitleAlignment;
                    float titleHeight = axis.TitleFont.GetHeight(g);
                    if (side == Docking.Bottom)
                    {
                        g.DrawString(axis.Title, axis.TitleFont, titleBrush,
                                     new RectangleF(plot.X, areaRect.Bottom - titleHeight - 1, plot.Width, titleHeight + 1), titleFormat);
                        return;
                    }
                    // A vertical axis title reads bottom to top unless it is set horizontal.
                    float x = side == Docking.Left ? areaRect.X + 1 : areaRect.Right - titleHeight - 1;
                    if (axis.TextOrientation == TextOrientation.Horizontal)
                    {
                        g.DrawString(axis.Title, axis.TitleFont, titleBrush, x, plot.Y);
                        return;
                    }
                    GraphicsState state = g.Save();
                    g.TranslateTransform(x, plot.Bottom);
                    g.RotateTransform(-90);
                    g.DrawString(axis.Title, axis.TitleFont, titleBrush, new RectangleF(0, 0, plot.Height, titleHeight + 1), titleFormat);
                    g.Restore(state);
                }
            }
        }

        /// <summary>Draws one axis label beside the axis at position p; returns its right edge.</summary>
        private static float PaintLabel(Graphics g, string text, Font font, Brush brush, float p, float at, Docking side, RectangleF areaRect)
        {
            SizeF size = g.MeasureString(text, font);
            if (side == Docking.Bottom)
            {
                float x = Math.Max(areaRect.X, Math.Min(p - size.Width / 2, areaRect.Right - size.Width));
                g.DrawString(text, font, brush, x, at);
                return x + size.Width;
            }
            g.DrawString(text, font, brush, side == Docking.Left ? at - size.Width : at, p - size.Height / 2);
            return at + size.Width;
        }

        private void PaintSeries(Graphics g, Series series, Func<double, float> px, Func<double, float> py, RectangleF plot)
        {
            Color color = SeriesColor(series);
            List<DataPoint> points = series.Points.ToList();
            switch (series.ChartType)
            {
                case SeriesChartType.Line:
                case SeriesChartType.FastLine:
                case SeriesChartType.Spline:
                case SeriesChartType.StepLine:
                    if (series.BorderWidth <= 0)
                        break;
                    using (var pen = new Pen(color, series.BorderWidth))
                    {
                        var run = new List<PointF>();
                        foreach (DataPoint point in points)
                        {
                            float x = px(point.XValue), y = py(point.YValues[0]);
                            if (point.IsEmpty || !IsDrawable(x) || !IsDrawable(y))
                            {
                                DrawRun(g, pen, run, series.ChartType);
                                run.Clear();
                                continue;
                            }
                            run.Add(new PointF(x, y));
                        }
                        DrawRun(g, pen, run, series.ChartType);
                    }
                    break;
                case SeriesChartType.Column:
                    float width = Math.Max(1, plot.Width / Math.Max(1, points.Count) * 0.8f);
                    float zero = Math.Max(plot.Y, Math.Min(plot.Bottom, py(0)));
                    using (var brush = new SolidBrush(color))
                    {
                        foreach (DataPoint point in points.Where(f => !f.IsEmpty))
                        {
                            float x = px(point.XValue), y = py(point.YValues[0]);
                            if (!IsDrawable(x) || !IsDrawable(y))
                                continue;
                            g.FillRectangle(brush, x - width / 2, Math.Min(y, zero), width, Math.Abs(zero - y));
                        }
                    }
                    break;
            }

            MarkerStyle marker = series.MarkerStyle;
            if (marker == MarkerStyle.None && (series.ChartType == SeriesChartType.Point || series.ChartType == SeriesChartType.FastPoint))
                marker = MarkerStyle.Circle;
            if (marker == MarkerStyle.None)
                return;
            using (var brush = new SolidBrush(series.MarkerColor.IsEmpty ? color : series.MarkerColor))
            using (var pen = new Pen(series.MarkerBorderColor.IsEmpty ? color : series.MarkerBorderColor, series.MarkerBorderWidth))
            {
                float r = series.MarkerSize / 2f;
                foreach (DataPoint point in points)
                {
                    float x = px(point.XValue), yy = py(point.YValues[0]);
                    if (point.IsEmpty || !IsDrawable(x) || !IsDrawable(yy))
                        continue;
                    if (marker == MarkerStyle.Diamond)
                    {
                        PointF[] diamond = { new PointF(x, yy - r), new PointF(x + r, yy), new PointF(x, yy + r), new PointF(x - r, yy) };
                        g.FillPolygon(brush, diamond);
                        g.DrawPolygon(pen, diamond);
                    }
                    else
                    {
                        g.FillEllipse(brush, x - r, yy - r, 2 * r, 2 * r);
                        g.DrawEllipse(pen, x - r, yy - r, 2 * r, 2 * r);
                    }
                }
            }
        }

        /// <summary>A pixel position GDI+ can take (not NaN, not infinite, not absurdly far off the control).</summary>
        private static bool IsDrawable(float value)
        {
            return !float.IsNaN(value) && Math.Abs(value) < 1e6f;
        }

        private static void DrawRun(Graphics g, Pen pen, List<PointF> run, SeriesChartType type)
        {
            if (run.Count < 2)
                return;
            if (type == SeriesChartType.StepLine)
            {
                var steps = new List<PointF> { run[0] };
                for (int i = 1; i < run.Count; i++)
                {
                    steps.Add(new PointF(run[i].X, run[i - 1].Y));
                    steps.Add(run[i]);
                }
                run = steps;
            }
            if (type == SeriesChartType.Spline && run.Count > 2)
                g.DrawCurve(pen, run.ToArray(), 0.5f);
            else
                g.DrawLines(pen, run.ToArray());
        }

        #endregion

        #region Legend

        /// <summary>One legend row: its colour, symbol and the text of each cell.</summary>
        private class Row
        {
            public Color Color;
            public int Width;
            public LegendImageStyle Style;
            public List<LegendCell> Cells;
        }

        private List<Row> LegendRows(Legend legend)
        {
            var rows = new List<Row>();
            int index = Legends.IndexOf(legend);
            foreach (Series s in Series.Where(f => f.Enabled && f.IsVisibleInLegend
                                                   && (f.Legend == legend.Name || (string.IsNullOrEmpty(f.Legend) && index == 0))))
            {
                string text = string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText;
                var cells = new List<LegendCell>();
                if (legend.CellColumns.Count == 0)
                {
                    cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
                    cells.Add(new LegendCell { Text = text, Alignment = ContentAlignment.MiddleLeft });
                }
                else
                {
                    foreach (LegendCellColumn column in legend.CellColumns)
                    {
                        cells.Add(column.ColumnType == LegendCellColumnType.SeriesSymbol
                            ? new LegendCell { CellType = LegendCellType.SeriesSymbol }
                            : new LegendCell { Text = column.Text.Replace("#LEGENDTEXT", text).Replace("#SERIESNAME", s.Name), Alignment = column.Alignment });
                    }
                }
                bool line = s.ChartType != SeriesChartType.Column;
                rows.Add(new Row { Color = SeriesColor(s), Width = s.BorderWidth, Style = line ? LegendImageStyle.Line : LegendImageStyle.Rectangle, Cells = cells });
            }
            foreach (LegendItem item in legend.CustomItems.Where(f => f.Enabled))
                rows.Add(new Row { Color = item.Color, Width = item.BorderWidth, Style = item.ImageStyle, Cells = item.Cells.ToList() });
            return rows;
        }

        private RectangleF PaintLegend(Graphics g, Legend legend, RectangleF free, RectangleF whole)
        {
            List<Row> rows = LegendRows(legend);
            if (rows.Count == 0)
                return free;
            Font font = legend.Font;
            float lineHeight = font.GetHeight(g) + 2;
            const float symbolWidth = 24;
            bool table = legend.CellColumns.Count > 0 || rows.Any(f => f.Cells.Count > 2);
            int columnCount = Math.Max(legend.CellColumns.Count, rows.Count == 0 ? 0 : rows.Max(f => f.Cells.Count));

            // Width of each column: the widest header or cell text in it.
            var widths = new float[columnCount];
            for (int c = 0; c < columnCount; c++)
            {
                if (c < legend.CellColumns.Count)
                {
                    LegendCellColumn column = legend.CellColumns[c];
                    widths[c] = g.MeasureString(column.HeaderText, column.HeaderFont ?? font).Width;
                    if (column.ColumnType == LegendCellColumnType.SeriesSymbol)
                        widths[c] = Math.Max(widths[c], symbolWidth);
                    widths[c] = Math.Max(widths[c], column.MinimumWidth / 100f * font.GetHeight(g));
                }
                foreach (Row row in rows.Where(f => c < f.Cells.Count))
                {
                    LegendCell cell = row.Cells[c];
                    float w = cell.CellType == LegendCellType.SeriesSymbol ? symbolWidth : g.MeasureString(cell.Text, font).Width;
                    widths[c] = Math.Max(widths[c], w);
                }
                widths[c] += 4;
            }
            float headerHeight = legend.CellColumns.Count == 0 ? 0
                : legend.CellColumns.Max(f => g.MeasureString(f.HeaderText, f.HeaderFont ?? font).Height) + 2;
            float itemWidth = widths.Sum();
            bool across = !table && (legend.Docking == Docking.Top || legend.Docking == Docking.Bottom);
            float needWidth = across ? rows.Count * (itemWidth + 8) : itemWidth;
            float needHeight = headerHeight + (across ? lineHeight : rows.Count * lineHeight) + 4;

            RectangleF box;
            RectangleF rest = free;
            if (!legend.Position.Auto)
                box = legend.Position.ToRectangle(whole);
            else if (legend.Docking == Docking.Top || legend.Docking == Docking.Bottom)
            {
                float top = legend.Docking == Docking.Top ? free.Y : free.Bottom - needHeight;
                box = new RectangleF(free.X + Math.Max(0, (free.Width - needWidth) / 2), top, Math.Min(free.Width, needWidth), needHeight);
                rest = new RectangleF(free.X, legend.Docking == Docking.Top ? free.Y + needHeight : free.Y, free.Width, free.Height - needHeight);
            }
            else
            {
                float x = legend.Docking == Docking.Left ? free.X : free.Right - needWidth;
                box = new RectangleF(x, free.Y + Math.Max(0, (free.Height - needHeight) / 2), needWidth, Math.Min(free.Height, needHeight));
                rest = new RectangleF(legend.Docking == Docking.Left ? free.X + needWidth : free.X, free.Y, free.Width - needWidth, free.Height);
            }
            _legendParts.Add(new KeyValuePair<RectangleF, ChartElementType>(box, ChartElementType.LegendArea));

            if (!legend.BackColor.IsEmpty)
            {
                using (var brush = new SolidBrush(legend.BackColor))
                    g.FillRectangle(brush, box);
            }
            if (!legend.BorderColor.IsEmpty)
            {
                using (var pen = new Pen(legend.BorderColor))
                    g.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
            }

            Brush textBrush = Brushes.Black;
            float y = box.Y + 2;
            float x0 = across ? box.X : box.X + Math.Max(0, (box.Width - itemWidth) / 2);
            if (headerHeight > 0)
            {
                float x = x0;
                for (int c = 0; c < legend.CellColumns.Count; c++)
                {
                    LegendCellColumn column = legend.CellColumns[c];
                    using (var format = new StringFormat { Alignment = column.HeaderAlignment })
                        g.DrawString(column.HeaderText, column.HeaderFont ?? font, textBrush, new RectangleF(x, y, widths[c], headerHeight), format);
                    x += widths[c];
                }
                _legendParts.Add(new KeyValuePair<RectangleF, ChartElementType>(new RectangleF(x0, y, itemWidth, headerHeight), ChartElementType.LegendHeader));
                y += headerHeight;
                if (legend.HeaderSeparator != LegendSeparatorStyle.None)
                {
                    using (var pen = new Pen(legend.HeaderSeparatorColor))
                        g.DrawLine(pen, x0, y - 1, x0 + itemWidth, y - 1);
                }
            }
            float itemX = x0;
            foreach (Row row in rows)
            {
                float x = itemX;
                for (int c = 0; c < row.Cells.Count && c < widths.Length; c++)
                {
                    var cellRect = new RectangleF(x, y, widths[c], lineHeight);
                    LegendCell cell = row.Cells[c];
                    if (cell.CellType == LegendCellType.SeriesSymbol)
                        PaintSymbol(g, row, cellRect);
                    else
                    {
                        using (var format = MakeFormat(cell.Alignment))
                            g.DrawString(cell.Text, font, textBrush, cellRect, format);
                    }
                    x += widths[c];
                }
                _legendParts.Add(new KeyValuePair<RectangleF, ChartElementType>(new RectangleF(itemX, y, itemWidth, lineHeight), ChartElementType.LegendItem));
                if (across)
                    itemX += itemWidth + 8;
                else
                    y += lineHeight;
            }
            return rest;
        }

        private static void PaintSymbol(Graphics g, Row row, RectangleF cell)
        {
            float cy = cell.Y + cell.Height / 2;
            if (row.Style == LegendImageStyle.Line)
            {
                using (var pen = new Pen(row.Color, Math.Max(1, row.Width)))
                    g.DrawLine(pen, cell.X + 2, cy, cell.Right - 2, cy);
                return;
            }
            using (var brush = new SolidBrush(row.Color))
                g.FillRectangle(brush, cell.X + 4, cy - cell.Height / 4, cell.Width - 8, cell.Height / 2);
        }

        #endregion

        private static Pen MakePen(Color color, int width, ChartDashStyle dash)
        {
            var pen = new Pen(color, Math.Max(1, width));
            if (dash == ChartDashStyle.Dash)
                pen.DashStyle = DashStyle.Dash;
            return pen;
        }

        private static StringFormat MakeFormat(ContentAlignment alignment)
        {
            var format = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
            string name = alignment.ToString();
            if (name.EndsWith("Left"))
                format.Alignment = StringAlignment.Near;
            else if (name.EndsWith("Right"))
                format.Alignment = StringAlignment.Far;
            if (name.StartsWith("Top"))
                format.LineAlignment = StringAlignment.Near;
            else if (name.StartsWith("Bottom"))
                format.LineAlignment = StringAlignment.Far;
            return format;
        }
    }
}
