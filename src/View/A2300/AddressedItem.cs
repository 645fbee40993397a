namespace LanvoNix.View.A2300
{
    /// <summary>
    /// A row item with the address of the meter it was read from.
    /// </summary>
    public class AddressedItem<T, TAddr>
    {
        public T Item { get; }
        public TAddr Addr { get; }

        public AddressedItem(T item, TAddr addr)
        {
            Item = item;
            Addr = addr;
        }
    }
}
