/*
 * Turns a module type into a label: MCU shows as "Main", other defined names appear with "_"
 * replaced by "-", and undefined values appear in hex, e.g. 26 gives "(0x1A)".
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public static class EventModuleTypeEx
    {
        public static string ToDisplayString(this EventModuleType it)
        {
            switch (it)
            {
            case EventModuleType.MCU: return "Main";
            }
            return System.Enum.IsDefined(typeof(EventModuleType), it)
                ? string.Format("{0}", it).Replace("_", "-")
                : string.Format("(0x{0:X})", (ushort)it);
        }
    }
}
