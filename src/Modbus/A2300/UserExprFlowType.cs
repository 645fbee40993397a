namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The flow an expression counts, kept in the low byte of its second header register.
    /// Members placed by us: the five flows AnnotationGlobal keeps a next number for, in the order
    /// it names them, numbered from 0.
    /// </summary>
    public enum UserExprFlowType : ushort
    {
        PCW = 0,
        CDA = 1,
        DI = 2,
        PN = 3,
        GN = 4,
    }
}
