namespace LanvoNix.View.A2300
{
    /// <summary>
    /// A row item with the address of its meter and the module it belongs to.
    /// </summary>
    public class AddressedSubunitItem<T, TAddr, TSubunit>
    {
        public T Item { get; }
        public TAddr Addr { get; }
        public TSubunit SubunitID { get; }

        public AddressedSubunitItem(T item, TAddr addr, TSubunit subunitID)
        {
            Item = item;
            Addr = addr;
            SubunitID = subunitID;
        }
    }
}
