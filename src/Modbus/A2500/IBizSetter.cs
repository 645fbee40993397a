/*
 * Contravariant write contracts; the smart variant adds block and fill calls that take a list of
 * SectionType values.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500
{
    public interface IBizSetter<in T>
    {
        IEnumerable<IModbusBlock> GetBlocksWrite();
        void FillData(T data);
    }
    public interface IBizSetterSmart<in T> : IBizSetter<T>
    {
        IEnumerable<IModbusBlock> GetBlocksWriteSmart();
        void FillData(T data, List<SectionType> sections);
    }
}
