/*
 * Maps the main unit's RSTP bridge settings between StuffMainRstpSetup and a single read/write
 * brick, and supplies display text for two of its enums. MakeStuff decodes brick words 0 to 19
 * into a new object in property order, and FillData writes the same twenty words back from an
 * object. Both methods therefore share one index table that must stay aligned. The brick's read
 * and write blocks also serve as the backup and restore blocks.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    using System;
    using System.Collections.Generic;

    public static class StuffMainRstpSetupEx
    {
        /// <summary>
        /// Unnamed values fall out of the switch and are shown as the enum's text in single quotes;
        /// for example, a raw 7 shows as '7'.
        /// </summary>
        public static string ToDisplayString(this RootOrNot it)
        {
            switch (it)
            {
                case RootOrNot.NotRoot: return "Not Root Port";
                case RootOrNot.Root: return "Root Port";
            }
            return String.Format("'{0}'", it);
        }

        public static string ToDisplayString(this EdgePortOrNot it)
        {
            switch (it)
            {
                case EdgePortOrNot.NotEdgePort: return "Not Edge Port";
                case EdgePortOrNot.EdgePort: return "Edge Port";
            }
            return String.Format("'{0}'", it);
        }
    }

    /// <summary>
    /// Twenty settings whose declaration order matches brick words 0 to 19. The EnableState,
    /// RootOrNot and EdgePortOrNot properties are stored as raw ushort words.
    /// </summary>
    public class StuffMainRstpSetup
    {
        #region Attributes
        public EnableState Enable { get; set; }
        public ushort BridgePriority { get; set; }
        public ushort BridgeMaxAge { get; set; }
        public ushort BridgeHelloTime { get; set; }
        public ushort BridgeForwardDelay { get; set; }
        public ushort BridgeAgingValue { get; set; }
        public ushort BridgeDetectionTime { get; set; }
        public ushort TransitionToForwardTime { get; set; }
        public ushort TcTransmissionTime { get; set; }
        public ushort RecentBackupDelayTime { get; set; }
        public ushort TxHoldCount { get; set; }
        public ushort BroadcastIntensiveInterval { get; set; }
        public ushort BroadcastMaxPeriod { get; set; }
        public ushort ConnectionPollPeriod { get; set; }
        public EnableState SendBroadcastEnable { get; set; }
        public EnableState RootPortMonitoringEnable { get; set; }
        public EnableState SendTCEnable { get; set; }
        public EnableState FlushMacEnable { get; set; }
        public RootOrNot EraseAgedReceivedInformation { get; set; }
        public EdgePortOrNot AllowEdgePort { get; set; }
        #endregion
    }
    
    public sealed class BizMainRstpSetup : IBizGetter<StuffMainRstpSetup>, IBizSetter<StuffMainRstpSetup>, IBizBackup
    {
        #region Constructor with Block initialisations
        public BizMainRstpSetup()
        {
            // One brick covers every RSTP setting, and MakeStuff and FillData index its buffers
            // from word 0.
            _rwRstp = new ModbusBrickMainReadWrite(0, 3641, 21, 1);
        }
        #endregion

        #region IBizGetter Members
        /// <summary>
        /// Iterator over the brick's read blocks; its body runs again on every enumeration.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var rws = new[] {
            _rwRstp
        };
            foreach (ModbusBrickMainReadWrite rw in rws)
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var rws = new[] {
            _rwRstp
        };
            foreach (ModbusBrickMainReadWrite rw in rws)
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
        }
        #endregion

        #region Implement Backup / Restore Logic Block Members
        /// <summary>
        /// Backup hands out the brick's read block and restore hands out its write block. These are
        /// the same objects MakeStuff and FillData use, so they share the same buffers.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwRstp.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwRstp.BlockWrite;
        }
        #endregion

        #region ModbusBlockX Members
        private ModbusBrickMainReadWrite _rwRstp;
        #endregion

        #region MakeStuff / FillData
        public StuffMainRstpSetup MakeStuff()
        {
            StuffMainRstpSetup r = new StuffMainRstpSetup();
            // Enum casts keep unknown register values instead of rejecting them, and
            // ToDisplayString then shows such values quoted.
            r.Enable = (EnableState)(_rwRstp.BlockRead.Buffer[0 + 0]);
            r.BridgePriority = _rwRstp.BlockRead.Buffer[1];
            r.BridgeMaxAge = _rwRstp.BlockRead.Buffer[2];
            r.BridgeHelloTime = _rwRstp.BlockRead.Buffer[3];
            r.BridgeForwardDelay = _rwRstp.BlockRead.Buffer[4];
            r.BridgeAgingValue = _rwRstp.BlockRead.Buffer[5];
            r.BridgeDetectionTime = _rwRstp.BlockRead.Buffer[6];
            r.TransitionToForwardTime = _rwRstp.BlockRead.Buffer[7];
            r.TcTransmissionTime = _rwRstp.BlockRead.Buffer[8];
            r.RecentBackupDelayTime = _rwRstp.BlockRead.Buffer[9];
            r.TxHoldCount = _rwRstp.BlockRead.Buffer[10];
            r.BroadcastIntensiveInterval = _rwRstp.BlockRead.Buffer[11];
            r.BroadcastMaxPeriod = _rwRstp.BlockRead.Buffer[12];
            r.ConnectionPollPeriod = _rwRstp.BlockRead.Buffer[13];
            r.SendBroadcastEnable = (EnableState)(_rwRstp.BlockRead.Buffer[14]);
            r.RootPortMonitoringEnable = (EnableState)(_rwRstp.BlockRead.Buffer[15]);
            r.SendTCEnable = (EnableState)(_rwRstp.BlockRead.Buffer[16]);
            r.FlushMacEnable = (EnableState)(_rwRstp.BlockRead.Buffer[17]);
            // Word 18 is decoded as RootOrNot and word 19 as EdgePortOrNot, the two enums that
            // have display helpers above.
            r.EraseAgedReceivedInformation = (RootOrNot)(_rwRstp.BlockRead.Buffer[18]);
            r.AllowEdgePort = (EdgePortOrNot)(_rwRstp.BlockRead.Buffer[19]);

            return r;
        }

        /// <summary>
        /// Overwrites words 0 to 19 of the write buffer from every property; RSTP has no
        /// section-based partial write.
        /// </summary>
        public void FillData(StuffMainRstpSetup r)
        {
            _rwRstp.BlockWrite.Buffer[0] = (ushort)r.Enable;
            _rwRstp.BlockWrite.Buffer[1] = r.BridgePriority;
            _rwRstp.BlockWrite.Buffer[2] = r.BridgeMaxAge;
            _rwRstp.BlockWrite.Buffer[3] = r.BridgeHelloTime;
            _rwRstp.BlockWrite.Buffer[4] = r.BridgeForwardDelay;
            _rwRstp.BlockWrite.Buffer[5] = r.BridgeAgingValue;
            _rwRstp.BlockWrite.Buffer[6] = r.BridgeDetectionTime;
            _rwRstp.BlockWrite.Buffer[7] = r.TransitionToForwardTime;
            _rwRstp.BlockWrite.Buffer[8] = r.TcTransmissionTime;
            _rwRstp.BlockWrite.Buffer[9] = r.RecentBackupDelayTime;
            _rwRstp.BlockWrite.Buffer[10] = r.TxHoldCount;
            _rwRstp.BlockWrite.Buffer[11] = r.BroadcastIntensiveInterval;
            _rwRstp.BlockWrite.Buffer[12] = r.BroadcastMaxPeriod;
            _rwRstp.BlockWrite.Buffer[13] = r.ConnectionPollPeriod;
            _rwRstp.BlockWrite.Buffer[14] = (ushort)r.SendBroadcastEnable;
            _rwRstp.BlockWrite.Buffer[15] = (ushort)r.RootPortMonitoringEnable;
            _rwRstp.BlockWrite.Buffer[16] = (ushort)r.SendTCEnable;
            _rwRstp.BlockWrite.Buffer[17] = (ushort)r.FlushMacEnable;
            // Enum properties are cast straight to ushort, the inverse of MakeStuff's casts, so a
            // decode-then-encode round trip keeps the same numbers.
            _rwRstp.BlockWrite.Buffer[18] = (ushort)r.EraseAgedReceivedInformation;
            _rwRstp.BlockWrite.Buffer[19] = (ushort)r.AllowEdgePort;
        }
        #endregion
    }
}
