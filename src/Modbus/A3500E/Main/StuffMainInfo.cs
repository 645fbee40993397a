/*
 * Reads device identification and MCU details from two Modbus read blocks and decodes them into a
 * StuffMainInfo record. BizMainInfo implements only the getter side: GetBlocksRead hands out both
 * blocks, and MakeStuff picks fields out of their buffers by fixed word index, using buffer helper
 * extensions for values that span several words.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Main
{
    ////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////
    public sealed class StuffMainInfo
    {
        public UInt16 ProductID { get; set; }
        public String SerialNumber { get; set; }
        public Byte[] EthernetMacAddress { get; set; }
        public String ApplicationVersion { get; set; }
        public UInt16 KernelVersion { get; set; }
        public UInt16 BootloaderVersion { get; set; }
        public UInt16 HardwareRevision { get; set; }
        public UInt16 PcbVersion { get; set; }
        public String Description { get; set; }
        public ConnectionState McuConnState { get; set; }
        public OperationState McuOperState { get; set; }
        public UInt16 McuFirmwareVersion { get; set; }
        public UInt16 McuBootloaderVersion { get; set; }
        public UInt16 McuHardwareRevision { get; set; }
        public UInt16 RatedCurrent { get; set; }
        public String TotalHardwareRevision { get; set; }
    } // end of class StuffMainInfo
    
    ////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////
    public sealed class BizMainInfo : IBizGetter<StuffMainInfo>
    {
        /// <summary>
        /// Its buffer supplies the product ID, serial number, MAC address, versions, revisions and
        /// description in MakeStuff.
        /// </summary>
        private ModbusBlockRead _rInfoM = new ModbusBlockRead(0, 1, 40);

        /// <summary>
        /// MakeStuff takes the MCU firmware version, bootloader version, hardware revision and
        /// rated current from words 3 to 6 of this buffer.
        /// </summary>
        private ModbusBlockRead _rInfoMcu = new ModbusBlockRead(0, 51 ,7);

        public BizMainInfo()
        {

        } // end of constructor

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfoM;
            yield return _rInfoMcu;
        } // end of GetBlocksRead

        /// <summary>
        /// Values read directly are single words; the helper calls receive starting indexes 1, 4, 7
        /// and 30 of the main block.
        /// </summary>
        public StuffMainInfo MakeStuff()
        {
            var r = new StuffMainInfo();
            

            r.ProductID = _rInfoM.Buffer[0];
            r.SerialNumber = _rInfoM.Buffer.ToSerialNumber(1);
            r.EthernetMacAddress = _rInfoM.Buffer.ToByteArray(4, 3);
            r.ApplicationVersion = _rInfoM.Buffer.ToApplicationVersion(7);
            r.KernelVersion = _rInfoM.Buffer[11];
            r.BootloaderVersion = _rInfoM.Buffer[12];
            r.HardwareRevision = _rInfoM.Buffer[13];
            r.PcbVersion = _rInfoM.Buffer[14];
            r.Description = _rInfoM.Buffer.ToStringWithAsciiEncoding(30, 10);
            r.McuFirmwareVersion = _rInfoMcu.Buffer[3];
            r.McuBootloaderVersion = _rInfoMcu.Buffer[4];
            r.McuHardwareRevision = _rInfoMcu.Buffer[5];
            r.RatedCurrent = _rInfoMcu.Buffer[6];
            // Joins the main and MCU hardware revisions, each padded to two digits: 3 and 12 give
            // "03.12".
            r.TotalHardwareRevision = string.Format($"{r.HardwareRevision:d2}.{r.McuHardwareRevision:d2}");

            return r;
        } // end of MakeStuff
    } // end of class BizMainInfo
} // end of namespace LanvoNix.Modbus.A3500E.Main
