/*
 * Loads a named DLL from the executable's folder and returns a new instance of the first exported
 * type that implements IMenuExtension for A2300. It returns null if the file is absent or loading
 * fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.Menu
{
    /// <summary>
    /// メニュー 拡張のためのヘルパークラス.
    /// </summary>
    public static class MenuInitializerEx
    {
        /// <summary>
        /// Extension of the menu 拡張メニュー を取得します。
        /// </summary>
        public static IMenuExtension<MenuTypeA2300, MenuConfigA2300> GetExtensions(string dllName)
        {
            var assm = AResult.Try(delegate ()
            {
                var dllPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), dllName);
                // A missing file gives null Data, so the method returns null.
                if (!File.Exists(dllPath))
                {
                    return null;
                }
                var arrBin = File.ReadAllBytes(dllPath);
                // The assembly is loaded from a byte array, so the file is not opened again after
                // ReadAllBytes.
                return Assembly.Load(arrBin);
            }, false);

            if (assm.IsValid && assm.Data != null)
            {
                var assembly = assm.Data;
                // The check matches only the exact closed generic interface.
                var lstAssyTypes = assembly.GetExportedTypes()
                    .Where(x => x.GetInterfaces().Contains(typeof(IMenuExtension<MenuTypeA2300, MenuConfigA2300>))).ToList();

                foreach (var type in lstAssyTypes)
                {
                    // Passing true lets a non-public parameterless constructor be used.
                    var extension = Activator.CreateInstance(type, true) as IMenuExtension<MenuTypeA2300, MenuConfigA2300>;
                    if (extension == null)
                    {
                        continue;
                    }

                    return extension;
                }
            }

            return null;
        }
    }
}
