using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// One custom event setup (index 0 to 15).
    /// </summary>
    public class StuffCustomEventSetup
    {
        public string IPAddress { get; set; }
        public ushort Index { get; set; }
        public CustomEventSourceType SourceType { get; set; }
        public StuffCustomModule ModuleSelection { get; set; }
        public CustomEventDetection EventType { get; set; }
        public CustomEventDataType DataType { get; set; }
        /// <summary> Register offset in the module's data, for the Etc source. </summary>
        public ushort DataOffset { get; set; }
        /// <summary> Phase, for every source but Etc. </summary>
        public CustomEventPhaseType DataPhase { get; set; }
        public ushort DelayMsec { get; set; }
        public float Threshold { get; set; }
        public float Hysteresis { get; set; }
        /// <summary> Floor of the measured value, used in Under detection. </summary>
        public float LowLimit { get; set; }
        public StuffCustomNotification NotificationSelection { get; set; }
        public byte[] Description { get; set; }
    }

    /// <summary>
    /// Registers placed by us (no other A3700N block uses 32001-32512): custom event n at
    /// 32001 + n * 32, 26 words used: source, module ID, CustomEventModuleType, detection, data
    /// type, data offset (Etc source) or phase (other sources), delay in ms, notification module
    /// ID, NotificationModuleType, notification DO channel, threshold, hysteresis and low limit
    /// (floats, 2 words each, high first), description (10 words, 20 bytes).
    /// </summary>
    public sealed class BizCustomEventSetup : IBizGetter<StuffCustomEventSetup>, IBizSetter<StuffCustomEventSetup>
    {
        public const ushort Count = 16;
        private const uint Size = 26;

        public ushort Index { get; private set; }

        private readonly ModbusBlockRead _rSetup;
        private readonly ModbusBlockWrite _wSetup;

        public BizCustomEventSetup(ushort index)
        {
            Index = index;
            _rSetup = new ModbusBlockRead(0, 32001u + index * 32u, Size);
            _wSetup = new ModbusBlockWrite(0, 32001u + index * 32u, Size);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rSetup;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            yield return _wSetup;
        }

        /// <summary>
        /// Word 5 is shared: the data offset for the Etc source, the phase for all others; the
        /// unused field reads as 0 (phase A).
        /// </summary>
        public StuffCustomEventSetup MakeStuff()
        {
            var b = _rSetup.Buffer;
            var it = new StuffCustomEventSetup
            {
                Index = Index,
                SourceType = (CustomEventSourceType)b[0],
                ModuleSelection = new StuffCustomModule(b[1], (CustomEventModuleType)b[2]),
                EventType = (CustomEventDetection)b[3],
                DataType = (CustomEventDataType)b[4],
                DelayMsec = b[6],
                NotificationSelection = new StuffCustomNotification(b[7], (NotificationModuleType)(short)b[8], b[9]),
                Threshold = b.ToFloat(10),
                Hysteresis = b.ToFloat(12),
                LowLimit = b.ToFloat(14),
                Description = b.ToByteArray(16, 10),
            };
            if (it.SourceType == CustomEventSourceType.Etc)
                it.DataOffset = b[5];
            else
                it.DataPhase = (CustomEventPhaseType)b[5];
            return it;
        }

        public void FillData(StuffCustomEventSetup r)
        {
            var b = _wSetup.Buffer;
            var module = r.ModuleSelection ?? new StuffCustomModule();
            var notification = r.NotificationSelection ?? new StuffCustomNotification();
            b[0] = (ushort)r.SourceType;
            b[1] = module.ID;
            b[2] = (ushort)module.Type;
            b[3] = (ushort)r.EventType;
            b[4] = (ushort)r.DataType;
            b[5] = r.SourceType == CustomEventSourceType.Etc ? r.DataOffset : (ushort)r.DataPhase;
            b[6] = r.DelayMsec;
            b[7] = notification.ID;
            b[8] = (ushort)notification.Type;
            b[9] = notification.Channel;
            IDeviceEx.ToUshortArray(r.Threshold, b, 10);
            IDeviceEx.ToUshortArray(r.Hysteresis, b, 12);
            IDeviceEx.ToUshortArray(r.LowLimit, b, 14);
            b.SetByteArray(16, 10, r.Description ?? new byte[0]);
        }
    }

    /// <summary>
    /// A module a custom event watches. The default is the main unit.
    /// </summary>
    public class StuffCustomModule
    {
        public ushort ID { get; set; } = _MyConstants.MAIN;
        public CustomEventModuleType Type { get; set; } = CustomEventModuleType.Main;

        public StuffCustomModule()
        {
        }

        public StuffCustomModule(ushort id, CustomEventModuleType type)
        {
            ID = id;
            Type = type;
        }

        public override bool Equals(object obj)
        {
            var r = obj as StuffCustomModule;
            return r != null && ID == r.ID && Type == r.Type;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode() ^ (Type.GetHashCode() << 8);
        }

        public override string ToString()
        {
            return ID == _MyConstants.MAIN ? _MyConstants.MAIN_TEXT : string.Format("[{0:D2}] {1}", ID, Type);
        }
    }

    /// <summary>
    /// The DO channel of a module that a custom event switches. The default is no notification.
    /// </summary>
    public class StuffCustomNotification
    {
        public ushort ID { get; set; }
        public NotificationModuleType Type { get; set; } = NotificationModuleType.NoUse;
        public ushort Channel { get; set; }

        public StuffCustomNotification()
        {
        }

        public StuffCustomNotification(ushort id, NotificationModuleType type, ushort channel)
        {
            ID = id;
            Type = type;
            Channel = channel;
        }

        /// <summary>
        /// One entry per DO channel of the module, 1 to GetChannelDOCount.
        /// </summary>
        public static IEnumerable<StuffCustomNotification> GetLIstStuffCustomNotification(ushort id, NotificationModuleType type)
        {
            return Enumerable.Range(1, type.GetChannelDOCount()).Select(f => new StuffCustomNotification(id, type, (ushort)f));
        }

        public override bool Equals(object obj)
        {
            var r = obj as StuffCustomNotification;
            return r != null && ID == r.ID && Type == r.Type && Channel == r.Channel;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode() ^ (Type.GetHashCode() << 8) ^ (Channel.GetHashCode() << 16);
        }

        /// <summary>
        /// As the event setup's DO labels: "[03] DO-5".
        /// </summary>
        public override string ToString()
        {
            return Type == NotificationModuleType.NoUse ? "No Use" : string.Format("[{0:D2}] {1}-{2}", ID, Type, Channel);
        }
    }

    /// <summary>
    /// The custom event setups with the modules and DO channels they can choose from.
    /// </summary>
    public class StuffCustomEventSetupCollection : StuffCustomEventModuleCollection
    {
        public List<StuffCustomEventSetup> Configs { get; set; } = new List<StuffCustomEventSetup>();
    }

    /// <summary>
    /// The modules and DO channels a custom event can choose from.
    /// </summary>
    public class StuffCustomEventModuleCollection
    {
        public List<StuffCustomModule> Modules { get; set; } = new List<StuffCustomModule>();
        public List<StuffCustomNotification> Notifications { get; set; } = new List<StuffCustomNotification>();
    }
}
