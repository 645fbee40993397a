namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Display unit (UI) setup of the incoming unit: phase naming, temperature unit, and the
    /// buzzer, backlight and LED timings (M: main, D: display).
    /// </summary>
    public class StuffMainUISetupWhole
    {
        public ushort PhaseNaming { get; set; }

        public ushort TemperatureUnitSelection { get; set; }

        public ushort AlarmLedPeriodM { get; set; }

        public ushort AlarmLedOnTimeM { get; set; }

        public ushort FaultLedPeriodM { get; set; }

        public ushort FaultLedOnTimeM { get; set; }

        public ushort BuzzerForButtonD { get; set; }

        public ushort BuzzerForFaultAlarmD { get; set; }

        public ushort BuzzerPeriodD { get; set; }

        public ushort BuzzerOnTimeD { get; set; }

        public ushort LcdBacklightTimeoutD { get; set; }

        public ushort LcdBacklightLowLevelD { get; set; }

        public ushort EventLedPeriodD { get; set; }

        public ushort EventLedOnTimeD { get; set; }

        public ushort AlarmLedPeriodD { get; set; }

        public ushort AlarmLedOnTimeD { get; set; }

        public ushort FaultLedPeriodD { get; set; }

        public ushort FaultLedOnTimeD { get; set; }

        public ushort EthernetLedPeriodD { get; set; }

        public ushort EthernetLedOnTimeD { get; set; }

        public ushort Rs485LedPeriodD { get; set; }

        public ushort Rs285LedOnTimeD { get; set; }

        public ushort CommLedPeriodD { get; set; }

        public ushort CommLedOnTimeD { get; set; }
    }
}
