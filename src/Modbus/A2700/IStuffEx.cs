using System.Collections.Generic;
using System.Reflection;

namespace LanvoNix.Modbus.A2700
{
    public static class IStuffEx
    {
        private static readonly MethodInfo _memberwiseClone =
            typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// A shallow copy: setting a property of the copy leaves the source as it was; lists are
        /// shared.
        /// </summary>
        public static T Clone<T>(this T it) where T : IStuff
        {
            return (T)_memberwiseClone.Invoke(it, null);
        }

        /// <summary>
        /// The item as a sequence of one.
        /// </summary>
        public static IEnumerable<T> YieldItem<T>(this T it) where T : IStuff
        {
            yield return it;
        }
    }
}
