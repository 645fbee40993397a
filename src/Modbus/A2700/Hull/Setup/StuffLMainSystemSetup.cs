namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    /// <summary>
    /// System setup of the local control unit: operation mode, digital operator, analog dead band
    /// and alarm threshold.
    /// </summary>
    public class StuffLMainSystemSetup
    {
        public OperationModeLM OperationMode { get; set; }

        public DigitalOperatorLM DigitalOperator { get; set; }

        public ushort AnalogDeadBand { get; set; }

        public ushort AlarmThreshold { get; set; }
    }
}
