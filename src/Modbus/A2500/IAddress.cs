/*
 * Contract for a type with a settable IPAddress string.
 */
namespace LanvoNix.Modbus.A2500
{
    public interface IAddress
    {
        string IPAddress { get; set; }
    }
}
