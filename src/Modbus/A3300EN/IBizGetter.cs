namespace LanvoNix.Modbus.A3300EN
{
    /// <summary>
    /// Reads its registers from the client, then makes the Stuff from what it read.
    /// </summary>
    public interface IBizGetter<out T>
    {
        void GetBlocksRead(IModbus client);

        T MakeStuff();
    }
}
