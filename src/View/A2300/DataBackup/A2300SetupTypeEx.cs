namespace LanvoNix.View.A2300.DataBackup
{
    public static class A2300SetupTypeEx
    {
        /// <summary>
        /// The group's place in the list: 1 for Measurement, 2 for Aggregation, and so on (its bit
        /// number plus one). None and the ModuleAny mask give 0.
        /// </summary>
        public static int ToIndexValue(this A2300SetupType it)
        {
            for (int i = 0; i < 32; i++)
            {
                if ((int)it == 1 << i) return i + 1;
            }
            return 0;
        }
    }
}
