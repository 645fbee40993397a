namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using System.Collections.Generic;
    using LanvoNix.Modbus.A2500.Main;

    /// <summary>
    /// Max/min peak values of the main unit on AC and their timestamps. Placed by us: no file
    /// gives this layout; it lies in the main unit's 500-word peak window (32001) like
    /// StuffMeasMcuDcPeak's: the values in Fields order two words apart, Max from 0, Min from 50,
    /// the Max timestamps from 80 and the Min timestamps from 130. The fields are those
    /// MeasMcuAcSubviewPeak1P2W and MeasMcuAcSubviewPeak bind.
    /// </summary>
    public class StuffMeasMcuAcPeak : StuffMeasPeak, IMeasWiring
    {
        public float VLNA_Max { get; set; }
        public float VLNA_Min { get; set; }
        public float VLNB_Max { get; set; }
        public float VLNB_Min { get; set; }
        public float VLNC_Max { get; set; }
        public float VLNC_Min { get; set; }
        public float VLNAverage_Max { get; set; }
        public float VLNAverage_Min { get; set; }
        public float VFundLNA_Max { get; set; }
        public float VFundLNA_Min { get; set; }
        public float VFundLNB_Max { get; set; }
        public float VFundLNB_Min { get; set; }
        public float VFundLNC_Max { get; set; }
        public float VFundLNC_Min { get; set; }
        public float VThdLNA_Max { get; set; }
        public float VThdLNB_Max { get; set; }
        public float VThdLNC_Max { get; set; }
        public float Frequency_Max { get; set; }
        public float Frequency_Min { get; set; }
        public uint VLNA_Max_TimeStamp { get; set; }
        public uint VLNA_Min_TimeStamp { get; set; }
        public uint VLNB_Max_TimeStamp { get; set; }
        public uint VLNB_Min_TimeStamp { get; set; }
        public uint VLNC_Max_TimeStamp { get; set; }
        public uint VLNC_Min_TimeStamp { get; set; }
        public uint VFundLNA_Max_TimeStamp { get; set; }
        public uint VFundLNA_Min_TimeStamp { get; set; }
        public uint VFundLNB_Max_TimeStamp { get; set; }
        public uint VFundLNB_Min_TimeStamp { get; set; }
        public uint VFundLNC_Max_TimeStamp { get; set; }
        public uint VFundLNC_Min_TimeStamp { get; set; }
        public uint VThdLNA_Max_TimeStamp { get; set; }
        public uint VThdLNB_Max_TimeStamp { get; set; }
        public uint VThdLNC_Max_TimeStamp { get; set; }
        public uint Frequency_Max_TimeStamp { get; set; }
        public uint Frequency_Min_TimeStamp { get; set; }

        public WiringModeAc WiringAc { get; set; }

        /// <summary>
        /// The wiring as a raw word for IMeasWiring, as StuffMeasMcuAc has it.
        /// </summary>
        public ushort ModuleWiringValue
        {
            get => (ushort)WiringAc;
            set => WiringAc = (WiringModeAc)value;
        }

        private static readonly string[] Fields = { "VLNA", "VLNB", "VLNC", "VLNAverage", "VFundLNA", "VFundLNB", "VFundLNC", "VThdLNA", "VThdLNB", "VThdLNC", "Frequency" };

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            foreach (var at in new[] { 0, 50, 80, 130 })
                yield return PeakFields.Block(at, Fields);
        }

        public static StuffMeasMcuAcPeak MakeStuff(ushort[] data)
        {
            if (data == null || data.Length < ModbusBlockMeas.MaxSize) return null;

            var stuff = new StuffMeasMcuAcPeak();
            PeakFields.Fill(stuff, data, 0, "_Max", Fields);
            PeakFields.Fill(stuff, data, 50, "_Min", Fields);
            PeakFields.Fill(stuff, data, 80, "_Max_TimeStamp", Fields);
            PeakFields.Fill(stuff, data, 130, "_Min_TimeStamp", Fields);
            return stuff;
        }
    }
}
