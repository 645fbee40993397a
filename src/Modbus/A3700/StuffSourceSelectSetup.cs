/*
 * Keeps the selected phase order and the per-phase direction for voltage and for current. It also
 * exposes each order as three single-digit strings for display. Each string property passes a slot
 * from 1 to 3 through ParseSequence into Format, which picks the phase number found at that slot
 * of the enum value.
 */
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Util;

namespace LanvoNix.Modbus.A3700
{
    public class StuffSourceSelectSetup
    {
        public PhaseSelectedSequence VoltageSequence { set; get; }
        public PhaseDirection VoltageDirecion1 { set; get; }
        public PhaseDirection VoltageDirecion2 { set; get; }
        public PhaseDirection VoltageDirecion3 { set; get; }

        public PhaseSelectedSequence CurrentSequence { set; get; }
        public PhaseDirection CurrentDirecion1 { set; get; }
        public PhaseDirection CurrentDirecion2 { set; get; }
        public PhaseDirection CurrentDirecion3 { set; get; }

        /// <summary>
        /// For example, with VoltageSequence set to _231, slots 1, 2 and 3 yield "2", "3" and "1".
        /// </summary>
        public string VoltageSequence1 => ParseSequence(1, VoltageSequence);
        public string VoltageSequence2 => ParseSequence(2, VoltageSequence);
        public string VoltageSequence3 => ParseSequence(3, VoltageSequence);
        public string CurrentSequence1 => ParseSequence(1, CurrentSequence);
        public string CurrentSequence2 => ParseSequence(2, CurrentSequence);
        public string CurrentSequence3 => ParseSequence(3, CurrentSequence);
        /// <summary>
        /// When Format finds a match, ToString gives the digit string. Otherwise it falls back to
        /// the enum value's own name.
        /// </summary>
        private string ParseSequence(ushort v, PhaseSelectedSequence seqence) => Format(v, seqence).ToString();

        /// <summary>
        /// Format takes object so it can act as a general formatter. Any value that is not a
        /// PhaseSelectedSequence, or any slot outside 1 to 3, is returned unchanged.
        /// </summary>
        public object Format(ushort pos, object value) 
        {
            // pos is unsigned, so the <= 0 test only catches zero.
            if (pos <= 0 || pos > 3) return value;
            // Casting with as to a nullable enum gives null for any other boxed type, so such
            // values fall through unchanged.
            var s = value as PhaseSelectedSequence?;
            if (s == null) return value;

            // Each switch returns the digit at that slot of the enum name. For example, _312 gives
            // 3, 1 and 2 for slots 1, 2 and 3.
            if (pos == 1)
            {
                switch (s)
                {
                    case PhaseSelectedSequence._123: return "1";
                    case PhaseSelectedSequence._132: return "1";
                    case PhaseSelectedSequence._213: return "2";
                    case PhaseSelectedSequence._231: return "2";
                    case PhaseSelectedSequence._312: return "3";
                    case PhaseSelectedSequence._321: return "3";
                }
            }
            if (pos == 2)
            {
                switch (s)
                {
                    case PhaseSelectedSequence._123: return "2";
                    case PhaseSelectedSequence._132: return "3";
                    case PhaseSelectedSequence._213: return "1";
                    case PhaseSelectedSequence._231: return "3";
                    case PhaseSelectedSequence._312: return "1";
                    case PhaseSelectedSequence._321: return "2";
                }
            }
            if (pos == 3)
            {
                switch (s)
                {
                    case PhaseSelectedSequence._123: return "3";
                    case PhaseSelectedSequence._132: return "2";
                    case PhaseSelectedSequence._213: return "3";
                    case PhaseSelectedSequence._231: return "1";
                    case PhaseSelectedSequence._312: return "2";
                    case PhaseSelectedSequence._321: return "1";
                }
            }
            // Reached for enum values outside the six listed orders.
            return value;
        }

    }
}
