namespace LanvoNix.View.A3700.DataBackup
{
    public static class SetupTypeEx
    {
        public static string ToDisplayString(this SetupType it)
        {
            switch (it)
            {
                case SetupType.None: return "None";
                case SetupType.Measurement: return "Measurement";
                case SetupType.EnergyLevel: return "Energy Level";
                case SetupType.Aggregation: return "Aggregation";
                case SetupType.Ethernet: return "Ethernet";
                case SetupType.Serial: return "Serial";
                case SetupType.Ntp: return "NTP";
                case SetupType.Rstp: return "RSTP";
                case SetupType.SummerTime: return "Summer Time";
                case SetupType.UserInterface: return "User Interface";
                case SetupType.General: return "General";
                case SetupType.DipSwell: return "Dip / Swell";
                case SetupType.Event: return "Event";
                case SetupType.Phase: return "Phase";
                case SetupType.Module: return "Module";
                case SetupType.LED: return "LED";
                case SetupType.UserArea: return "User Area";
            }

            return string.Format("'{0}'", it);
        }
    }
}
