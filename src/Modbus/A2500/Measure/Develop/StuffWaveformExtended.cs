/*
 * Holds one extended waveform capture for a module. ModuleID and FetchedIndex identify the
 * capture. It then carries per-feeder scale factors, the X/Y parts of three current phasors and
 * one impedance phasor, and three sample arrays. Each property has a MeasDefinition attribute
 * whose Domain, optional Trait and Feeder values tell otherwise similar properties apart.
 */
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure.Develop
{
    public class StuffWaveformExtended : IStuff
    {
        /// <summary>
        /// Sets the length of the three arrays created for each new instance. The setters can still
        /// replace those arrays with arrays of any length.
        /// </summary>
        public static readonly int Size = 128;


        [MeasDefinition(Domain.Alias)]
        public ushort ModuleID { get; set; }



        [MeasDefinition(Domain.Index)]
        public uint FetchedIndex { get; set; }


        
        #region ====== Scale Factor ======

        [MeasDefinition(Domain.IScaleFactor, Feeder.A)]
        public float ScaleFactorA { get; set; }

        [MeasDefinition(Domain.IScaleFactor, Feeder.B)]
        public float ScaleFactorB { get; set; }

        [MeasDefinition(Domain.IScaleFactor, Feeder.C)]
        public float ScaleFactorC { get; set; }

        #endregion


        
        #region ====== Current Phasor ======

        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.A)]
        public float IAPhasorX { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.A)]
        public float IAPhasorY { get; set; }



        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.B)]
        public float IBPhasorX { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.B)]
        public float IBPhasorY { get; set; }



        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.C)]
        public float ICPhasorX { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.C)]
        public float ICPhasorY { get; set; }

        #endregion
        
        
        
        #region ====== Impedance Phasor ======

        [MeasDefinition(Domain.ZPhasor, Trait.X)]
        public float ZPhasorX { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.Y)]
        public float ZPhasorY { get; set; }

        #endregion

        
        
        #region ====== Waveform ======

        /// <summary>
        /// Each feeder gets its own 128-element array at construction, so no two instances or
        /// feeders share a buffer.
        /// </summary>
        [MeasDefinition(Domain.IWaveform, Feeder.A)]
        public short[] WaveformA { get; set; } = new short[Size];

        [MeasDefinition(Domain.IWaveform, Feeder.B)]
        public short[] WaveformB { get; set; } = new short[Size];

        [MeasDefinition(Domain.IWaveform, Feeder.C)]
        public short[] WaveformC { get; set; } = new short[Size];

        #endregion
    }
}
