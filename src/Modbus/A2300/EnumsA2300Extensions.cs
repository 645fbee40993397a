using System;
using LanvoNix.Modbus.A2300.Event;

namespace LanvoNix.Modbus.A2300
{
    public static class EnumsA2300Extensions
    {
        /// <summary>
        /// The member name as shown in the grids: a leading underscore (names that start with a
        /// digit, e.g. _9600) is dropped and the other underscores become spaces.
        /// </summary>
        public static string ToDisplayString(this Enum it)
        {
            if (it == null) return string.Empty;
            return it.ToString().TrimStart('_').Replace('_', ' ');
        }

        /// <summary>
        /// A DCM event names the source that raised it.
        /// </summary>
        public static string ToDisplayString(this EventType it, EventSourceType source)
        {
            return string.Format("{0} ({1})", ToDisplayString(it), ToDisplayString(source));
        }

        /// <summary>
        /// The peak selection is the hottest sensor on side A and the coolest on side B.
        /// </summary>
        public static string ToDisplayString(this EventSelectionTemp it, bool isSideA)
        {
            if (it == EventSelectionTemp.TSEN_Peak) return isSideA ? "TSEN Max" : "TSEN Min";
            return ToDisplayString(it);
        }

        /// <summary>
        /// In the single-load line-to-line mode a phase stands for the line pair that starts with
        /// it.
        /// </summary>
        public static string ToDisplayString(this PhaseCT3P it, ModeCT3P mode)
        {
            if (mode == ModeCT3P._1LoadLL)
            {
                switch (it)
                {
                    case PhaseCT3P.A: return "AB";
                    case PhaseCT3P.B: return "BC";
                    case PhaseCT3P.C: return "CA";
                }
            }
            return ToDisplayString(it);
        }

        public static bool IsSupported(this VoltageReverseDCM it)
        {
            return it != VoltageReverseDCM.NotSupported;
        }

        public static bool IsSupported(this EventDetectModeDCM it)
        {
            return it != EventDetectModeDCM.NotSupported;
        }

        /// <summary>
        /// The base model of a variant: the random-MAC and WA builds of the A2322C are an A2322C.
        /// </summary>
        public static ModelTypeA2300 ToSimple(this ModelTypeA2300 it)
        {
            switch (it)
            {
                case ModelTypeA2300.A2322CRandomMac:
                case ModelTypeA2300.A2322C_WA:
                    return ModelTypeA2300.A2322C;
                default:
                    return it;
            }
        }

        /// <summary>
        /// The DCM trend's sample spacing in milliseconds: 10 ms when only voltage or only current
        /// is recorded, 20 ms when both are (and when the mode is not reported); no offset.
        /// </summary>
        public static void GetTimeFactorAndOffset(this EventDetectModeDCM it, out float factor, out float offset)
        {
            factor = (it == EventDetectModeDCM.V_10ms || it == EventDetectModeDCM.I_10ms) ? 10f : 20f;
            offset = 0f;
        }
    }
}
