/*
 * Three ushort event category codes, numbered explicitly from 0 to 2.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public enum CategoryEventDCM : ushort
    {
        Event2Chnl_Volt     = 0,
        Event2Chnl_Curr     = 1,
        Event5Chnl_Common   = 2,
    }
}
