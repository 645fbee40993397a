/*
 * Carries the checked state and the list of indices for a facade toggle event.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.View.A2700
{
    public class FacadeToggleEventArgs : EventArgs
    {
        public bool Checked { get; set; }
        public List<ushort> Indice { get; set; }
    }
}
