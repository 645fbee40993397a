/*
 * Decodes the main module's abbreviated measurement block from a register buffer read from index
 * 0. It keeps the raw fault words and also splits them into per-bit FaultState flags. It then
 * reads a temperature, seven electrical floats and two dip status words at fixed indexes. Its
 * identity is set from constants rather than from the buffer.
 */
namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    public class StuffMeasAbbrMain : StuffMeasAbbr
    {
        public ushort ModuleFault { get; set; }
        public FaultState MeasuredModuleFault { get; set; }
        public FaultState ModuleFault1 { get; set; }
        public FaultState ModuleFault2 { get; set; }
        public FaultState ModuleFault3 { get; set; }
        public FaultState ModuleFault4 { get; set; }
        public ushort NetworkFault { get; set; }
        public FaultState EhternetPortFault1 { get; set; }
        public FaultState EhternetPortFault2 { get; set; }
        public FaultState NtpSyncError { get; set; }
        public FaultState LoopBrokenError { get; set; }
        public FaultState TotalAlarm { get; set; }
        public float Temperature { get; set; }
        public float Voltage_LL_AB { get; set; }
        public float CurrentA { get; set; }
        public float KW_Total { get; set; }
        public float PowerFactorA { get; set; }
        public float Frequency { get; set; }
        public float CurrentUnbalance { get; set; }
        public float KVAR_Total { get; set; }
        public DipStatus DipStatus { get; set; }
        public DipStatus DipStartEvent { get; set; }
        public float CurrentRatio { get; set; }



        /// <summary>
        /// Returns null for a null buffer. The highest index read is 94, so the buffer needs at
        /// least 95 words. CurrentRatio is never assigned here and keeps its default of 0.
        /// </summary>
        public static StuffMeasAbbrMain MakeStuff(ushort[] buffer)
        {
            if (buffer == null)
                return null;

            var stuff = new StuffMeasAbbrMain();
            {
                // The identity comes from constants, not from buffer data, so ModelName is always
                // the Main enum name.
                stuff.ModuleID = _MyConstants.MAIN;
                stuff.ModuleType = LanvoNix.Modbus.A3700N.ModuleType.Main;
                stuff.ModelName = LanvoNix.Modbus.A3700N.ModuleType.Main.ToString();

                // Bit 0 gives the measured module, and bits 1 to 4 give modules 1 to 4. For
                // example, buffer[1] = 0x0012 sets ModuleFault1 and ModuleFault4 and clears the
                // rest.
                stuff.ModuleFault = buffer[1];
                stuff.MeasuredModuleFault = (FaultState)((buffer[1] >> 0) & 0x01);
                stuff.ModuleFault1 = (FaultState)((buffer[1] >> 1) & 0x01);
                stuff.ModuleFault2 = (FaultState)((buffer[1] >> 2) & 0x01);
                stuff.ModuleFault3 = (FaultState)((buffer[1] >> 3) & 0x01);
                stuff.ModuleFault4 = (FaultState)((buffer[1] >> 4) & 0x01);

                // Bits 0 and 1 are the two Ethernet ports, bit 2 is the NTP sync and bit 3 is the
                // loop. Word 2 is never read.
                stuff.NetworkFault = buffer[3];
                stuff.EhternetPortFault1 = (FaultState)((buffer[3] >> 0) & 0x01);
                stuff.EhternetPortFault2 = (FaultState)((buffer[3] >> 1) & 0x01);
                stuff.NtpSyncError = (FaultState)((buffer[3] >> 2) & 0x01);
                stuff.LoopBrokenError = (FaultState)((buffer[3] >> 3) & 0x01);

                // TotalAlarm casts the whole word, not a single bit, so any nonzero value that
                // FaultState does not define passes through unchanged.
                stuff.TotalAlarm = (FaultState)buffer[4];

                stuff.Temperature = IDeviceEx.ToFloat(buffer, 5);

                // The electrical floats occupy indexes 64 to 77 in steps of two. Indexes 7 to 63
                // are not read.
                stuff.Voltage_LL_AB = IDeviceEx.ToFloat(buffer, 64);
                stuff.CurrentA = IDeviceEx.ToFloat(buffer, 66);
                stuff.KW_Total = IDeviceEx.ToFloat(buffer, 68);
                stuff.PowerFactorA = IDeviceEx.ToFloat(buffer, 70);
                stuff.Frequency = IDeviceEx.ToFloat(buffer, 72);
                stuff.CurrentUnbalance = IDeviceEx.ToFloat(buffer, 74);
                stuff.KVAR_Total = IDeviceEx.ToFloat(buffer, 76);

                // Both dip words are cast to DipStatus directly, without any range check.
                stuff.DipStatus = (DipStatus)buffer[93];
                stuff.DipStartEvent = (DipStatus)buffer[94];
            }
            return stuff;
        }
    }
}
