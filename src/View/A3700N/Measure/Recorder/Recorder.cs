/*
 * Appends measurement records to a CSV file, one row per call. ExprHandler holds the target path,
 * the lists of allowed Domain values and a FileStream that is opened lazily in append mode. Its
 * helpers use reflection to pick the properties that carry a MeasDefinitionAttribute with an
 * allowed Domain, and compile a boxed getter for each one into an ExprTuple. The two HandlerExpr
 * variants build these getter lists on their first append, write a header row once per instance,
 * then write one comma-joined row of converted values per call and flush it. Close releases the
 * stream, and the next append reopens it without writing the header again.
 */
using LanvoNix.Main.Meas;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.A3700N.Measure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Linq.Expressions;
using System.Reflection;

namespace LanvoNix.View.A3700N.Measure.Recorder
{
    /// <summary>
    /// Handler Appending of Expression into CSV File
    /// </summary>
    public abstract class ExprHandler
    {
        public string FullPath { get; protected set; }
        public List<Domain> AllowanceInfo { get; protected set; }
        public List<Domain> AllowanceMeas { get; protected set; }

        /// <summary>
        /// Null until TryOpen succeeds and null again after Close; every append writes through this
        /// one stream.
        /// </summary>
        protected FileStream _fs; // Recorder 전용이기 때문에 Stream 으로 처리

        /// <summary>
        /// The implementations return false rather than throwing when the arguments have the wrong
        /// type, the file cannot be opened or writing fails.
        /// </summary>
        public abstract bool TryAppend(object info, IStuff data, Func<object, object> conv = null);

        public bool TryOpen()
        {
            // An open stream is reused, so repeated appends do not reopen the file.
            if (_fs != null) return true;

            try
            {
                // FileMode.Append creates a missing file and puts writes at its end.
                // FileShare.Read lets other readers open the file while this handler holds it for
                // writing.
                _fs = new FileStream(FullPath, FileMode.Append, FileAccess.Write, FileShare.Read);
                return true;
            }
            catch { _fs = null; return false; }
        }

        public void Close()
        {
            if (_fs != null)
            {
                // The stream is closed and set to null inside the lock, so a later TryOpen opens a
                // fresh one.
                lock (_syncObject)
                {
                    _fs.Close();
                    _fs.Dispose();
                    _fs = null;
                }
            }
        }

        [Obsolete]
        protected static List<ExprTuple<T>> MakeExprAll<T>()
        {
            // Make Expr List
            var pool = typeof(T).GetProperties()
                .Select(f => ExprTuple<T>.From(MakeExpr<T>(f.Name)))
                .ToList();
            return pool;
        }

        /// <summary>
        /// Keeps only the properties of T that have a MeasDefinitionAttribute whose Domain is in
        /// allowance, in the order GetProperties returns them. Each kept column is named by the
        /// attribute's GetNameAlternative result. A null allowance gives an empty list, so that
        /// group adds no header cells and no row cells.
        /// </summary>
        protected static List<ExprTuple<T>> MakeExprAll<T>(List<Domain> allowance)
        {
            if (allowance == null) return new List<ExprTuple<T>>();

            var pool = typeof(T)
                .GetProperties()
                .Select(f => new
                {
                    PropertyName = f.Name,
                    PropertyType = f.PropertyType,
                    Definition = f.GetCustomAttributes(false)
                        .OfType<MeasDefinitionAttribute>()
                        .FirstOrDefault(),
                })
                .Where(f => (f.Definition != null) && allowance.Contains(f.Definition.Domain))
                .Select(f => ExprTuple<T>.From(MakeExpr<T>(f.PropertyName), f.Definition.GetNameAlternative()))
                .ToList();

            return pool;
        }

        protected readonly object _syncObject = new object();

        protected ExprHandler()
        {
        }

        /// <summary>
        /// Builds the lambda data =&gt; (object)data.propName. The Convert node boxes value-type
        /// properties, so every getter has the same Func&lt;T, object&gt; shape.
        /// </summary>
        private static Expression<Func<T, object>> MakeExpr<T>(string propName)
        {
            var srcParam = Expression.Parameter(typeof(T), "data");
            var getter = Expression.PropertyOrField(srcParam, propName);
            var conv = Expression.Convert(getter, typeof(object));

            Expression<Func<T, object>> expr = Expression.Lambda<Func<T, object>>(conv, srcParam);
            return expr;
        }

        /// <summary>
        /// Separator for cells in both the header row and the data rows.
        /// </summary>
        public const string COMMA = ",";
    }

