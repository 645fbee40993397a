namespace LanvoNix.View.A2500.Measure
{
    internal static class InnerValueTypeEx
    {
        public static string ToDisplayString(InnerValueType it)
        {
            return it == InnerValueType.VoltageLL ? "Line-to-Line" : "Line-to-Neutral";
        }
    }
}
