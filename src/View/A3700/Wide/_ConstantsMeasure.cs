/*
 * Holds the drawing constants for measured data: a six-colour and a four-colour palette, 24 scale
 * steps in a 1-2-5 sequence from 0.1 to 5,000,000, a 100 percent full-scale value, and six voltage
 * labels, three phase (A, B, C) and three line-to-line (AB, BC, CA).
 */
using System.Drawing;



namespace LanvoNix.View.A3700.Wide
{
    /// <summary>
    /// 데이터 그리기를 위한 상수
    /// </summary>
    public static class _ConstantsMeasure
    {
        // 그리기 색
        internal static readonly Color[] COLORS_BASIC = new Color[]{
            Color.Black, Color.Red, Color.Blue, Color.Gray, Color.FromArgb(255, 128, 000), Color.FromArgb(128, 255, 255) };

        /// <summary>
        /// Shorter four-colour palette; the first three colours match the basic palette and green
        /// replaces gray as the fourth.
        /// </summary>
        internal static readonly Color[] COLORS_ALTER = new Color[]{
            Color.Black, Color.Red, Color.Blue, Color.Green };

        // 스케일
        internal static readonly double[] SCALES = new double[]{
            0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 50, 100, 200, 500, 
            1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000, 500000, 
            1000000, 2000000, 5000000,};

        // 100%
        internal static readonly double PERCENT_MAX = 100;
        

        // 배선 모드
        internal static readonly string[] WIRINGMODE = new string[]{
            "V A", "V B", "V C", "V AB", "V BC", "V CA"};
    }
}
