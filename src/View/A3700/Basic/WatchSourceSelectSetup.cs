/*
 * Turns a selected phase sequence into three per-phase display values, once for voltage and once
 * for current. The constructor makes the two sequence objects display-only with no comparison and
 * subscribes to their PropertyChanged events. Each handler then reads its sequence value and fills
 * its three per-phase objects with strings from ParsePhaseSequence for positions 1, 2 and 3.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using LanvoNix.View.Parsers;
using System.ComponentModel;
namespace LanvoNix.View.A3700.Basic
{
    public class WatchSourceSelectSetup : Watchable<LanvoNix.Modbus.A3700.StuffSourceSelectSetup>
    {
        private static readonly Color BACK_COLOR_DEFAULT = Color.WhiteSmoke;
        private static readonly Color BACK_COLOR_MANY = Color.Tomato;
        public XObject VoltageSequence { get; set; }
        public XObject VoltageDirecion1 { get; set; }
        public XObject VoltageDirecion2 { get; set; }
        public XObject VoltageDirecion3 { get; set; }

        public XObject CurrentSequence { get; set; }
        public XObject CurrentDirecion1 { get; set; }
        public XObject CurrentDirecion2 { get; set; }
        public XObject CurrentDirecion3 { get; set; }

        public XObject VoltageSequence1 { get; set; }
        public XObject VoltageSequence2 { get; set; }
        public XObject VoltageSequence3 { get; set; }
        public XObject CurrentSequence1 { get; set; }
        public XObject CurrentSequence2 { get; set; }
        public XObject CurrentSequence3 { get; set; }
        /// <summary>
        /// Both sequence objects are dereferenced here, so they must be non-null by the time this
        /// body runs.
        /// </summary>
        public WatchSourceSelectSetup()
        {
            VoltageSequence.ShowComparison = false;
            CurrentSequence.ShowComparison = false;

            VoltageSequence.DisplayOnly = true;
            CurrentSequence.DisplayOnly = true;

            VoltageSequence.PropertyChanged += VoltageSequence_PropertyChanged;
            CurrentSequence.PropertyChanged += CurrentSequence_PropertyChanged;

        }

        /// <summary>
        /// The handler does not check which property changed, so every notification recomputes all
        /// three voltage entries.
        /// </summary>
        private void VoltageSequence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // If Parameter is not a PhaseSelectedSequence, including when it is null, the as-cast
            // yields null and GetValueOrDefault falls back to the enum's zero value, so the three
            // entries are still rewritten.
            var PhaseSelect = (VoltageSequence.Parameter as LanvoNix.Modbus.PhaseSelectedSequence?).GetValueOrDefault();
            // Each parser is bound to one phase position, and the same selected sequence formatted
            // at positions 1, 2 and 3 gives the three per-phase entries.
            var p1 = new ParsePhaseSequence(1);
            var p2 = new ParsePhaseSequence(2);
            var p3 = new ParsePhaseSequence(3);


            VoltageSequence1.Parameter = p1.FormatHandler(PhaseSelect).ToString();
            VoltageSequence2.Parameter = p2.FormatHandler(PhaseSelect).ToString();
            VoltageSequence3.Parameter = p3.FormatHandler(PhaseSelect).ToString();

        }

        /// <summary>
        /// Applies the voltage handler's mapping to the current sequence and its three per-phase
        /// objects.
        /// </summary>
        private void CurrentSequence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var PhaseSelect = (CurrentSequence.Parameter as LanvoNix.Modbus.PhaseSelectedSequence?).GetValueOrDefault();
            var p1 = new ParsePhaseSequence(1);
            var p2 = new ParsePhaseSequence(2);
            var p3 = new ParsePhaseSequence(3);


            CurrentSequence1.Parameter = p1.FormatHandler(PhaseSelect).ToString();
            CurrentSequence2.Parameter = p2.FormatHandler(PhaseSelect).ToString();
            CurrentSequence3.Parameter = p3.FormatHandler(PhaseSelect).ToString();
        }
    }
}
