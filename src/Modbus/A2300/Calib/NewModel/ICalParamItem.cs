/*
 * Contract pairing a ParameterCategory and a float Value with an untyped sequence returned by
 * GetParameters.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Calib.NewModel
{
    public interface ICalParamItem
    {
        ParameterCategory Category { get; set; }
        float Value { get; set; }
        IEnumerable<object> GetParameters();
    }
}
