namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// A section that could not be backed up, with the serializer's message.
    /// </summary>
    public class DataError
    {
        public SetupType Src { get; set; }
        public string Message { get; set; }

        public DataError() : this(SetupType.None, null) { }

        public DataError(SetupType src, string message)
        {
            Src = src;
            Message = message;
        }
    }
}
