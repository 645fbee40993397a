namespace LanvoNix.Modbus.A2300.Calib.NewModel
{
    public enum ParameterCategory
    {
        None        = 0,

        /// <summary>
        /// - DAC Offset    : V, I, C
        /// - ADC Offset    : V, CH, I_HIGH, I_LOW, ICT
        /// </summary>
        BaseDC,

        /// <summary>
        /// The members after BaseDC take 2, 3 and 4 from their order, so inserting one shifts the
        /// others.
        /// </summary>
        SamplingDelay,

        AAF_Fc,

        Magnitude,
    }
}
