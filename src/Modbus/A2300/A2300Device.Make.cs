using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// TEMP live data, 9 registers: inside, outside and difference temperature as floats, then
        /// the status, LED status and remote-setup words (the order of the peak TEMP block).
        /// </summary>
        private MeasuredDataTEMP MakeDataTEMP(ushort[] data)
        {
            var ret = new MeasuredDataTEMP();
            ret.In_Temperature = data.ToFloat(0);
            ret.Out_Temperature = data.ToFloat(2);
            ret.Temperature_Difference = data.ToFloat(4);
            ret.Status = data[6];
            ret.Led_Status = data[7];
            ret.Remote_Setup_Enable = (EnableType)data[8];
            return ret;
        }

        /// <summary>
        /// DCM live data, 137 registers: the voltage scale at 37 and the valid sample count at
        /// 38, then the 1-cycle trend of 48 voltage samples (39..86) and 48 current samples
        /// (87..134), both signed, and the event detect mode at 135.
        /// </summary>
        private MeasuredDataDCM MakeDataDCM(ushort[] data)
        {
            var ret = new MeasuredDataDCM();
            ret.DCVoltageScale = data[37];
            ret.NumberOfValidData = data[38];
            ret.DCVoltageData = new float[48];
            ret.DCCurrentData = new float[48];
            for (int i = 0; i < 48; i++)
            {
                ret.DCVoltageData[i] = (short)data[39 + i];
                ret.DCCurrentData[i] = (short)data[87 + i];
            }
            ret.EventDetectMode = (EventDetectModeDCM)data[135];
            return ret;
        }

        /// <summary>
        /// VDC live data, in the 41-register slot block GetMeasuredData_Func102 reads. Registers
        /// placed by us: the eight channel values as floats at 1, 3, ... 15 (register 0 kept apart,
        /// as in the module's peak block).
        /// </summary>
        private MeasuredDataVDC MakeDataVDC(ushort[] data)
        {
            var ret = new MeasuredDataVDC();
            ret.Channel_1_Port = data.ToFloat(1);
            ret.Channel_2_Port = data.ToFloat(3);
            ret.Channel_3_Port = data.ToFloat(5);
            ret.Channel_4_Port = data.ToFloat(7);
            ret.Channel_5_Port = data.ToFloat(9);
            ret.Channel_6_Port = data.ToFloat(11);
            ret.Channel_7_Port = data.ToFloat(13);
            ret.Channel_8_Port = data.ToFloat(15);
            return ret;
        }

        // No file names a live value of the modules below, and no screen or watchable reads one:
        // they are built with the slot identity only, which GetMeasuredData_Func102 sets.
        private MeasuredDataIDC MakeDataIDC(ushort[] data) { return new MeasuredDataIDC(); }
        private MeasuredDataSMOKE MakeDataSMOKE(ushort[] data) { return new MeasuredDataSMOKE(); }
        private MeasuredDataGAS MakeDataGAS(ushort[] data) { return new MeasuredDataGAS(); }
        private MeasuredDataDI MakeDataDI(ushort[] data) { return new MeasuredDataDI(); }
        private MeasuredDataDO MakeDataDO(ushort[] data) { return new MeasuredDataDO(); }
        private MeasuredDataAO MakeDataAO(ushort[] data) { return new MeasuredDataAO(); }
        private MeasuredDataCT1P3F MakeDataCT1P3F(ushort[] data) { return new MeasuredDataCT1P3F(); }
        private MeasuredDataCT1P2F MakeDataCT1P2F(ushort[] data) { return new MeasuredDataCT1P2F(); }

        // Likewise for these peak blocks (no file names a peak value of them, no screen reads one):
        // GetMeasuredPeak sets the slot identity and the CT3P group.
        private MeasuredPeakCT3P MakePeakCT3P(ushort[] data) { return new MeasuredPeakCT3P(); }
        private MeasuredPeakCT1P MakePeakCT1P(ushort[] data) { return new MeasuredPeakCT1P(); }
        private MeasuredPeakCT1P3F MakePeakCT1P3F(ushort[] data) { return new MeasuredPeakCT1P3F(); }
    }
}
