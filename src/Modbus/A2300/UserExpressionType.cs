/*
 * Int expression kinds, InfixWithFinalScale 0 and Infix 1.
 */
namespace LanvoNix.Modbus.A2300
{
    public enum UserExpressionType
    {
        InfixWithFinalScale = 0,
        Infix = 1,
    }
}
