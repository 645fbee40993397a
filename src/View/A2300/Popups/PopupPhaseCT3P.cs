using LanvoNix.Modbus.A2300;
using System;

namespace LanvoNix.View.A2300.Popups
{
    /// <summary>
    /// Phase chooser of a CT3P module; in the single-load line-to-line mode a phase is shown as
    /// its line pair.
    /// </summary>
    public class PopupPhaseCT3P : PopupEnumBase<PhaseCT3P>
    {
        public ModeCT3P Mode { get; set; }

        public override void WorkOnOpening()
        {
            foreach (var button in Buttons)
                button.Text = ((PhaseCT3P)button.Tag).ToDisplayString(Mode);
            base.WorkOnOpening();
        }
    }
}
