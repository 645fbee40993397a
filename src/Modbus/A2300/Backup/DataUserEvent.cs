using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Backup
{
    public class DataUserEvent
    {
        public List<ItemA2300UserDefinedEvent> Data { get; set; }
    }
}
