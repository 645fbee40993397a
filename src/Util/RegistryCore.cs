using System.Reflection;
using Microsoft.Win32;

namespace LanvoNix.Util
{
    public static class RegistryCore
    {
        private const string OPERATOR = "Operator";

        /// <summary>
        /// The key is named after the program's assembly title, or its name when it has no title.
        /// </summary>
        private static string KeyPath
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                var title = assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;
                if (string.IsNullOrWhiteSpace(title)) title = assembly.GetName().Name;
                return @"Software\" + title;
            }
        }

        /// <summary>
        /// Writes the operator name to the current user's registry.
        /// </summary>
        public static void WriteOperator(string name)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(OPERATOR, name ?? string.Empty, RegistryValueKind.String);
            }
        }
    }
}
