// [MCU AC] [3][5-1] 측정 데이터
// 입력부 – 전압 측정 정보
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500.Main;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Holds one AC voltage module reading decoded from a word buffer. MakeWords lists the register
    /// blocks that feed it, and MakeStuff fills every property from fixed word offsets.
    /// ModuleWiringValue satisfies IMeasWiring, but the wiring mode is not part of the decoded
    /// buffer.
    /// </summary>
    public class StuffMeasMcuAc : StuffMeas, IMeasWiring
    {
        /// <summary>
        /// Sets both the length of each per-cycle RMS array and the ceiling for NumberOfCycle.
        /// Changing it moves the offsets of the second and third arrays and of the count word, so
        /// those literals must change with it.
        /// </summary>
        const ushort MaxOfCycle = 12;
    
        /// <summary>
        /// Each attribute tags its value with a Domain plus a Feeder and/or a Trait. Values with no
        /// single such key carry no attribute: the cycle arrays, NumberOfCycle and the wiring
        /// fields.
        /// </summary>
        [MeasDefinition(Domain.VLN, Feeder.A)]
        public float VLNA { get; set; }
    
        [MeasDefinition(Domain.VLN, Feeder.B)]
        public float VLNB { get; set; }
   
        [MeasDefinition(Domain.VLN, Feeder.C)]
        public float VLNC { get; set; }
    
        [MeasDefinition(Domain.VLN, Trait.AVG)]
        public float VLNAverage { get; set; }
    
        [MeasDefinition(Domain.VLN, Trait.Res)]
        public float VLNResidual { get; set; }
   
        [MeasDefinition(Domain.VLL, Feeder.AB)]
        public float VLLAB { get; set; }
 
        [MeasDefinition(Domain.VLL, Feeder.BC)]
        public float VLLBC { get; set; }
    
        [MeasDefinition(Domain.VLL, Feeder.CA)]
        public float VLLCA { get; set; }
    
        [MeasDefinition(Domain.VLL, Trait.AVG)]
        public float VLLAverage { get; set; }
      
        [MeasDefinition(Domain.VFundLN, Feeder.A)]
        public float VFundLNA { get; set; }
       
        [MeasDefinition(Domain.VFundLN, Feeder.B)]
        public float VFundLNB { get; set; }

        [MeasDefinition(Domain.VFundLN, Feeder.C)]
        public float VFundLNC { get; set; }
       
        [MeasDefinition(Domain.VFundLN, Trait.AVG)]
        public float VFundLNAverage { get; set; }
     
        [MeasDefinition(Domain.VFundLN, Trait.Res)]
        public float VFundLNResidual { get; set; }

        [MeasDefinition(Domain.VFundLL, Feeder.AB)]
        public float VFundLLAB { get; set; }
 
        [MeasDefinition(Domain.VFundLL, Feeder.BC)]
        public float VFundLLBC { get; set; }
     
        [MeasDefinition(Domain.VFundLL, Feeder.CA)]
        public float VFundLLCA { get; set; }
        
        [MeasDefinition(Domain.VFundLL, Trait.AVG)]
        public float VFundLLAverage { get; set; }

        [MeasDefinition(Domain.Freq)]
        public float Frequency { get; set; }
        
        [MeasDefinition(Domain.VThdLN, Feeder.A)]
        public float VThdLNA { get; set; }
        
        [MeasDefinition(Domain.VThdLN, Feeder.B)]
        public float VThdLNB { get; set; }
       
        [MeasDefinition(Domain.VThdLN, Feeder.C)]
        public float VThdLNC { get; set; }

        [MeasDefinition(Domain.VThdLL, Feeder.AB)]
        public float VThdLLAB { get; set; }
        
        [MeasDefinition(Domain.VThdLL, Feeder.BC)]
        public float VThdLLBC { get; set; }
       
        [MeasDefinition(Domain.VThdLL, Feeder.CA)]
        public float VThdLLCA { get; set; }
        
        [MeasDefinition(Domain.VUnbalance, Trait.LN)]
        public float VLNUnbalance { get; set; }
        
        [MeasDefinition(Domain.VUnbalance, Trait.LL)]
        public float VLLUnbalance { get; set; }

        [MeasDefinition(Domain.VUnbalance, Trait.U0)]
        public float VLNUnbalanceU0 { get; set; }

        [MeasDefinition(Domain.VUnbalance, Trait.U2)]
        public float VLNUnbalanceU2 { get; set; }

        [MeasDefinition(Domain.VSeqRmsLN, Trait.POS)]
        public float VSeqRmsLNPositive { get; set; }

        [MeasDefinition(Domain.VSeqRmsLN, Trait.NEG)]
        public float VSeqRmsLNNegative { get; set; }
        
        [MeasDefinition(Domain.VSeqRmsLN, Trait.ZERO)]
        public float VSeqRmsLNZero { get; set; }
        
        [MeasDefinition(Domain.VSeqRmsLL, Trait.POS)]
        public float VSeqRmsLLPositive { get; set; }
        
        [MeasDefinition(Domain.VSeqRmsLL, Trait.NEG)]
        public float VSeqRmsLLNegative { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.A)]
        public float VFundPhasorLNAX { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.A)]
        public float VFundPhasorLNAY { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.B)]
        public float VFundPhasorLNBX { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.B)]
        public float VFundPhasorLNBY { get; set; }
        
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.C)]
        public float VFundPhasorLNCX { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.C)]
        public float VFundPhasorLNCY { get; set; }
        
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.AB)]
        public float VFundPhasorLLABX { get; set; }

        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.AB)]
        public float VFundPhasorLLABY { get; set; }

        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.BC)]
        public float VFundPhasorLLBCX { get; set; }

        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.BC)]
        public float VFundPhasorLLBCY { get; set; }
        
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.CA)]
        public float VFundPhasorLLCAX { get; set; }

        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.CA)]
        public float VFundPhasorLLCAY { get; set; }

        /// <summary>
        /// Always MaxOfCycle entries long once MakeStuff has run, whatever the device reports as
        /// the cycle count. NumberOfCycle is clamped to the same length, so it can serve as a bound
        /// into these arrays.
        /// </summary>
        public float[] VRmsCycleA { get; set; }

        public float[] VRmsCycleB { get; set; }

        public float[] VRmsCycleC { get; set; }
        
        public ushort NumberOfCycle { get; set; }

        /// <summary>
        /// These six angles are not read from registers. MakeStuff derives them from the matching
        /// phasor X/Y pairs, so they hold only what those pairs imply.
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLN, Feeder.A)]
        public float VFundLNAngleA { get; set; }

        [MeasDefinition(Domain.VFundAngleLN, Feeder.B)]
        public float VFundLNAngleB { get; set; }
        
        [MeasDefinition(Domain.VFundAngleLN, Feeder.C)]
        public float VFundLNAngleC { get; set; }
        
        [MeasDefinition(Domain.VFundAngleLL, Feeder.AB)]
        public float VFundLLAngleAB { get; set; }

        [MeasDefinition(Domain.VFundAngleLL, Feeder.BC)]
        public float VFundLLAngleBC { get; set; }
        
        [MeasDefinition(Domain.VFundAngleLL, Feeder.CA)]
        public float VFundLLAngleCA { get; set; }

        /// <summary>
        /// MakeStuff never assigns this. It keeps the enum's default until a caller sets it
        /// directly or through ModuleWiringValue.
        /// </summary>
        public WiringModeAc WiringAc { get; set; }
        /// <summary>
        /// Exposes the wiring enum as a raw ushort for the IMeasWiring side. Both accessors are
        /// plain casts, so a number written here reads back unchanged even if it names no defined
        /// WiringModeAc member.
        /// </summary>
        public ushort ModuleWiringValue
        {
            get => (ushort)WiringAc;
            set => WiringAc = (WiringModeAc)value;
        }
        /// <summary>
        /// The two blocks line up with MakeStuff's offsets. 0 plus 68 ends just past the last
        /// scalar float at words 66–67. 250 plus 97 ends just past word 346, the cycle count after
        /// the three arrays. Words 68–249 are never read.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 68);
            yield return new ModbusBlockMeas(250, 97);

        }
        /// <summary>
        /// Returns null when the buffer is null or shorter than 500 words, so callers must check
        /// before use. Otherwise every read uses a fixed offset into the buffer, with words not
        /// covered by MakeWords simply unused.
        /// </summary>
        public static StuffMeasMcuAc MakeStuff(ushort[] buffer)
        {
            // The 500-word floor is above the highest index read here, 346, so no read below can
            // run past the end of a buffer that passes this check.
            if ((buffer == null) || (buffer.Length < 500))
            {
               
                return null;
            }
            var stuff = new StuffMeasMcuAc();

            // Offsets step by two because ToFloat takes each float from two consecutive words. For
            // example, VLNB at 2 uses words 2 and 3, so it never overlaps VLNA at 0–1.
            stuff.VLNA = buffer.ToFloat(0);
            stuff.VLNB = buffer.ToFloat(2);
            stuff.VLNC = buffer.ToFloat(4);
            stuff.VLNAverage = buffer.ToFloat(6);
            stuff.VLNResidual = buffer.ToFloat(8);
            stuff.VLLAB = buffer.ToFloat(10);
            stuff.VLLBC = buffer.ToFloat(12);
            stuff.VLLCA = buffer.ToFloat(14);
            stuff.VLLAverage = buffer.ToFloat(16);
            stuff.VFundLNA = buffer.ToFloat(18);
            stuff.VFundLNB = buffer.ToFloat(20);
            stuff.VFundLNC = buffer.ToFloat(22);
            stuff.VFundLNAverage = buffer.ToFloat(24);
            stuff.VFundLNResidual = buffer.ToFloat(26);
            stuff.VFundLLAB = buffer.ToFloat(28);
            stuff.VFundLLBC = buffer.ToFloat(30);
            stuff.VFundLLCA = buffer.ToFloat(32);
            stuff.VFundLLAverage = buffer.ToFloat(34);
            stuff.Frequency = buffer.ToFloat(36);
            stuff.VThdLNA = buffer.ToFloat(38);
            stuff.VThdLNB = buffer.ToFloat(40);
            stuff.VThdLNC = buffer.ToFloat(42);
            stuff.VThdLLAB = buffer.ToFloat(44);
            stuff.VThdLLBC = buffer.ToFloat(46);
            stuff.VThdLLCA = buffer.ToFloat(48);
            stuff.VLNUnbalance = buffer.ToFloat(50);
            stuff.VLLUnbalance = buffer.ToFloat(52);
            stuff.VLNUnbalanceU0 = buffer.ToFloat(54);
            stuff.VLNUnbalanceU2 = buffer.ToFloat(56);
            stuff.VSeqRmsLNPositive = buffer.ToFloat(58);
            stuff.VSeqRmsLNNegative = buffer.ToFloat(60);
            stuff.VSeqRmsLNZero = buffer.ToFloat(62);
            stuff.VSeqRmsLLPositive = buffer.ToFloat(64);
            stuff.VSeqRmsLLNegative = buffer.ToFloat(66);

            // Phasors start a second region at 250 as X then Y for each leg: LN A, B, C, then LL
            // AB, BC, CA, ending with CAY at 272–273.
            stuff.VFundPhasorLNAX = buffer.ToFloat(250);
            stuff.VFundPhasorLNAY = buffer.ToFloat(252);
            stuff.VFundPhasorLNBX = buffer.ToFloat(254);
            stuff.VFundPhasorLNBY = buffer.ToFloat(256);
            stuff.VFundPhasorLNCX = buffer.ToFloat(258);
            stuff.VFundPhasorLNCY = buffer.ToFloat(260);
            stuff.VFundPhasorLLABX = buffer.ToFloat(262);
            stuff.VFundPhasorLLABY = buffer.ToFloat(264);
            stuff.VFundPhasorLLBCX = buffer.ToFloat(266);
            stuff.VFundPhasorLLBCY = buffer.ToFloat(268);
            stuff.VFundPhasorLLCAX = buffer.ToFloat(270);
            stuff.VFundPhasorLLCAY = buffer.ToFloat(272);
            // Each array takes 12 floats, which is 24 words. So A spans 274–297, B starts at
            // 274+24=298, C at 298+24=322, and the count follows at 322+24=346.
            stuff.VRmsCycleA = buffer.ToFloatArray(274, MaxOfCycle);

            stuff.VRmsCycleB = buffer.ToFloatArray(298, MaxOfCycle);

            stuff.VRmsCycleC = buffer.ToFloatArray(322, MaxOfCycle);

            // The count is a single raw word, not a float. Any value above MaxOfCycle is cut down
            // to it, so a reported 20 becomes 12 and the count never exceeds the array length.
            stuff.NumberOfCycle = buffer[346];
            if (stuff.NumberOfCycle > MaxOfCycle)
                stuff.NumberOfCycle = MaxOfCycle;

            // These must come after the phasor reads above; moved earlier, they would see the
            // default zero components. Each call passes the Y component first and X second, for
            // the same leg.
            stuff.VFundLNAngleA = _MethodsMeasure.GetAngle(stuff.VFundPhasorLNAY, stuff.VFundPhasorLNAX);
            stuff.VFundLNAngleB = _MethodsMeasure.GetAngle(stuff.VFundPhasorLNBY, stuff.VFundPhasorLNBX);
            stuff.VFundLNAngleC = _MethodsMeasure.GetAngle(stuff.VFundPhasorLNCY, stuff.VFundPhasorLNCX);
            stuff.VFundLLAngleAB = _MethodsMeasure.GetAngle(stuff.VFundPhasorLLABY, stuff.VFundPhasorLLABX);
            stuff.VFundLLAngleBC = _MethodsMeasure.GetAngle(stuff.VFundPhasorLLBCY, stuff.VFundPhasorLLBCX);
            stuff.VFundLLAngleCA = _MethodsMeasure.GetAngle(stuff.VFundPhasorLLCAY, stuff.VFundPhasorLLCAX);

            return stuff;
        }
    }
}
