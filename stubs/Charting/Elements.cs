using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";

        public object Tag { get; set; }

        /// <summary>The chart whose collection holds the element.</summary>
        internal Chart Chart;
    }

    /// <summary>Elements by position or by name (chart.Series["name"]); any change repaints the owning chart.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Chart Owner;

        public T this[string name]
        {
            get
            {
                T element = FindByName(name);
                if (element == null)
                    throw new ArgumentException("No chart element named '" + name + "'.");
                return element;
            }
        }

        internal T FindByName(string name)
        {
            return this.FirstOrDefault(f => f.Name == name);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Owner?.Attach(item);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Owner?.Attach(item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Invalidate();
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
    }

    /// <summary>A rectangle in percent of its container; Auto leaves the layout to the chart.</summary>
    public class ElementPosition
    {
        public ElementPosition()
        {
            Auto = true;
        }

        public ElementPosition(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public bool Auto { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        internal RectangleF ToRectangle(RectangleF container)
        {
            return new RectangleF(container.X + container.Width * X / 100f, container.Y + container.Height * Y / 100f,
                                  container.Width * Width / 100f, container.Height * Height / 100f);
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(false);
            AxisY = new Axis(true);
            AxisX2 = new Axis(false);
            AxisY2 = new Axis(true);
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisX2 { get; }
        public Axis AxisY2 { get; }
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ElementPosition Position { get; set; } = new ElementPosition();
        public Color BackColor { get; set; }
        public bool Visible { get; set; } = true;
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; } = AreaAlignmentOrientations.Vertical;
        public string AlignWithChartArea { get; set; } = "NotSet";
    }

    public class Axis
    {
        private double _minimum = double.NaN;
        private double _maximum = double.NaN;

        internal Axis(bool vertical)
        {
            IsVertical = vertical;
            ScaleView = new AxisScaleView(this);
        }

        internal bool IsVertical { get; }

        /// <summary>The range the last paint used (from Minimum/Maximum, or the data where those are not set).</summary>
        internal double ActualMinimum = double.NaN;
        internal double ActualMaximum = double.NaN;
        internal bool IsMinimumSet => !double.IsNaN(_minimum);
        internal bool IsMaximumSet => !double.IsNaN(_maximum);

        public double Minimum
        {
            get { return IsMinimumSet ? _minimum : ActualMinimum; }
            set { _minimum = value; }
        }

        public double Maximum
        {
            get { return IsMaximumSet ? _maximum : ActualMaximum; }
            set { _maximum = value; }
        }

        /// <summary>Positions, intervals, strip lines and custom labels of a logarithmic axis are in powers of ten.</summary>
        public bool IsLogarithmic { get; set; }

        internal double Transform(double value)
        {
            return IsLogarithmic ? Math.Log10(value) : value;
        }

        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public double Crossing { get; set; } = double.NaN;
        public bool IsMarksNextToAxis { get; set; } = true;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color TitleForeColor { get; set; } = Color.Black;
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public TextOrientation TextOrientation { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark { Enabled = false };
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public int LabelAutoFitMinFontSize { get; set; } = 6;
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; }
        public StripLinesCollection StripLines { get; } = new StripLinesCollection();
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; } = double.NaN;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark : Grid
    {
        public TickMark()
        {
            Enabled = true;
        }

        /// <summary>Length in percent of the chart area.</summary>
        public float Size { get; set; } = 1F;
    }

    public class LabelStyle
    {
        public double Interval { get; set; } = double.NaN;
        public double IntervalOffset { get; set; } = double.NaN;
        public string Format { get; set; } = "";
        public bool IsStaggered { get; set; }
    }

    public class CustomLabel
    {
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
        public string Text { get; set; } = "";
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
        public CustomLabel Add(double fromPosition, double toPosition, string text)
        {
            var label = new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text };
            Add(label);
            return label;
        }
    }

    public class AxisScrollBar
    {
        public double Size { get; set; } = 14;
        public Color BackColor { get; set; } = Color.White;
        public Color ButtonColor { get; set; } = Color.LightGray;
        public Color LineColor { get; set; } = Color.Black;
    }

    /// <summary>The visible part of an axis: Zoom narrows it, ZoomReset shows the whole range again.</summary>
    public class AxisScaleView
    {
        private readonly Axis _axis;

        internal AxisScaleView(Axis axis)
        {
            _axis = axis;
        }

        internal bool IsZoomed { get; private set; }
        internal double ViewMinimum { get; private set; }
        internal double ViewMaximum { get; private set; }

        public double SmallScrollMinSize { get; set; } = 1;

        public void Zoom(double viewStart, double viewEnd)
        {
            ViewMinimum = Math.Min(viewStart, viewEnd);
            ViewMaximum = Math.Max(viewStart, viewEnd);
            IsZoomed = ViewMaximum > ViewMinimum;
        }

        public void ZoomReset()
        {
            IsZoomed = false;
        }

        public void ZoomReset(int numberOfViews)
        {
            IsZoomed = false;
        }
    }

    public class Cursor
    {
        public double Interval { get; set; } = 1;
        public double IntervalOffset { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class StripLine
    {
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public string Text { get; set; } = "";
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Far;
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Near;
        public TextOrientation TextOrientation { get; set; }
        public object Tag { get; set; }
    }

    public class StripLinesCollection : Collection<StripLine>
    {
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public int MarkerBorderWidth { get; set; } = 1;
        public AxisType YAxisType { get; set; }
        public bool Enabled { get; set; } = true;
        public string LegendText { get; set; } = "";
        public bool IsVisibleInLegend { get; set; } = true;
        public int YValuesPerPoint { get; set; } = 1;
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
        public object Tag { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            _series.Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Chart?.Invalidate();
        }
    }

    public class Legend : ChartNamedElement
    {
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
        public LegendSeparatorStyle HeaderSeparator { get; set; }
        public Color HeaderSeparatorColor { get; set; } = Color.Black;
        public bool IsTextAutoFit { get; set; } = true;
        public ElementPosition Position { get; set; } = new ElementPosition();
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Table;
        public LegendTableStyle TableStyle { get; set; }
        public float MaximumAutoSize { get; set; } = 50F;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public string DockedToChartArea { get; set; } = "NotSet";
        public int ItemColumnSpacing { get; set; } = 50;
        public Collection<LegendCellColumn> CellColumns { get; } = new Collection<LegendCellColumn>();
        public LegendItemsCollection CustomItems { get; }

        public Legend()
        {
            CustomItems = new LegendItemsCollection(this);
        }
    }

    /// <summary>A legend's custom items: an added item repaints the chart, and so does a change of what it shows.</summary>
    public class LegendItemsCollection : Collection<LegendItem>
    {
        private readonly Legend _legend;

        internal LegendItemsCollection(Legend legend)
        {
            _legend = legend;
        }

        protected override void InsertItem(int index, LegendItem item)
        {
            base.InsertItem(index, item);
            item.Legend = _legend;
            item.Repaint();
        }
    }

    public class LegendCellCollection : Collection<LegendCell>
    {
        private readonly LegendItem _item;

        internal LegendCellCollection(LegendItem item)
        {
            _item = item;
        }

        protected override void InsertItem(int index, LegendCell cell)
        {
            base.InsertItem(index, cell);
            cell.Item = _item;
            _item.Repaint();
        }
    }

    public class LegendCellColumn
    {
        public string Name { get; set; } = "";
        public LegendCellColumnType ColumnType { get; set; }
        public string Text { get; set; } = "#LEGENDTEXT";
        public string HeaderText { get; set; } = "";
        public Font HeaderFont { get; set; }
        public StringAlignment HeaderAlignment { get; set; } = StringAlignment.Center;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        /// <summary>In hundredths of the legend font size.</summary>
        public int MinimumWidth { get; set; } = -1;
    }

    public class LegendItem
    {
        private bool _enabled = true;

        internal Legend Legend;

        public LegendItem()
        {
            Cells = new LegendCellCollection(this);
        }

        public string Name { get; set; } = "";
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public LegendImageStyle ImageStyle { get; set; }
        public bool Enabled { get => _enabled; set { _enabled = value; Repaint(); } }
        public object Tag { get; set; }
        public LegendCellCollection Cells { get; }

        internal void Repaint()
        {
            Legend?.Chart?.Invalidate();
        }
    }

    public class LegendCell
    {
        private string _text = "";

        internal LegendItem Item;

        public LegendCellType CellType { get; set; }
        public string Text { get => _text; set { _text = value; Item?.Repaint(); } }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    public class Title : ChartNamedElement
    {
        private string _text = "";

        public string Text { get => _text; set { _text = value; Chart?.Invalidate(); } }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public Docking Docking { get; set; } = Docking.Top;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public TextOrientation TextOrientation { get; set; }
        public Color BackColor { get; set; }
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
    }

    public class ViewEventArgs : EventArgs
    {
        public Axis Axis { get; internal set; }
        public double NewPosition { get; set; }
        public double NewSize { get; set; }
    }

    public class ScrollBarEventArgs : EventArgs
    {
        public Axis Axis { get; internal set; }
        public ScrollBarButtonType ButtonType { get; internal set; }
    }
}