    public sealed class HandlerExpr<TInfo, TData> : ExprHandler
        where TInfo : class
        where TData : StuffMeas
    {
        /// <summary>
        /// Both allowance lists are copied, so later changes to the caller's lists do not change
        /// the columns. Passing a null list makes the List constructor throw.
        /// </summary>
        public HandlerExpr(string path, List<Domain> meas, List<Domain> header)
        {
            this.FullPath = path;
            this.AllowanceMeas = new List<Domain>(meas);
            this.AllowanceInfo = new List<Domain>(header);
        }

        public override bool TryAppend(object objInfo, IStuff objData, Func<object, object> conv = null)
        {
            // The as casts give null on a type mismatch, and the method then returns false without
            // writing anything.
            TInfo info = objInfo as TInfo;
            TData data = objData as TData;

            if ((info != null) && (data != null))
                return TryAppend(info, data, conv);

            return false;
        }

        public bool TryAppend(TInfo info, TData data, Func<object, object> conv = null)
        {
            if (!TryOpen()) return false;

            // With no converter, each value is passed through unchanged and string.Join turns it
            // into text.
            if (conv == null) conv = f => f;

            try
            {
                // The getter lists are built once, on the first append or the first UpdateName
                // call, and reused for every later row.
                if (_pairInfo == null) _pairInfo = MakeExprAll<TInfo>(AllowanceInfo);
                if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

                var sw = new StreamWriter(_fs, System.Text.Encoding.UTF8);

                // The flag is cleared before the header is written, so the header is tried only
                // once per instance, even if this write throws or the file already holds rows.
                if (_isFirst)
                {
                    _isFirst = false;

                    var h1 = _pairInfo.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
                    var h2 = _pairData.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();

                    // Info columns come first, then measurement columns. Each column is named by
                    // its alternative name, or by its property name when there is none.
                    sw.WriteLine(string.Join(COMMA, h1.Concat(h2).ToArray()));
                }

                var v1 = _pairInfo.Select(expr => expr.Getter(info)).Select(conv).ToArray();
                var v2 = _pairData.Select(expr => expr.Getter(data)).Select(conv).ToArray();
                sw.WriteLine(string.Join(COMMA, v1.Concat(v2).ToArray()));
                // Flushing pushes the row into the FileStream now; the StreamWriter is not kept
                // between calls.
                sw.Flush();

                return true;
            }
            catch (Exception)
            {
                // Any failure while building getters, reading values or writing ends in false, and
                // the stream stays open.
                return false;
            }
        }

        /// <summary>
        /// Renames a measurement column, matched by property name. Only TData columns can be
        /// renamed, and the new name reaches the file only if it is set before the header is
        /// written.
        /// </summary>
        public void UpdateName(string propName, string nameAlternative)
        {
            if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

            var expr = _pairData.FirstOrDefault(f => f.PropertyName == propName);
            if (expr != null) expr.NameAlternative = nameAlternative;
        }

        private List<ExprTuple<TInfo>> _pairInfo;
        private List<ExprTuple<TData>> _pairData;
        private bool _isFirst = true;
    }

    public sealed class HandlerExpr<TData> : ExprHandler
        where TData : IStuff
    {
        public HandlerExpr(string path, List<Domain> meas)
        {
            this.FullPath = path;
            this.AllowanceMeas = new List<Domain>(meas);
        }

        public override bool TryAppend(object objInfo, IStuff objData, Func<object, object> conv = null)
        {
            TData data;

            // TData is constrained to an interface and may be a value type, so an is check and a
            // cast are used because as would not compile.
            if (objData is TData) data = (TData)objData;
            else return false;

            return TryAppend(data, conv);
        }

        /// <summary>
        /// Follows the same flow as the two-type handler but writes measurement columns only;
        /// AllowanceInfo stays unset.
        /// </summary>
        public bool TryAppend(TData data, Func<object, object> conv = null)
        {
            if (!TryOpen()) return false;

            if (conv == null) conv = f => f;

            try
            {
                if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

                var sw = new StreamWriter(_fs, System.Text.Encoding.UTF8);

                if (_isFirst)
                {
                    _isFirst = false;

                    var h = _pairData.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
                    sw.WriteLine(string.Join(COMMA, h));
                }

                var cells = _pairData.Select(expr => expr.Getter(data)).Select(conv).ToArray();
                sw.WriteLine(string.Join(COMMA, cells));
                sw.Flush();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void UpdateName(string propName, string nameAlternative)
        {
            if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

            var expr = _pairData.FirstOrDefault(f => f.PropertyName == propName);
            if (expr != null) expr.NameAlternative = nameAlternative;
        }

        private List<ExprTuple<TData>> _pairData;
        private bool _isFirst = true;
    }

    public class ExprTuple<T>
    {
        public Expression<Func<T, object>> Expression { get; private set; }
        public string PropertyName { get; private set; }
        public string NameAlternative { get; set; }
        public Func<T, object> Getter { get; private set; }

        private ExprTuple() { }

        /// <summary>
        /// The expression is compiled once here, and every row reuses Getter instead of compiling
        /// again.
        /// </summary>
        public static ExprTuple<T> From(Expression<Func<T, object>> expr, string nameAlternative = null)
        {
            return new ExprTuple<T>
            {
                Expression = expr,
                PropertyName = GetPropertyName(expr),
                NameAlternative = nameAlternative,
                Getter = expr.Compile(),
            };
        }
        /// <summary>
        /// Unwraps the boxing Convert node, then walks the member chain from the last access back
        /// toward the parameter, putting each parent name in front. For example, data =&gt;
        /// (object)data.A.B gives "B" and then "A.B". The walk stops at the first member that is
        /// not a property, and the result is null if the outermost member is a field.
        /// </summary>
        private static string GetPropertyName(Expression<Func<T, object>> expression)
        {
            var body = expression.Body as UnaryExpression;
            var operand = body == null ? expression.Body as MemberExpression : body.Operand as MemberExpression;

            string propertyName = null;

            while (operand != null)
            {
                PropertyInfo pi = operand.Member as PropertyInfo;
                if (pi == null) break;

                if (propertyName == null) propertyName = pi.Name;
                else propertyName = string.Format("{0}.{1}", pi.Name, propertyName);

                operand = operand.Expression as MemberExpression;
            }

            return propertyName;
        }
    }
}
