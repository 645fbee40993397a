// [MCU DC] [3][5-1] 측정 데이터
// 입력부 – VDC 측정 정보
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500.Main;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Holds three DC voltage channels, each with a DC value, an RMS value, a 12-float subframe
    /// array and its count, plus shared averages and three ripples. MakeWords and MakeStuff use the
    /// same per-channel word layout with a stride of 40.
    /// </summary>
    public class StuffMeasMcuDc : StuffMeas , IMeasWiring
    {
        const ushort MaxOfCycle = 12;

        [MeasDefinition(Domain.VDC, Feeder._1)]
        public float VDC1 { get; set; }

        [MeasDefinition(Domain.VRms, Feeder._1)]
        public float VRms1 { get; set; }
        
        /// <summary>
        /// Subframe arrays and counts carry no MeasDefinition attribute, unlike the per-channel
        /// scalar values.
        /// </summary>
        public float[] VSubframeDC1 { get; set; }
         
        public ushort NumberOfCycle1 { get; set; }

        [MeasDefinition(Domain.VDC, Feeder._2)]
        public float VDC2 { get; set; }

        [MeasDefinition(Domain.VRms, Feeder._2)]
        public float VRms2 { get; set; }

        public float[] VSubframeDC2 { get; set; }

        public ushort NumberOfCycle2 { get; set; }

        [MeasDefinition(Domain.VDC, Feeder._3)]
        public float VDC3 { get; set; }

        [MeasDefinition(Domain.VRms, Feeder._3)]
        public float VRms3 { get; set; }


        public float[] VSubframeDC3 { get; set; }

        public ushort NumberOfCycle3 { get; set; }

        public float VDCAverage { get; set; }

        public float VRmsAverage { get; set; }
   
        public float VRipple1 { get; set; }

        public float VRipple2 { get; set; }
      
        public float VRipple3 { get; set; }
     
        /// <summary>
        /// MakeStuff never assigns this overall count; only the three per-channel counts are read
        /// from the buffer.
        /// </summary>
        public ushort NumberOfCycle { get; set; }

        public WiringModeDc WiringDc { get; set; }
        public ushort ModuleWiringValue
        {
            get => (ushort)WiringDc;
            set => WiringDc = (WiringModeDc)value;
        }

        /// <summary>
        /// Same plain cast as ModuleWiringValue's setter, offered as a method pair.
        /// </summary>
        public void SetWiringValue(ushort wiringValue)
        {
            this.WiringDc = (WiringModeDc)wiringValue;
        }

        public ushort GetWiringValue()
        {
            return (ushort)this.WiringDc;
        }

        /// <summary>
        /// Per channel: 4 words hold DC and RMS, then 25 words hold the 24-word subframe array plus
        /// its count. Channel 2 repeats at 40 and 48, channel 3 at 80 and 88. Block 120 with 10
        /// words covers the two averages and three ripples.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 4);
            yield return new ModbusBlockMeas(8, 25);
            yield return new ModbusBlockMeas(40, 4);
            yield return new ModbusBlockMeas(48, 25);
            yield return new ModbusBlockMeas(80, 4);
            yield return new ModbusBlockMeas(88, 25);
            yield return new ModbusBlockMeas(120, 10);
        }

        public static StuffMeasMcuDc MakeStuff(ushort[] buffer)
        {

            // Needs at least 500 words; a null or shorter buffer yields null.
            if ((buffer == null) || (buffer.Length < 500))
            {
               
                return null;
            }
            var stuff = new StuffMeasMcuDc();

            stuff.VDC1 = buffer.ToFloat(0);
            stuff.VRms1 = buffer.ToFloat(2);

            // 12 floats from word 8 fill words 8–31, so the channel's count sits at 32. Channels 2
            // and 3 shift every offset by 40 and 80.
            stuff.VSubframeDC1 = buffer.ToFloatArray(8, MaxOfCycle);
            stuff.NumberOfCycle1 = buffer[32];

            stuff.VDC2 = buffer.ToFloat(40);
            stuff.VRms2 = buffer.ToFloat(42);

            stuff.VSubframeDC2 = buffer.ToFloatArray(48, MaxOfCycle);
            stuff.NumberOfCycle2 = buffer[72];

            stuff.VDC3 = buffer.ToFloat(80);
            stuff.VRms3 = buffer.ToFloat(82);

            stuff.VSubframeDC3 = buffer.ToFloatArray(88, MaxOfCycle);
            stuff.NumberOfCycle3 = buffer[112];

            stuff.VDCAverage = buffer.ToFloat(120);
            stuff.VRmsAverage = buffer.ToFloat(122);

            stuff.VRipple1 = buffer.ToFloat(124);
            stuff.VRipple2 = buffer.ToFloat(126);
            stuff.VRipple3 = buffer.ToFloat(128);

            // The clamps run after all reads, so each raw count is stored first and then cut to
            // MaxOfCycle, keeping it within its subframe array's length.
            if (stuff.NumberOfCycle1 > MaxOfCycle)
                stuff.NumberOfCycle1 = MaxOfCycle;

            if (stuff.NumberOfCycle2 > MaxOfCycle)
                stuff.NumberOfCycle2 = MaxOfCycle;

            if (stuff.NumberOfCycle3 > MaxOfCycle)
                stuff.NumberOfCycle3 = MaxOfCycle;

            return stuff;
        }

       
    }

}
