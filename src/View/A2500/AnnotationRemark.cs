namespace LanvoNix.View
{
    /// <summary>
    /// A setting value with a special meaning: Remark is drawn over the cell that holds it, Desc
    /// goes into the input hint ("10000 : Infinity").
    /// </summary>
    public sealed class AnnotationRemark
    {
        /// <summary> An LED timeout of 0: the LED does not blink. </summary>
        public static readonly AnnotationRemark NoBlink = new AnnotationRemark(0, "No Blink");
        /// <summary> An LED timeout of 10000: the LED blinks until cleared. </summary>
        public static readonly AnnotationRemark Infinity = new AnnotationRemark(10000, "Infinity");
        /// <summary> A hold time of 60000: held until cleared. </summary>
        public static readonly AnnotationRemark InfinityForHoldTime = new AnnotationRemark(60000, "Infinity");

        public ushort Value { get; private set; }
        public string Remark { get; private set; }
        public string Desc { get { return string.Format("{0} : {1}", Value, Remark); } }

        private AnnotationRemark(ushort value, string remark)
        {
            Value = value;
            Remark = remark;
        }
    }
}
