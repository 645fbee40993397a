/*
 * Maps a block of Modbus register words into typed DC measurement properties, and formats the
 * digital-output states for display. MakeWords lists the register ranges to read. MakeStuff
 * expects those words in a ushort array indexed by register address. It joins word pairs into
 * floats and ints through IDeviceEx and casts single words to enums. The extension methods turn
 * the two output-state enums that MakeStuff fills from raw words into readable text.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    using System.Collections.Generic;
    using LanvoNix.Main.Meas;

    public static class StuffMeasDcmEx
    {
        /// <summary>
        /// Known states get fixed labels. Any other value, such as an out-of-range raw word that
        /// MakeStuff cast into the enum, falls through to its enum ToString wrapped in single
        /// quotes.
        /// </summary>
        public static string ToDisplayString(this DOLogicalState it)
        {
            switch (it)
            {
                case DOLogicalState.Logic0:    return "Logic 0";
                case DOLogicalState.Logic1:    return "Logic 1";
            }

            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Uses the same scheme as the logical-state overload: unmatched values come back quoted,
        /// so an unexpected register value does not show as a normal label.
        /// </summary>
        public static string ToDisplayString(this DOPhysicalState it)
        {
            switch (it)
            {
                case DOPhysicalState.Open:     return "Open";
                case DOPhysicalState.Close:    return "Close";
            }

            return string.Format("'{0}'", it);
        }
    }

    public class StuffMeasDcm : StuffMeas
    {
        /// <summary>
        /// MakeStuff fills both phase fields by casting raw words 0 and 1 straight to PhaseType,
        /// with no range check.
        /// </summary>
        public PhaseType VoltageInfo { get; set; }
        public PhaseType CurrentInfo { get; set; }

        // [Modbus] [0002 R] VDC (float)
        [MeasDefinition(Domain.VDC, Feeder.DCM)]
        public float VDC { get; set; }

        // [Modbus] [0004 R] VRms (float)
        [MeasDefinition(Domain.VRms, Feeder.DCM)]
        public float VRms { get; set; }

        // [Modbus] [0006 R] IDC (float)
        [MeasDefinition(Domain.IDC, Feeder.DCM)]
        public float IDC { get; set; }

        // [Modbus] [0008 R] IRms (float)
        [MeasDefinition(Domain.IRms, Feeder.DCM)]
        public float IRms { get; set; }

        // [Modbus] [0010 R] PDC (float)
        [MeasDefinition(Domain.PDC, Feeder.DCM)]
        public float PDC { get; set; }

        // [Modbus] [0012 R] PRMS (float)
        [MeasDefinition(Domain.PReal, Feeder.DCM)]
        public float PReal { get; set; }

        // [Modbus] [0252 R] EDC-REC (int)
        [MeasDefinition(Domain.EDC, Trait.REC, Feeder.DCM)]
        public int EDCRec { get; set; }

        // [Modbus] [0254 R] EDC-DEL (int)
        [MeasDefinition(Domain.EDC, Trait.DEL, Feeder.DCM)]
        public int EDCDel { get; set; }

        // [Modbus] [0256 R] EDC-SUM (int)
        [MeasDefinition(Domain.EDC, Trait.SUM, Feeder.DCM)]
        public int EDCSum { get; set; }

        // [Modbus] [0258 R] EDC-NET (int)
        [MeasDefinition(Domain.EDC, Trait.NET, Feeder.DCM)]
        public int EDCNet { get; set; }

        // [Modbus] [0260 R] EREAL-REC (int)
        [MeasDefinition(Domain.EReal, Trait.REC, Feeder.DCM)]
        public int ERealRec { get; set; }

        // [Modbus] [0262 R] EREAL-DEL (int)
        [MeasDefinition(Domain.EReal, Trait.DEL, Feeder.DCM)]
        public int ERealDel { get; set; }

        // [Modbus] [0264 R] EREAL-SUM (int)
        [MeasDefinition(Domain.EReal, Trait.SUM, Feeder.DCM)]
        public int ERealSum { get; set; }

        // [Modbus] [0266 R] EREAL-NET (int)
        [MeasDefinition(Domain.EReal, Trait.NET, Feeder.DCM)]
        public int ERealNet { get; set; }

        // [Modbus] [0268 R] DO Logical Output
        public DOLogicalState DOLogical { get; set; }

        // [Modbus] [0269 R] DO Physical Output
        public DOPhysicalState DOPhysical { get; set; }

        // [Modbus] [0270 R] Temperature (float)
        public float Temperature { get; set; }

        // [Modbus] [0272 R] V DC subframes 1-6 (float)
        public float[] VSubframeDC { get; set; }

        // [Modbus] [0296 R] V Rms subframes 1-6 (float)
        public float[] VSubframeRms { get; set; }

        // [Modbus] [0320 R] I DC subframes 1-6 (float)
        public float[] ISubframeDC { get; set; }

        // [Modbus] [0344 R] I Rms subframes 1-6 (float)
        public float[] ISubframeRms { get; set; }

        // [Modbus] [0482 R] VRipple (float)
        public float VRipple { get; set; }

        // [Modbus] [0484 R] IRipple (float)
        public float IRipple { get; set; }

        // [Modbus] [0490 R] Energy Unit
        public EnergyUnit EnergyUnit { get; set; }

        /// <summary>
        /// Each block is a start register and a word count, and together they cover every address
        /// MakeStuff reads. 0x00FC is 252, and 252 + 116 = 368 reaches the end of the last subframe
        /// array at 344 + 24. 0x01E2 (482) with 4 words covers both ripple floats, and 0x01EA (490)
        /// is the single energy-unit word. Words in the gaps are not requested.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0x0000,   2);
            yield return new ModbusBlockMeas(0x0002,  12);
            yield return new ModbusBlockMeas(0x00FC, 116);
            yield return new ModbusBlockMeas(0x01E2,   4);
            yield return new ModbusBlockMeas(0x01EA,   1);
        }

        /// <summary>
        /// Returns null for a null array or one shorter than 500 words, so callers must check the
        /// result. Otherwise every field is read by register address, using two words per float or
        /// int.
        /// </summary>
        public static StuffMeasDcm MakeStuff(ushort[] buffer)
        {
            if ((buffer == null) || (buffer.Length < 500))
                return null;
            
            var stuff = new StuffMeasDcm();
            // These enum casts keep any raw value, whether or not the enum defines it.
            stuff.VoltageInfo = (PhaseType)buffer[0];
            stuff.CurrentInfo = (PhaseType)buffer[1];
            stuff.VDC         = IDeviceEx.ToFloat(buffer,  2);
            stuff.VRms        = IDeviceEx.ToFloat(buffer,  4);
            stuff.IDC         = IDeviceEx.ToFloat(buffer,  6);
            stuff.IRms        = IDeviceEx.ToFloat(buffer,  8);
            stuff.PDC         = IDeviceEx.ToFloat(buffer, 10);
            stuff.PReal       = IDeviceEx.ToFloat(buffer, 12);
            // The counters start at 252, matching the third block in MakeWords, so addresses 14 to
            // 251 are never read.
            stuff.EDCRec      = IDeviceEx.ToInt32(buffer,  252);
            stuff.EDCDel      = IDeviceEx.ToInt32(buffer,  254);
            stuff.EDCSum      = IDeviceEx.ToInt32(buffer,  256);
            stuff.EDCNet      = IDeviceEx.ToInt32(buffer,  258);
            stuff.ERealRec    = IDeviceEx.ToInt32(buffer,  260);
            stuff.ERealDel    = IDeviceEx.ToInt32(buffer,  262);
            stuff.ERealSum    = IDeviceEx.ToInt32(buffer,  264);
            stuff.ERealNet    = IDeviceEx.ToInt32(buffer,  266);
            stuff.DOLogical   = (DOLogicalState)buffer[268];
            stuff.DOPhysical  = (DOPhysicalState)buffer[269];
            stuff.Temperature = IDeviceEx.ToFloat(buffer, 270);
            // The four subframe arrays start 24 words apart, and 6*2 is passed as the length
            // argument to ToFloatArray.
            stuff.VSubframeDC = IDeviceEx.ToFloatArray(buffer, 272, 6*2);
            stuff.VSubframeRms= IDeviceEx.ToFloatArray(buffer, 296, 6*2);
            stuff.ISubframeDC = IDeviceEx.ToFloatArray(buffer, 320, 6*2);
            stuff.ISubframeRms= IDeviceEx.ToFloatArray(buffer, 344, 6*2);
            stuff.VRipple     = IDeviceEx.ToFloat(buffer, 482);
            stuff.IRipple     = IDeviceEx.ToFloat(buffer, 484);
            // Word 490 is the highest address read, inside the 500-word minimum checked above.
            stuff.EnergyUnit  = (EnergyUnit)buffer[490];
            return stuff;
        }
    }
}
