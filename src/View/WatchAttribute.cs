using System;
using System.ComponentModel;

namespace LanvoNix.View
{
    /// <summary>
    /// Caption and position of a watched setting. It is a DisplayName, so the change lists take
    /// the caption from it when the setting has no bound control.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class WatchAttribute : DisplayNameAttribute
    {
        public WatchAttribute(string caption) : base(caption)
        {
        }

        public int Order { get; set; }
    }
}
