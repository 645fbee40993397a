namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point,
        FastPoint,
        Line,
        Spline,
        StepLine,
        FastLine,
        Column
    }

    public enum Docking
    {
        Top,
        Right,
        Bottom,
        Left
    }

    public enum TextOrientation
    {
        Auto,
        Horizontal,
        Rotated270
    }

    public enum MarkerStyle
    {
        None,
        Circle,
        Diamond
    }

    public enum AxisType
    {
        Primary,
        Secondary
    }

    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        Solid
    }

    public enum ChartColorPalette
    {
        None
    }

    [Flags]
    public enum AreaAlignmentOrientations
    {
        None = 0,
        Vertical = 1,
        Horizontal = 2
    }

    [Flags]
    public enum AreaAlignmentStyles
    {
        None = 0,
        PlotPosition = 2
    }

    public enum ChartElementType
    {
        Nothing,
        PlottingArea,
        DataPoint,
        LegendArea,
        LegendTitle,
        LegendHeader,
        LegendItem
    }

    public enum LegendStyle
    {
        Table
    }

    public enum LegendTableStyle
    {
        Auto,
        Tall
    }

    public enum LegendSeparatorStyle
    {
        None,
        Line
    }

    public enum LegendCellType
    {
        Text,
        SeriesSymbol
    }

    public enum LegendCellColumnType
    {
        Text,
        SeriesSymbol
    }

    public enum LegendImageStyle
    {
        Rectangle,
        Line
    }

    public enum IntervalAutoMode
    {
        FixedCount
    }

    public enum ScrollBarButtonType
    {
        ZoomReset
    }
}
