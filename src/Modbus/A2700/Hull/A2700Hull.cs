using System;
using System.Collections.Generic;
using System.Threading;
using LanvoNix.Modbus.A2700.Hull.Event;
using LanvoNix.Modbus.A2700.Hull.Setup;

namespace LanvoNix.Modbus.A2700.Hull
{
    /// <summary>
    /// The local control unit (A2750LM) over an IModbus client. Register map, page 0: 2901/2902
    /// setup/control lock (as the other meters), 3401 RS-485 setup, 3421 system setup, and one
    /// event log per IO port at 7001 (port 1) and 8001 (port 2): the number of events logged (two
    /// words), then from +10 the last 100 events, 8 words each, at slot index % 100.
    /// </summary>
    public class A2700Hull
    {
        private const ushort AddrLockSetup = 2901;
        private const ushort AddrLockControl = 2902;
        private const ushort AddrSerialSetup = 3401;
        private const ushort AddrSystemSetup = 3421;
        private const ushort AddrEventPort1 = 7001;
        private const ushort EventPortStride = 1000;
        private const ushort EventRecordOffset = 10;
        private const int EventRecordWords = 8;
        private const int EventSlots = 100;
        private const int EventsPerRead = 10;

        private const int CountSerialSetup = 4;
        private const int CountSystemSetup = 4;

        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly IModbus _client;

        public A2700Hull(IModbus client)
        {
            _client = client;
        }

        /// <summary>
        /// The views hold plain TCP clients; each cast wraps the client.
        /// </summary>
        public static explicit operator A2700Hull(ModbusTcpClient client)
        {
            return (client == null) ? null : new A2700Hull(client);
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

        #region Setup
        public StuffLMainModbusSerialSetup GetLMainModbusSerialSetup()
        {
            var b = _client.ReadExpanded(0, AddrSerialSetup, CountSerialSetup);
            return new StuffLMainModbusSerialSetup()
            {
                DeviceAddr = b[0],
                BaudRate = (BaudRate)b[1],
                Parity = (Parity)b[2],
                StopBits = (StopBits)b[3],
            };
        }

        public void SetLMainModbusSerialSetup(StuffLMainModbusSerialSetup r)
        {
            var b = new ushort[] { r.DeviceAddr, (ushort)r.BaudRate, (ushort)r.Parity, (ushort)r.StopBits };
            _client.ReadWriteExpandedMultiblockRegisters(new ModbusBlockWrite(0, AddrSerialSetup, b));
        }

        public StuffLMainSystemSetup GetLMainSystemSetup()
        {
            var b = _client.ReadExpanded(0, AddrSystemSetup, CountSystemSetup);
            return new StuffLMainSystemSetup()
            {
                OperationMode = (OperationModeLM)b[0],
                DigitalOperator = (DigitalOperatorLM)b[1],
                AnalogDeadBand = b[2],
                AlarmThreshold = b[3],
            };
        }

        public void SetLMainSystemSetup(StuffLMainSystemSetup r)
        {
            var b = new ushort[] { (ushort)r.OperationMode, (ushort)r.DigitalOperator, r.AnalogDeadBand, r.AlarmThreshold };
            _client.ReadWriteExpandedMultiblockRegisters(new ModbusBlockWrite(0, AddrSystemSetup, b));
        }
        #endregion

        #region Event
        /// <summary>
        /// The events of an IO port (1 or 2) from index on, newest first; at most maxCount of them
        /// (0: all the log still holds). Events older than the last 100 are gone. Cancelling stops
        /// between reads and returns what was read.
        /// </summary>
        public List<LEventData> GetLEventList(uint index, int maxCount, ushort port, CancellationToken token)
        {
            var result = new List<LEventData>();
            if (port < 1)
                return result;

            uint portBase = (uint)(AddrEventPort1 + (port - 1) * EventPortStride);
            uint logged = _client.ReadExpanded(0, portBase, 2).ToUInt32(0);

            uint first = Math.Max(index, logged > EventSlots ? logged - EventSlots : 0);
            if (maxCount > 0 && logged - first > maxCount)
                first = logged - (uint)maxCount;

            for (uint i = first; i < logged && !token.IsCancellationRequested; )
            {
                // A read never wraps past the last slot.
                uint slot = i % EventSlots;
                uint count = Math.Min(Math.Min(logged - i, EventsPerRead), EventSlots - slot);
                var b = _client.ReadExpanded(0, portBase + EventRecordOffset + slot * EventRecordWords, count * EventRecordWords);
                for (int k = 0; k < count; k++)
                    result.Insert(0, MakeEvent(b, k * EventRecordWords));
                i += count;
            }
            return result;
        }

        private static LEventData MakeEvent(ushort[] b, int o)
        {
            return new LEventData()
            {
                FetchedIndex = b.ToUInt32(o),
                EventTime = Epoch.AddSeconds(b.ToUInt32(o + 2)).ToLocalTime(),
                EventType = (LEventType)b[o + 4],
                EventSource = (LEventSource)b[o + 5],
                Detail1 = b[o + 6],
                Detail2 = b[o + 7],
            };
        }
        #endregion
    }
}
