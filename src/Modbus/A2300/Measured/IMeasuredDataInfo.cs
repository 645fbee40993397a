/*
 * Contract for types exposing a settable MeasuredDataInfo through the Info property.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
    public interface IMeasuredDataInfo
    {
        MeasuredDataInfo Info { get; set; }
    }
}
