namespace LanvoNix.View.A3300E
{
    /// <summary>
    /// Whether anything changed, and the result of the writes.
    /// </summary>
    public class ChangeResult<TFlag, TRes>
    {
        public TFlag HasChange { get; private set; }
        public TRes Result { get; private set; }

        public ChangeResult(TFlag hasChange, TRes result)
        {
            HasChange = hasChange;
            Result = result;
        }
    }
}
