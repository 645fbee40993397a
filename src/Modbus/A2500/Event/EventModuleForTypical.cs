/*
 * Values equal the same-named ModuleType codes (3, 4, 13), so a numeric cast lands on the matching
 * member.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public enum EventModuleForTypical
    {
        CM1P    = 3,
        CM3P    = 4,
        DCM     = 13,
    }
}
