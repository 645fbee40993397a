namespace LanvoNix.Modbus.SharedV2
{
    /// <summary>
    /// The A3500E reads its time settings like the A3700N it is built on.
    /// </summary>
    public class SharedDataA3500E : SharedDataA3700N
    {
    }
}
