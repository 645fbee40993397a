using System;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Names the write section of a setting; WatchableSmart.GetFilter collects the sections of the
    /// edited settings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public sealed class SectionAttribute : Attribute
    {
        public SectionAttribute(A2500.SectionType section)
        {
            Section = section;
        }

        public SectionAttribute(A3700N.SectionType section)
        {
            Section = section;
        }

        public Enum Section { get; }
    }
}
