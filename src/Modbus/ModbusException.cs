using System;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// A Modbus exception response: the function code came back with its high bit set and the
    /// exception code after it.
    /// </summary>
    public class ModbusException : Exception
    {
        public byte FunctionCode { get; private set; }
        public byte ExceptionCode { get; private set; }

        public ModbusException(byte functionCode, byte exceptionCode)
            : base(string.Format("Modbus exception {0} on function {1}", exceptionCode, functionCode))
        {
            FunctionCode = functionCode;
            ExceptionCode = exceptionCode;
        }
    }
}
