/*
 * Status records for the three measured module kinds: 1P2F, 1P3F and 3P4W. Each kind pairs
 * MakeWords, which lists register blocks by offset within the module's measurement area, with
 * MakeStuff, which reads those same offsets from an assembled buffer of at least 500 words. The
 * two must change together. Leakage flags come from LeakageEventState, which the caller fills from
 * a separate register, not from this buffer. An alarm means a trip or a leakage, while a fault
 * means a trip only. StuffModuleStatus and StuffModuleStatusMerged carry one module's result and
 * the whole poll result.
 */
using System.Collections.Generic;
namespace LanvoNix.Modbus.A2500.ModuleStatus
{
    using LanvoNix.Modbus.A2500.Measure;
    using LanvoNix.Modbus.A2500.ModuleChain;

    public class StuffMeasStatus : StuffMeas
    {
        public ModuleLeakageState LeakageEventState { get; set; }
    }

    public class StuffMeasStatus1P2F : StuffMeasStatus
    {
        #region proper1
        public bool ZctValidity { get; set; }

        public float? Z1 { get; set; }
        public MccbState MccbState1 { get; set; }
        #endregion
        /// <summary>
        /// Depends entirely on LeakageEventState, which MakeStuff leaves unset and BizMeasStatus
        /// fills afterwards.
        /// </summary>
        public bool HasLeakage1 => LeakageEventState.HasFlag(ModuleLeakageState.Feeder1);

        #region proper2
        public float? Z2 { get; set; }
        public MccbState MccbState2 { get; set; }
        #endregion
        public bool HasLeakage2 => LeakageEventState.HasFlag(ModuleLeakageState.Feeder2);

