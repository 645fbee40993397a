namespace LanvoNix.View.Parsers
{
    public static class SkipCompare
    {
        public static SkipCompare<T> From<T>(T provider) where T : IParseProvider
        {
            return new SkipCompare<T>(provider);
        }
    }
}
