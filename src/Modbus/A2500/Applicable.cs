using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500
{
    /// <summary>
    /// A setup value with the sections of it to write.
    /// </summary>
    public class Applicable<T>
    {
        public T Stuff { get; set; }
        public List<SectionType> Sections { get; set; }

        public Applicable(T stuff, List<SectionType> sections)
        {
            this.Stuff = stuff;
            this.Sections = sections;
        }
    }

    public static class Applicable
    {
        public static Applicable<T> From<T>(T stuff, List<SectionType> sections)
        {
            return new Applicable<T>(stuff, sections);
        }
    }
}
