/*
 * Writes measurement records to a file opened for appending and builds, for a record type, one
 * getter per chosen property. TryOpen opens the stream lazily and reuses it once open, Close
 * disposes it under _syncObject, and concrete subclasses supply TryAppend. MakeExprAll picks the
 * public properties whose MeasDefinitionAttribute domain is in an allowance list and
 * compiles-ready expressions that read each one as object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

using LanvoNix.Main.Meas;
using LanvoNix.View.A3700N.Measure.Recorder;

namespace LanvoNix.View.A2500.Measure.Recorder
{
    public abstract class ExprHandler
    {
        public const string COMMA = ",";

        public string FullPath { get; protected set; }
        protected FileStream _fs;

        public List<Domain> AllowanceInfo { get; protected set; }
        public List<Domain> AllowanceMeas { get; protected set; }

        public abstract bool TryAppend(object info, object data, Func<object, object> conv = null);

        public bool TryOpen()
        {
            // An already open stream counts as success, so repeated calls never reopen or truncate
            // it.
            if (_fs != null) return true;
            try
            {
                // Append mode creates the file if absent and writes at its end, while
                // FileShare.Read lets other readers open it during recording.
                _fs = new FileStream(FullPath, FileMode.Append, FileAccess.Write, FileShare.Read);
                return true;
            }
            catch
            {
                // Any failure leaves the stream null, so a later TryOpen can try again.
                _fs = null;
                return false;
            }
        }
        public void Close()
        {
            if (_fs != null)
            {
                // Close, dispose and clear happen together under _syncObject, so code taking the
                // same lock sees either an open stream or null.
                lock (_syncObject) { _fs.Close(); _fs.Dispose(); _fs = null; }
            }
        }
        protected readonly object _syncObject = new object();


        [Obsolete]
        protected static List<ExprTuple<T>> MakeExprAll<T>()
        {
            return typeof(T).GetProperties().Select(f => ExprTuple<T>.From(MakeExpr<T>(f.Name), null)).ToList();
        }

        protected static List<ExprTuple<T>> MakeExprAll<T>(List<Domain> allowance)
        {
            // A null allowance yields an empty list, not every property.
            if (allowance == null) return new List<ExprTuple<T>>();

            // Properties without MeasDefinitionAttribute, or whose Domain is outside the
            // allowance, are dropped; order follows GetProperties and each getter is paired with
            // the attribute's alternative name.
            List<ExprTuple<T>> result = typeof(T)
                .GetProperties()
                .Select(f => new
                {
                    f.Name,
                    Type = f.PropertyType,
                    Definition = f.GetCustomAttributes(false).OfType<MeasDefinitionAttribute>().FirstOrDefault(),
                })
                .Where(f => f.Definition != null && allowance.Contains(f.Definition.Domain))
                .Select(f => ExprTuple<T>.From(MakeExpr<T>(f.Name), f.Definition.GetNameAlternative()))
                .ToList()
                ;
            return result;
        }

        /// <summary>
        /// Builds data =&gt; (object)data.propName; Expression.Convert boxes value-type properties.
        /// </summary>
        private static Expression<Func<T, object>> MakeExpr<T>(string propName)
        {
            ParameterExpression arg = Expression.Parameter(typeof(T), "data");
            MemberExpression expr = Expression.PropertyOrField(arg, propName);
            UnaryExpression conv = Expression.Convert(expr, typeof(object));
            return Expression.Lambda<Func<T, object>>(conv, arg);
        }
    }
}
