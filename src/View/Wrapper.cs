/*
 * Pairs an address string with a data item of type T; the parameterless form gives an empty
 * address and T's default.
 */
namespace LanvoNix.View
{
    public class Wrapper<T>
    {
        public Wrapper() : this(string.Empty, default(T))
        {
        }

        public Wrapper(string ipAddr, T data)
        {
            this.IPAddress = ipAddr;
            this.Data = data;
        }

        public string IPAddress { get; set; }

        public T Data { get; set; }
    }
}
