/*
 * Contract for an A2300 measured subunit view, which exposes its type and ID, takes measured data,
 * and is bound to an IP address.
 */
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured
{
    public interface ISubunit
    {
        SubunitTypeInfo SubunitType { get; }
        ushort SubunitID { get; set; }

        void Apply(MeasuredDataSubunit data);
        void Assign(string ipAddress);
    }
}
