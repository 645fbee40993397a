namespace LanvoNix.Modbus.A3300EN
{
    /// <summary>
    /// Takes the Stuff to write, then writes its registers to the client.
    /// </summary>
    public interface IBizSetter<in T>
    {
        void GetRegistersWrite(IModbus client);

        void FillData(T data);
    }
}