        /// <summary>
        /// For example, MccbState2 = Trip with no leakage flags gives HasAlarm = true, HasFault2 =
        /// true and HasFault1 = false.
        /// </summary>
        public bool HasAlarm
            => (MccbState1 == MccbState.Trip) || (MccbState2 == MccbState.Trip) || (HasLeakage1) || (HasLeakage2);
        public bool HasFault1 => MccbState1 == MccbState.Trip;
        public bool HasFault2 => MccbState2 == MccbState.Trip;

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Word 3 holds validity. Each feeder then has a 2-word Z value and a 1-word MCCB
            // state. Feeder 2 sits 140 words after feeder 1: 32 → 172 and 125 → 265.
            yield return new ModbusBlockMeas(3, 1);
            yield return new ModbusBlockMeas(32, 2);
            yield return new ModbusBlockMeas(125, 1);
            yield return new ModbusBlockMeas(172, 2);
            yield return new ModbusBlockMeas(265, 1);
        }
        public static StuffMeasStatus1P2F MakeStuff(ushort[] buffer)
        {
            // A null buffer, or one shorter than 500 words, yields null. BizMeasStatus then drops
            // this module from the results.
            if (buffer is null || buffer.Length < 500) return null;

            // Only the exact value 1 counts as valid. Any other value nulls every Z value, but the
            // MCCB states are still read.
            bool validity = buffer[3] == 1;

            var stuff = new StuffMeasStatus1P2F
            {
                ZctValidity = validity,
                Z1 = !(validity) ? (float?)null : buffer.ToFloat(32),
                Z2 = !(validity) ? (float?)null : buffer.ToFloat(172),
                MccbState1 = (MccbState)buffer[125],
                MccbState2 = (MccbState)buffer[265],
            };
            return stuff;
        }
    }

    public class StuffMeasStatus3P4W : StuffMeasStatus
    {
        #region proper
        public bool ZctValidity { get; set; }
        public float? Z { get; set; }
        public MccbState MccbState { get; set; }
        #endregion

        public bool HasLeakage => LeakageEventState.HasFlag(ModuleLeakageState.Feeder1);
        public bool HasAlarm => (MccbState == MccbState.Trip) || (HasLeakage);
        public bool HasFault => (MccbState == MccbState.Trip);

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Only two blocks are needed. The 2-word block at 110 covers both the validity word
            // (110) and the MCCB state word (111) that MakeStuff reads.
            yield return new ModbusBlockMeas(100, 2);
            yield return new ModbusBlockMeas(110, 2);
        }
        public static StuffMeasStatus3P4W MakeStuff(ushort[] buffer)
        {
            if (buffer is null || buffer.Length < 500) return null;

            // This kind keeps its validity at word 110, not at word 3 as the one-phase kinds do.
            bool   validity =  buffer[110] == 1;
            var stuff = new StuffMeasStatus3P4W
            {
                ZctValidity = validity,
                Z = !(validity) ? (float?)null : buffer.ToFloat(100),
                MccbState = (MccbState)buffer[111],
            };
            return stuff;
        }
    }

    /// <summary>
    /// One entry of the module chain. Meas stays null until a measurement with the same ModuleID is
    /// attached.
    /// </summary>
    public class StuffModuleStatus
    {
        public ushort ModuleID { get; set; }
        public ShapeConnect Connection { get; set; }
        public ShapeModuleType ModuleType { get; set; }
        public StuffMeasStatus Meas { get; set; }
    }

    /// <summary>
    /// IndexChain and IndexMeas hold the last counters seen, so that UpdateModuleStatus can skip
    /// rebuilding the chain or re-reading measurements when nothing has advanced.
    /// </summary>
    public class StuffModuleStatusMerged
    {
        public ushort? IndexChain { get; set; }
        public ushort? IndexMeas { get; set; }
        public List<StuffModuleStatus> Status { get; set; }
    }

    public class StuffMeasStatus1P3F : StuffMeasStatus
    {
        #region proper1
        public bool ZctValidity { get; set; }

        public float? Z1 { get; set; }
        public MccbState MccbState1 { get; set; }
        #endregion
        public bool HasLeakage1 => LeakageEventState.HasFlag(ModuleLeakageState.Feeder1);

        #region proper2
        public float? Z2 { get; set; }
        public MccbState MccbState2 { get; set; }
        #endregion
        public bool HasLeakage2 => LeakageEventState.HasFlag(ModuleLeakageState.Feeder2);

        #region proper3
        public float? Z3 { get; set; }
        public MccbState MccbState3 { get; set; }
        #endregion
        public bool HasLeakage3 => LeakageEventState.HasFlag(ModuleLeakageState.Feeder3);

        public bool HasAlarm
            => (MccbState1 == MccbState.Trip)
            || (MccbState2 == MccbState.Trip)
            || (MccbState3 == MccbState.Trip)
            || (HasLeakage1)
            || (HasLeakage2)
            || (HasLeakage3)
            ;
        public bool HasFault1 => MccbState1 == MccbState.Trip;
        public bool HasFault2 => MccbState2 == MccbState.Trip;
        public bool HasFault3 => MccbState3 == MccbState.Trip;

        /// <summary>
        /// Same layout as 1P2F, with a third feeder 140 words further on: 312 and 405.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(3, 1);
            yield return new ModbusBlockMeas(32, 2);
            yield return new ModbusBlockMeas(125, 1);
            yield return new ModbusBlockMeas(172, 2);
            yield return new ModbusBlockMeas(265, 1);
            yield return new ModbusBlockMeas(312, 2);
            yield return new ModbusBlockMeas(405, 1);
        }
        public static StuffMeasStatus1P3F MakeStuff(ushort[] buffer)
        {
            if (buffer is null || buffer.Length < 500) return null;
            
            // As with 1P2F, one validity word at index 3 controls all three Z values.
            bool validity = buffer[3] == 1;

            var stuff = new StuffMeasStatus1P3F
            {
                ZctValidity = validity,
                Z1 = !(validity) ? (float?)null : buffer.ToFloat(32),
                Z2 = !(validity) ? (float?)null : buffer.ToFloat(172),
                Z3 = !(validity) ? (float?)null : buffer.ToFloat(312),
                MccbState1 = (MccbState)buffer[125],
                MccbState2 = (MccbState)buffer[265],
                MccbState3 = (MccbState)buffer[405],
            };
            return stuff;
        }
    }
}
