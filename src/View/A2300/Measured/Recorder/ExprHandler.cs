/*
 * Writes measurement records to a file as comma-separated lines. HandlerExpr turns the public
 * properties of TInfo and TData that carry a MeasDefinitionAttribute with an allowed Domain into
 * getter expressions. On its first append it writes a header of their alternative names, then one
 * line per call with the info values followed by the data values. The file is opened lazily for
 * appending and stays open until Close. Every failure is reported as false rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured.Recorder
{
    public abstract class ExprHandler
    {
        public const string COMMA = ",";
        public string FullPath { get; protected set; }
        protected FileStream _fs;
        protected readonly object _syncObject = new object();
        public List<Domain> AllowanceInfo { get; protected set; }
        public List<Domain> AllowanceMeas { get; protected set; }
        /// <summary>
        /// An already open stream counts as success. Otherwise any exception from opening leaves
        /// _fs null and returns false, so a later call tries again.
        /// </summary>
        public bool TryOpen()
        {
            if (_fs != null) return true;

            try
            {
                // Append creates the file if it is missing and writes at its end. FileShare.Read
                // lets other processes read it while it is open.
                _fs = new FileStream(FullPath, FileMode.Append, FileAccess.Write, FileShare.Read);
                return true;
            }
            catch
            {
                _fs = null;
                return false;
            }
        }
        public void Close()
        {
            if (_fs != null)
            lock (_syncObject)
            {
                _fs.Close();
                _fs.Dispose();
                _fs = null;
            }
        }
        public abstract bool TryAppend(object info, IMeasured data, Func<object, object> conv = null);
        [Obsolete]
        protected static List<ExprTuple<T>> MakeExprAll<T>()
        {
            return typeof(T).GetProperties().Select(f => ExprTuple<T>.From(MakeExpr<T>(f.Name), null)).ToList();
        }
        /// <summary>
        /// The order of the columns follows the order of GetProperties. The header name of each
        /// column comes from the attribute's GetNameAlternative.
        /// </summary>
        protected static List<ExprTuple<T>> MakeExprAll<T>(List<Domain> allowance)
        {
            // A null allowance gives no columns at all, rather than every property.
            if (allowance == null) return new List<ExprTuple<T>>();

            var exprAll = typeof(T).GetProperties()
                .Select(f => new { Name = f.Name, Type = f.PropertyType, Definition = f.GetCustomAttributes(false).OfType<MeasDefinitionAttribute>().FirstOrDefault() })
                .Where(f => f.Definition != null && allowance.Contains(f.Definition.Domain))
                .Select(f => ExprTuple<T>.From(MakeExpr<T>(f.Name), f.Definition.GetNameAlternative())).ToList();
            return exprAll;
        }
        /// <summary>
        /// Builds data =&gt; (object)data.propName, for example data =&gt; (object)data.Voltage.
        /// Convert boxes value-type properties.
        /// </summary>
        private static System.Linq.Expressions.Expression<Func<T, object>> MakeExpr<T>(string propName)
        {
            var parm = System.Linq.Expressions.Expression.Parameter(typeof(T), "data");
            var prop = System.Linq.Expressions.Expression.PropertyOrField(parm, propName);
            var conv = System.Linq.Expressions.Expression.Convert(prop, typeof(object));
            return System.Linq.Expressions.Expression.Lambda<Func<T, object>>(conv, parm);
        }
    }
    public sealed class HandlerExpr<TInfo, TData> : ExprHandler
        where TInfo : class
        where TData : IMeasured
    {
        /// <summary>
        /// Copies both lists, so later changes by the caller have no effect. A null list throws
        /// ArgumentNullException.
        /// </summary>
        public HandlerExpr(string path, List<Domain> meas, List<Domain> header)
        {
            FullPath = path;
            AllowanceMeas = new List<Domain>(meas);
            AllowanceInfo = new List<Domain>(header);
        }
        /// <summary>
        /// The header is written once per handler instance, even when appending to a file that
        /// already has content.
        /// </summary>
        bool _isFirst = true;
        List<ExprTuple<TInfo>> _pairInfo;
        List<ExprTuple<TData>> _pairData;
        public override bool TryAppend(object objInfo, IMeasured objData, Func<object, object> conv = null)
        {
            // A wrong runtime type returns false without opening the file.
            if (objInfo is TInfo && objData is TData)
            {
                var info = (TInfo)objInfo;
                var data = (TData)objData;
                return this.TryAppend(info, data, conv);
            }
            return false;
        }
        public bool TryAppend(TInfo info, TData data, Func<object, object> conv = null)
        {
            if (!TryOpen())
                return false;
            // With no converter, values are written as they are. The converter runs on every info
            // and data value before joining.
            if (conv == null) conv = f => f;

            try
            {
                // The column lists are built on the first append and reused afterwards, so the
                // allowance lists are read only once.
                if (_pairInfo == null) _pairInfo = MakeExprAll<TInfo>(AllowanceInfo);
                if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

                // The writer is not disposed because that would close _fs. Flush below pushes the
                // line into the stream instead.
                var sw = new StreamWriter(_fs, Encoding.UTF8);

                if (_isFirst)
                {
                    // The flag is cleared before writing, so a failed header write is not retried
                    // on the next call.
                    _isFirst = false;
                    var items = _pairInfo
                        .Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
                    var datas = _pairData
                        .Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
                    sw.WriteLine(string.Join(COMMA, items.Concat(datas).ToArray()));
                }

                var values = _pairInfo.Select(expr => expr.Getter(info)).Select(conv).ToArray();
                var dataValues = _pairData.Select(expr => expr.Getter(data)).Select(conv).ToArray();
                sw.WriteLine(string.Join(COMMA, values.Concat(dataValues).ToArray()));
                sw.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


    }
}
