using System;

namespace LanvoNix.View
{
    /// <summary>
    /// Names the data member (and its sub-member) that a watched setting shows.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class WatchesAttribute : Attribute
    {
        public WatchesAttribute(string member, string sub)
        {
            Member = member;
            Sub = sub;
        }

        public string Member { get; }

        public string Sub { get; }
    }
}
