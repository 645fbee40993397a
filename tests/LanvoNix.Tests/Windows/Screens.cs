using System;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.Tests.Windows
{
    /// <summary>
    /// What the screen tests share: a screen's private member by name, and waiting, with the
    /// message loop running, until the screen has done what it was asked.
    /// </summary>
    internal static class Screens
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
                Application.DoEvents();
        }
    }
}
