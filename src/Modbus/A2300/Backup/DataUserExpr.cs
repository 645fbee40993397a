using LanvoNix.Modbus.A2300.UserExpr;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Backup
{
    public class DataUserExpr
    {
        public List<ItemA2300UserExpr> Data { get; set; }
    }
}
