using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// The motor units (IDs 1..32) of the panel over an IModbus client. Register map, page 0:
    /// 2901/2902 setup/control lock (as the other meters); 9001 the connected units (32 bits, high
    /// word first, bit N-1 for unit N); per unit N: 10001+(N-1)*40 its module information (P, D,
    /// P2), 20001+(N-1)*40 its control setup (30 words, then the four permission words LoLo, LoRe,
    /// ReLo, ReRe with one bit each for StartDI, StopDI, StartHMI1, StopHMI1, StartHMI2, StopHMI2,
    /// StartLC, StopLC, StartNET, StopNET), 24001+(N-1)*120 its ten user defined timers (12 words
    /// each: used, min, max, value, 8-word ASCII name).
    /// </summary>
    public class A2700Unit
    {
        public const ushort MaxUnitID = 32;

        private const ushort AddrLockSetup = 2901;
        private const ushort AddrLockControl = 2902;
        private const ushort AddrConnected = 9001;
        private const ushort AddrInfo = 10001;
        private const ushort AddrControl = 20001;
        private const ushort AddrTimer = 24001;

        private const int CountInfo = 36;
        private const int StrideInfo = 40;
        private const int CountControl = 34;
        private const int StrideControl = 40;
        private const int NumTimer = 10;
        private const int StrideTimer = 12;
        private const int TimerNameWords = 8;

        private readonly IModbus _client;

        public A2700Unit(IModbus client)
        {
            _client = client;
        }

        /// <summary>
        /// The views hold plain TCP clients; each cast wraps the client.
        /// </summary>
        public static explicit operator A2700Unit(ModbusTcpClient client)
        {
            return (client == null) ? null : new A2700Unit(client);
        }

        #region Lock
        public void UnlockSetup()
        {
            Unlock(AddrLockSetup, 700);
        }

        public void UnlockControl()
        {
            Unlock(AddrLockControl, 1600);
        }

        /// <summary>
        /// A read of 0 means unlocked; otherwise the unlock sequence is sent.
        /// </summary>
        private void Unlock(ushort address, ushort key)
        {
            var stat = _client.ReadExpanded(0, address, 1);
            if (stat[0] == 0)
                return;

            _client.ReadWriteExpandedMultiblockRegisters(
                new ModbusBlockWrite(0, address, new ushort[] { 2300 }),
                new ModbusBlockWrite(0, address, new ushort[1]),
                new ModbusBlockWrite(0, address, new ushort[] { key }),
                new ModbusBlockWrite(0, address, new ushort[] { 1 }));
        }
        #endregion

        /// <summary>
        /// The IDs of the connected units, in ascending order.
        /// </summary>
        public List<ushort> GetConnectedUnitIDs()
        {
            uint mask = _client.ReadExpanded(0, AddrConnected, 2).ToUInt32(0);
            var result = new List<ushort>();
            for (ushort id = 1; id <= MaxUnitID; id++)
            {
                if ((mask & (1u << (id - 1))) != 0)
                    result.Add(id);
            }
            return result;
        }

        #region Info
        public List<StuffUnitInfoPDP2> GetUnitInfoPDP2ListConnected()
        {
            var result = new List<StuffUnitInfoPDP2>();
            foreach (var id in GetConnectedUnitIDs())
            {
                var b = _client.ReadExpanded(0, (uint)(AddrInfo + (id - 1) * StrideInfo), CountInfo);
                result.Add(MakeInfo(id, b));
            }
            return result;
        }

        private static StuffUnitInfoPDP2 MakeInfo(ushort id, ushort[] b)
        {
            return new StuffUnitInfoPDP2()
            {
                SubunitID = id,
                OperationStateP = (ModuleOperationState)b[0],
                LCMatchingStateP = (MatchingStateLC)b[1],
                SerialNumberP = b.ToSerialNumber(2),
                ModuleTypeP = (ModuleTypeP)b[5],
                RatingCurrentP = b[6],
                MotorFlcP = b[7],
                FirmwareVersionP = b[8],
                BootloaderVersionP = b[9],
                EepromMapVersionP = b[10],
                PlcLogicVersionP = b[11],
                MainBoardHwRevisionNumberP = b[12],
                MainBoardPcbVersionP = b[13],
                OperationStateD = (ModuleOperationState)b[14],
                SerialNumberD = b.ToSerialNumber(15),
                ModuleTypeD = (ModuleTypeD)b[18],
                FirmwareVersionD = b[19],
                BootloaderVersionD = b[20],
                HwRevisionNumberD = b[21],
                PcbVersionD = b[22],
                OperationStateP2 = (ModuleOperationState)b[23],
                SerialNumberP2 = b.ToSerialNumber(24),
                ModuleTypeP2 = (ModuleTypeP)b[27],
                RatingCurrentP2 = b[28],
                MotorFlcP2 = b[29],
                FirmwareVersionP2 = b[30],
                BootloaderVersionP2 = b[31],
                EepromMapVersionP2 = b[32],
                PlcLogicVersionP2 = b[33],
                MainBoardHwRevisionNumberP2 = b[34],
                MainBoardPcbVersionP2 = b[35],
            };
        }
        #endregion

        #region Motor control
        /// <summary>
        /// The control setup of every connected unit, with its user defined timers.
        /// </summary>
        public List<StuffUnitMotorControlSetup> GetUnitMotorControlSetupList()
        {
            var result = new List<StuffUnitMotorControlSetup>();
            foreach (var id in GetConnectedUnitIDs())
            {
                var control = new ModbusBlockRead(0, (uint)(AddrControl + (id - 1) * StrideControl), CountControl);
                var timer = new ModbusBlockRead(0, (uint)(AddrTimer + (id - 1) * NumTimer * StrideTimer), NumTimer * StrideTimer);
                _client.ReadWriteExpandedMultiblockRegisters(control, timer);

                var r = MakeControl(id, control.Buffer);
                SetTimers(r, timer.Buffer);
                result.Add(r);
            }
            return result;
        }

        /// <summary>
        /// Writes the control setup of each unit in the list; the module types are read-only and
        /// the timers are written by SetUnitUserDefinedVariable.
        /// </summary>
        public void SetUnitMotorControlSetupList(List<StuffUnitMotorControlSetup> list)
        {
            var blocks = new List<IModbusBlock>();
            foreach (var r in list)
            {
                var read = _client.ReadExpanded(0, (uint)(AddrControl + (r.SubunitID - 1) * StrideControl), CountControl);
                var b = (ushort[])read.Clone();
                FillControl(r, b);
                blocks.Add(new ModbusBlockWrite(0, (uint)(AddrControl + (r.SubunitID - 1) * StrideControl), b));
            }
            if (blocks.Count > 0)
                _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());
        }

        /// <summary>
        /// Writes the value of each used timer (Variable_N) of each unit in the list.
        /// </summary>
        public void SetUnitUserDefinedVariable(List<StuffUnitMotorControlSetup> list)
        {
            var blocks = new List<IModbusBlock>();
            foreach (var r in list)
            {
                var values = new ushort?[] { r.Variable_0, r.Variable_1, r.Variable_2, r.Variable_3, r.Variable_4, r.Variable_5, r.Variable_6, r.Variable_7, r.Variable_8, r.Variable_9 };
                foreach (var item in r.ListStarterTimer)
                {
                    if (item.ValueID >= NumTimer || !values[item.ValueID].HasValue)
                        continue;
                    uint address = (uint)(AddrTimer + ((r.SubunitID - 1) * NumTimer + item.ValueID) * StrideTimer + 3);
                    blocks.Add(new ModbusBlockWrite(0, address, new ushort[] { values[item.ValueID].Value }));
                }
            }
            if (blocks.Count > 0)
                _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());
        }

        private static StuffUnitMotorControlSetup MakeControl(ushort id, ushort[] b)
        {
            var r = new StuffUnitMotorControlSetup()
            {
                SubunitID = id,
                StarterFunc = (StarterType)b[0],
                EmergencyStartFunction = (EnableState)b[1],
                ControlTransferMode = (TransferMode)b[2],
                TransitionTimeout = b[3],
                Step1Timeout = b[4],
                Step1EndThreshold = b[5],
                CTSensingPosition = (CtPosition)b[6],
                ControlDirectTransition = (OnOffType)b[7],
                MotorControlBlocking = (EnableState)b[8],
                StartLimitFunction = (EnableState)b[9],
                StartLimitAllowedStartNumber = b[10],
                StartLimitTimeWindow = b[11],
                StartCommandCheck = (DiagnosticType)b[12],
                RunCheckBack = (DiagnosticType)b[13],
                StopCommandCheck = (DiagnosticType)b[14],
                StopCheckBack = (DiagnosticType)b[15],
                AutoRestartFunction = (EnableState)b[16],
                AutoRestartEnableTime = b[17],
                AutoRestartDisableTime = b[18],
                AutoRestartTimeDelay = b[19],
                FaultRemoteResetEnable = (EnableState)b[20],
                InverterSupport = (EnableState)b[21],
                InverterSelectButton = (InverterSelector)b[22],
                InverterAutoBypass = (EnableState)b[23],
                InverterFaultEnable = (InverterFaultType)b[24],
                InverterAlarmEnable = (InverterAlarmType)b[25],
                MotorControlMode = (MotorControlMode)b[26],
                ModuleTypeLC = (ModuleTypeLC)b[27],
                ModuleTypeD = (ModuleTypeD)b[28],
                LCCheckFunc = (EnableState)b[29],
            };
            r.LoLo_StartDI = Bit(b[30], 0);
            r.LoLo_StopDI = Bit(b[30], 1);
            r.LoLo_StartHMI1 = Bit(b[30], 2);
            r.LoLo_StopHMI1 = Bit(b[30], 3);
            r.LoLo_StartHMI2 = Bit(b[30], 4);
            r.LoLo_StopHMI2 = Bit(b[30], 5);
            r.LoLo_StartLC = Bit(b[30], 6);
            r.LoLo_StopLC = Bit(b[30], 7);
            r.LoLo_StartNET = Bit(b[30], 8);
            r.LoLo_StopNET = Bit(b[30], 9);
            r.LoRe_StartDI = Bit(b[31], 0);
            r.LoRe_StopDI = Bit(b[31], 1);
            r.LoRe_StartHMI1 = Bit(b[31], 2);
            r.LoRe_StopHMI1 = Bit(b[31], 3);
            r.LoRe_StartHMI2 = Bit(b[31], 4);
            r.LoRe_StopHMI2 = Bit(b[31], 5);
            r.LoRe_StartLC = Bit(b[31], 6);
            r.LoRe_StopLC = Bit(b[31], 7);
            r.LoRe_StartNET = Bit(b[31], 8);
            r.LoRe_StopNET = Bit(b[31], 9);
            r.ReLo_StartDI = Bit(b[32], 0);
            r.ReLo_StopDI = Bit(b[32], 1);
            r.ReLo_StartHMI1 = Bit(b[32], 2);
            r.ReLo_StopHMI1 = Bit(b[32], 3);
            r.ReLo_StartHMI2 = Bit(b[32], 4);
            r.ReLo_StopHMI2 = Bit(b[32], 5);
            r.ReLo_StartLC = Bit(b[32], 6);
            r.ReLo_StopLC = Bit(b[32], 7);
            r.ReLo_StartNET = Bit(b[32], 8);
            r.ReLo_StopNET = Bit(b[32], 9);
            r.ReRe_StartDI = Bit(b[33], 0);
            r.ReRe_StopDI = Bit(b[33], 1);
            r.ReRe_StartHMI1 = Bit(b[33], 2);
            r.ReRe_StopHMI1 = Bit(b[33], 3);
            r.ReRe_StartHMI2 = Bit(b[33], 4);
            r.ReRe_StopHMI2 = Bit(b[33], 5);
            r.ReRe_StartLC = Bit(b[33], 6);
            r.ReRe_StopLC = Bit(b[33], 7);
            r.ReRe_StartNET = Bit(b[33], 8);
            r.ReRe_StopNET = Bit(b[33], 9);
            return r;
        }

        private static void FillControl(StuffUnitMotorControlSetup r, ushort[] b)
        {
            b[0] = (ushort)r.StarterFunc;
            b[1] = (ushort)r.EmergencyStartFunction;
            b[2] = (ushort)r.ControlTransferMode;
            b[3] = r.TransitionTimeout;
            b[4] = r.Step1Timeout;
            b[5] = r.Step1EndThreshold;
            b[6] = (ushort)r.CTSensingPosition;
            b[7] = (ushort)r.ControlDirectTransition;
            b[8] = (ushort)r.MotorControlBlocking;
            b[9] = (ushort)r.StartLimitFunction;
            b[10] = r.StartLimitAllowedStartNumber;
            b[11] = r.StartLimitTimeWindow;
            b[12] = (ushort)r.StartCommandCheck;
            b[13] = (ushort)r.RunCheckBack;
            b[14] = (ushort)r.StopCommandCheck;
            b[15] = (ushort)r.StopCheckBack;
            b[16] = (ushort)r.AutoRestartFunction;
            b[17] = r.AutoRestartEnableTime;
            b[18] = r.AutoRestartDisableTime;
            b[19] = r.AutoRestartTimeDelay;
            b[20] = (ushort)r.FaultRemoteResetEnable;
            b[21] = (ushort)r.InverterSupport;
            b[22] = (ushort)r.InverterSelectButton;
            b[23] = (ushort)r.InverterAutoBypass;
            b[24] = (ushort)r.InverterFaultEnable;
            b[25] = (ushort)r.InverterAlarmEnable;
            b[26] = (ushort)r.MotorControlMode;
            b[29] = (ushort)r.LCCheckFunc;
            SetBit(b, 30, 0, r.LoLo_StartDI);
            SetBit(b, 30, 1, r.LoLo_StopDI);
            SetBit(b, 30, 2, r.LoLo_StartHMI1);
            SetBit(b, 30, 3, r.LoLo_StopHMI1);
            SetBit(b, 30, 4, r.LoLo_StartHMI2);
            SetBit(b, 30, 5, r.LoLo_StopHMI2);
            SetBit(b, 30, 6, r.LoLo_StartLC);
            SetBit(b, 30, 7, r.LoLo_StopLC);
            SetBit(b, 30, 8, r.LoLo_StartNET);
            SetBit(b, 30, 9, r.LoLo_StopNET);
            SetBit(b, 31, 0, r.LoRe_StartDI);
            SetBit(b, 31, 1, r.LoRe_StopDI);
            SetBit(b, 31, 2, r.LoRe_StartHMI1);
            SetBit(b, 31, 3, r.LoRe_StopHMI1);
            SetBit(b, 31, 4, r.LoRe_StartHMI2);
            SetBit(b, 31, 5, r.LoRe_StopHMI2);
            SetBit(b, 31, 6, r.LoRe_StartLC);
            SetBit(b, 31, 7, r.LoRe_StopLC);
            SetBit(b, 31, 8, r.LoRe_StartNET);
            SetBit(b, 31, 9, r.LoRe_StopNET);
            SetBit(b, 32, 0, r.ReLo_StartDI);
            SetBit(b, 32, 1, r.ReLo_StopDI);
            SetBit(b, 32, 2, r.ReLo_StartHMI1);
            SetBit(b, 32, 3, r.ReLo_StopHMI1);
            SetBit(b, 32, 4, r.ReLo_StartHMI2);
            SetBit(b, 32, 5, r.ReLo_StopHMI2);
            SetBit(b, 32, 6, r.ReLo_StartLC);
            SetBit(b, 32, 7, r.ReLo_StopLC);
            SetBit(b, 32, 8, r.ReLo_StartNET);
            SetBit(b, 32, 9, r.ReLo_StopNET);
            SetBit(b, 33, 0, r.ReRe_StartDI);
            SetBit(b, 33, 1, r.ReRe_StopDI);
            SetBit(b, 33, 2, r.ReRe_StartHMI1);
            SetBit(b, 33, 3, r.ReRe_StopHMI1);
            SetBit(b, 33, 4, r.ReRe_StartHMI2);
            SetBit(b, 33, 5, r.ReRe_StopHMI2);
            SetBit(b, 33, 6, r.ReRe_StartLC);
            SetBit(b, 33, 7, r.ReRe_StopLC);
            SetBit(b, 33, 8, r.ReRe_StartNET);
            SetBit(b, 33, 9, r.ReRe_StopNET);
        }

        private static void SetTimers(StuffUnitMotorControlSetup r, ushort[] b)
        {
            var values = new ushort?[NumTimer];
            for (ushort i = 0; i < NumTimer; i++)
            {
                int o = i * StrideTimer;
                if (b[o] == 0)
                    continue;

                var item = new ItemUnitStarterTimer()
                {
                    ValueID = i,
                    Order = i,
                    Min = b[o + 1],
                    Max = b[o + 2],
                    Value = b[o + 3],
                    ValueName = b.ToStringWithAsciiEncoding(o + 4, TimerNameWords),
                };
                r.ListStarterTimer.Add(item);
                values[i] = item.Value;
            }

            r.Variable_0 = values[0];
            r.Variable_1 = values[1];
            r.Variable_2 = values[2];
            r.Variable_3 = values[3];
            r.Variable_4 = values[4];
            r.Variable_5 = values[5];
            r.Variable_6 = values[6];
            r.Variable_7 = values[7];
            r.Variable_8 = values[8];
            r.Variable_9 = values[9];
        }

        private static EnableState Bit(ushort word, int bit)
        {
            return ((word >> bit) & 1) != 0 ? EnableState.Enable : EnableState.Disable;
        }

        private static void SetBit(ushort[] b, int index, int bit, EnableState state)
        {
            if (state == EnableState.Enable)
                b[index] |= (ushort)(1 << bit);
            else
                b[index] &= (ushort)~(1 << bit);
        }
        #endregion
    }
}
