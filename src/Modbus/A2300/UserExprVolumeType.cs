namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Listed in order from smallest to largest unit, but no explicit values are set, so any stored
    /// value is the position; reordering or inserting a member changes the meaning of saved
    /// numbers.
    /// </summary>
    public enum UserExprVolumeType
    {
        Millilitre,         // ml
        Litre,              // l, L
        CubicMetre,         // m3
        CubicCentimetre,    // cc
        CubicInch,          // in3
        CubicFoot,          // ft3
        Gallon,             // gal
        Barrel,             // bl
    }
}
