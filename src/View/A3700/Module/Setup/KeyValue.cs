namespace LanvoNix.View.A3700.Module.Setup
{
    /// <summary>
    /// A key and its value, paired by Zip.
    /// </summary>
    public class KeyValue<TKey, TValue>
    {
        public TKey Key { get; set; }
        public TValue Value { get; set; }

        public KeyValue(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }
    }
}
