namespace LanvoNix.Modbus.A2300.Config
{
    public interface ISubunitOptional
    {

    }
}
