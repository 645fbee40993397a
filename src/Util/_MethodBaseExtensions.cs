using System.Linq;
using System.Reflection;

namespace LanvoNix.Util
{
    public static class _MethodBaseExtensions
    {
        /// <summary>
        /// A readable signature, e.g. "Void LanvoNix.Program.Main(String[] argv)".
        /// </summary>
        public static string GetSignature(this MethodBase method)
        {
            if (method == null) return "(unknown)";
            var info = method as MethodInfo;
            var returnType = info != null ? info.ReturnType.Name + " " : string.Empty;
            var parameters = string.Join(", ", method.GetParameters().Select(p => p.ParameterType.Name + " " + p.Name));
            return string.Format("{0}{1}.{2}({3})", returnType, method.DeclaringType?.FullName, method.Name, parameters);
        }
    }
}
