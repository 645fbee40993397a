/*
 * Error codes numbered by order from NoError 0 to TypeError 9; inserting a member renumbers every
 * later one.
 */
namespace LanvoNix.Modbus.A2500.Custom
{
    public enum CustomExprErrorCode
    {
        NoError,
        CustomExpressionDisable,
        ExpressionEmpty,
        IncorrectExpression,
        CannotLoadExpression,
        VoltageTypeMismatch,
        ModuleNotFound,
        ModuleIDError,
        OffsetError,
        TypeError,
    }
}
