namespace LanvoNix.View.A3300E.DataBackup
{
    public static class A3300ESetupTypeEx
    {
        public static string ToDisplayString(this A3300ESetupType it)
        {
            switch (it)
            {
                case A3300ESetupType.Measurement: return "Measurement";
                case A3300ESetupType.EnergyLevel: return "Energy Level";
                case A3300ESetupType.Event: return "Event";
                case A3300ESetupType.UserInterface: return "User Interface";
                case A3300ESetupType.Aggregation: return "Aggregation";
                case A3300ESetupType.Serial: return "RS-485";
                case A3300ESetupType.SourceSelect: return "Source Select";
                default: return it.ToString();
            }
        }

        /// <summary>
        /// The group's place in the list: 1 for Measurement, 2 for Energy Level, and so on.
        /// </summary>
        public static int ToIndexValue(this A3300ESetupType it)
        {
            switch (it)
            {
                case A3300ESetupType.Measurement: return 1;
                case A3300ESetupType.EnergyLevel: return 2;
                case A3300ESetupType.Event: return 3;
                case A3300ESetupType.UserInterface: return 4;
                case A3300ESetupType.Aggregation: return 5;
                case A3300ESetupType.SourceSelect: return 6;
                case A3300ESetupType.Serial: return 7;
                default: return 0;
            }
        }
    }
}
