namespace LanvoNix.Modbus.A2500
{
    /// <summary>
    /// A setup section and the brick that carries it.
    /// </summary>
    public class Pair<TType, TMain>
    {
        public TType Type { get; private set; }
        public TMain Main { get; private set; }

        public Pair(TType type, TMain main)
        {
            Type = type;
            Main = main;
        }
    }
}
