using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// The incoming unit (A2700M with its LCG modules) over an IModbus client. Register map, page
    /// 0: 2901/2902 setup/control lock (as the other meters), 2911 clear command, 3001/3021 time zone, 3441 NTP setup,
    /// 4501/4521 the two LCG modules, 6101 the ten control logic parameters (16 words each).
    /// </summary>
    public class A2700Main
    {
        private const ushort AddrLockSetup = 2901;
        private const ushort AddrLockControl = 2902;
        private const ushort AddrCommandClear = 2911;
        private const ushort AddrSummerTime = 3001;
        private const ushort AddrTimezone = 3021;
        private const ushort AddrNtpSetup = 3441;
        private const ushort AddrInfoLCG1st = 4501;
        private const ushort AddrInfoLCG2nd = 4521;
        private const ushort AddrControlLogic = 6101;

        private const int CountInfoLCG = 11;
        private const int CountSummerTime = 10;
        private const int CountNtpSetup = 5;
        private const int CountLogicParam = 16;
        private const int NumLogicParam = 10;
        private const int LogicNameWords = 8;

        private readonly IModbus _client;

        public A2700Main(IModbus client)
        {
            _client = client;
        }

        /// <summary>
        /// The views hold plain TCP clients; each cast wraps the client.
        /// </summary>
        public static explicit operator A2700Main(ModbusTcpClient client)
        {
            return (client == null) ? null : new A2700Main(client);
        }

        #region Lock
        /// <summary>
        /// A read of 0 means unlocked; otherwise the unlock sequence is sent.
        /// </summary>
        public void UnlockSetup()
        {
            var stat = _client.ReadExpanded(0, AddrLockSetup, 1);
            if (stat[0] == 0)
                return;

            _client.ReadWriteExpandedMultiblockRegisters(
                new ModbusBlockWrite(0, AddrLockSetup, new ushort[] { 2300 }),
                new ModbusBlockWrite(0, AddrLockSetup, new ushort[1]),
                new ModbusBlockWrite(0, AddrLockSetup, new ushort[] { 700 }),
                new ModbusBlockWrite(0, AddrLockSetup, new ushort[] { 1 }));
        }

        public void UnlockControl()
        {
            var stat = _client.ReadExpanded(0, AddrLockControl, 1);
            if (stat[0] == 0)
                return;

            _client.ReadWriteExpandedMultiblockRegisters(
                new ModbusBlockWrite(0, AddrLockControl, new ushort[] { 2300 }),
                new ModbusBlockWrite(0, AddrLockControl, new ushort[1]),
                new ModbusBlockWrite(0, AddrLockControl, new ushort[] { 1600 }),
                new ModbusBlockWrite(0, AddrLockControl, new ushort[] { 1 }));
        }
        #endregion

        #region Info
        public StuffMainInfoTotal GetMainInfoWhole()
        {
            var first = new ModbusBlockRead(0, AddrInfoLCG1st, CountInfoLCG);
            var second = new ModbusBlockRead(0, AddrInfoLCG2nd, CountInfoLCG);
            _client.ReadWriteExpandedMultiblockRegisters(first, second);

            return new StuffMainInfoTotal()
            {
                LCG1st = MakeInfoLCG(first.Buffer),
                LCG2nd = MakeInfoLCG(second.Buffer),
            };
        }

        private static StuffMainInfoLCG MakeInfoLCG(ushort[] b)
        {
            return new StuffMainInfoLCG()
            {
                OperationState = (OperationStateLCG)b[0],
                OperationRole = (OperationRoleLCG)b[1],
                A2750LCConnectionStatePort12 = (RingStateLCG)b[2],
                A2750LCConnectionStatePort34 = (RingStateLCG)b[3],
                FirmwareVersion = b[4],
                BootloaderVersion = b[5],
                HwRevisionNumber = b[6],
                PcbVersion = b[7],
                SerialNumber = b.ToSerialNumber(8),
            };
        }
        #endregion

        #region NTP
        public StuffMainNtpSetup GetMainNtpSetup()
        {
            var b = _client.ReadExpanded(0, AddrNtpSetup, CountNtpSetup);
            return new StuffMainNtpSetup()
            {
                NtpServer = b.ToByteArray(0, 2),
                NtpSyncMode = (NtpSyncMode)b[2],
                NtpSyncPeriod = b[3],
                NtpSyncMaxDrift = b[4],
            };
        }

        public void SetMainNtpSetup(StuffMainNtpSetup r)
        {
            var b = new ushort[CountNtpSetup];
            b.SetByteArray(0, 2, r.NtpServer);
            b[2] = (ushort)r.NtpSyncMode;
            b[3] = r.NtpSyncPeriod;
            b[4] = r.NtpSyncMaxDrift;
            _client.ReadWriteExpandedMultiblockRegisters(new ModbusBlockWrite(0, AddrNtpSetup, b));
        }
        #endregion

        #region Control logic
        /// <summary>
        /// Each parameter: data type, value, min and max (two words each, as int, uint or float by
        /// type) and an 8-word ASCII name. Unused slots are left out of the list.
        /// </summary>
        public StuffMainControlLogic GetMainControlLogic()
        {
            var b = _client.ReadExpanded(0, AddrControlLogic, NumLogicParam * CountLogicParam);
            var result = new StuffMainControlLogic();

            for (ushort i = 0; i < NumLogicParam; i++)
            {
                int o = i * CountLogicParam;
                var item = new ItemMainLogicParam()
                {
                    Order = i,
                    DataType = (MainLogicDataType)b[o],
                    ParamName = b.ToStringWithAsciiEncoding(o + 7, LogicNameWords),
                };
                if (!ItemMainLogicParam.IsValid(item))
                    continue;

                item.Value = ToLogicValue(item.DataType, b, o + 1);
                item.Min = ToLogicValue(item.DataType, b, o + 3);
                item.Max = ToLogicValue(item.DataType, b, o + 5);
                result.ListParameter.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Writes the value of every parameter in the list (two words at its slot).
        /// </summary>
        public void SetMainControlLogic(StuffMainControlLogic r)
        {
            var blocks = new List<IModbusBlock>();
            foreach (var item in r.ListParameter)
            {
                if (!ItemMainLogicParam.IsValid(item) || item.Value == null || item.Value == System.DBNull.Value)
                    continue;

                var b = new ushort[2];
                switch (item.DataType)
                {
                    case MainLogicDataType.UInt32:
                        IDeviceEx.ToUshortArray((uint)item.Value, b, 0);
                        break;
                    case MainLogicDataType.Float:
                        IDeviceEx.ToUshortArray((float)item.Value, b, 0);
                        break;
                    default:
                        IDeviceEx.ToUshortArray((int)item.Value, b, 0);
                        break;
                }
                blocks.Add(new ModbusBlockWrite(0, (uint)(AddrControlLogic + item.Order * CountLogicParam + 1), b));
            }

            if (blocks.Count > 0)
                _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());
        }

        private static object ToLogicValue(MainLogicDataType type, ushort[] b, int index)
        {
            switch (type)
            {
                case MainLogicDataType.UInt32:
                    return b.ToUInt32(index);
                case MainLogicDataType.Float:
                    return b.ToFloat(index);
                default:
                    return b.ToInt32(index);
            }
        }
        #endregion

        #region Time
        /// <summary>
        /// The summer time rule at 3001 (10 words) and the time zone offset at 3021, as the other
        /// meters keep them.
        /// </summary>
        public StuffMainTimezoneSetup GetMainTimezoneSetup()
        {
            var dst = new ModbusBlockRead(0, AddrSummerTime, CountSummerTime);
            var tz = new ModbusBlockRead(0, AddrTimezone, 1);
            _client.ReadWriteExpandedMultiblockRegisters(dst, tz);

            var b = dst.Buffer;
            return new StuffMainTimezoneSetup()
            {
                SummerTimeEnable = (EnableState)b[0],
                StartMonth = (SummerTimeMonth)b[1],
                StartWeek = (SummerTimeWeek)b[2],
                StartDayOfWeek = (SummerTimeDayOfWeek)b[3],
                StartMinuteOfDay = b[4],
                EndMonth = (SummerTimeMonth)b[5],
                EndWeek = (SummerTimeWeek)b[6],
                EndDayOfWeek = (SummerTimeDayOfWeek)b[7],
                EndMinuteOfDay = b[8],
                TimeOffset = b[9],
                TimezoneOffset = (short)tz.Buffer[0],
            };
        }
        #endregion

        #region Command
        public void SetMainCommandClear(CommandMotorClearType command)
        {
            _client.WriteExpanded(0, AddrCommandClear, (ushort)command);
        }
        #endregion
    }
}
