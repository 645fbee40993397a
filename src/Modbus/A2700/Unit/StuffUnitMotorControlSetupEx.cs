namespace LanvoNix.Modbus.A2700.Unit
{
    public static class StuffUnitMotorControlSetupEx
    {
        /// <summary>
        /// The general starter a variant belongs to: _3rdReverse gives ReverseStarter; a general
        /// starter gives itself.
        /// </summary>
        public static StarterType ToGeneralStarterType(this StarterType it)
        {
            ushort value = (ushort)it;
            if (value < 0x10)
                return it;

            return (StarterType)(value >> 4);
        }

        /// <summary>
        /// "Two Step Starter" for TwoStepStarter, "3rd Reverse" for _3rdReverse.
        /// </summary>
        public static string ToDisplayString(this StarterType it)
        {
            return Words(it.ToString());
        }

        public static string ToDisplayString(this TransferMode it)
        {
            return Words(it.ToString());
        }

        public static string ToDisplayString(this DiagnosticType it)
        {
            return Words(it.ToString());
        }

        public static string ToDisplayString(this InverterFaultType it)
        {
            return Words(it.ToString());
        }

        private static string Words(string name)
        {
            return System.Text.RegularExpressions.Regex.Replace(name.TrimStart('_'), "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
