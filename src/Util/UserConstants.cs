namespace LanvoNix.Util
{
    public static class UserConstants
    {
        /// <summary>
        /// When true, crash logs are not written to files.
        /// </summary>
        public static bool Logless { get; set; }
    }
}
