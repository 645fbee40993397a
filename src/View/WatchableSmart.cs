using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LanvoNix.Modbus;

namespace LanvoNix.View
{
    /// <summary>
    /// A Watchable whose edits can be written by section: each setting of T names its section
    /// through [Section(...)].
    /// </summary>
    public class WatchableSmart<T, TSection> : Watchable<T>
    {
        /// <summary>
        /// The sections of the settings whose value was edited (state Changed), each once, in
        /// property order. A setting of T without a Section attribute adds nothing.
        /// </summary>
        public List<TSection> GetFilter()
        {
            List<TSection> sections = new List<TSection>();
            foreach (PropertyInfo info in GetType().GetProperties())
            {
                XObject obj = info.GetValue(this, null) as XObject;
                if (obj == null || obj.State != XObjectState.Changed) continue;

                PropertyInfo infoData = typeof(T).GetProperty(info.Name);
                if (infoData == null) continue;

                sections.AddRange(infoData
                    .GetCustomAttributes(typeof(SectionAttribute), true)
                    .OfType<SectionAttribute>()
                    .Select(f => f.Section)
                    .OfType<TSection>());
            }
            return sections.Distinct().ToList();
        }
    }
}
