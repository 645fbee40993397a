/*
 * Abstract base holding the module identity shared by the abbreviated measurement records.
 */
namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    public abstract class StuffMeasAbbr : IStuff
    {
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public string ModelName { get; set; }
    }
}
