using System;
using System.Diagnostics;

namespace LanvoNix.Util
{
    /// <summary>
    /// The outcome of a call run through Try: IsValid is false when the call threw, and Error then
    /// holds the exception.
    /// </summary>
    public class AResult
    {
        public bool IsValid { get; protected set; }

        public Exception Error { get; protected set; }

        /// <summary>
        /// Runs the call and catches any exception into Error. With log set, the exception is
        /// written to the debug trace.
        /// </summary>
        public static AResult Try(Action action, bool log = true)
        {
            var result = new AResult();
            try
            {
                action();
                result.IsValid = true;
            }
            catch (Exception ex)
            {
                result.Error = ex;
                if (log) Log(ex);
            }
            return result;
        }

        public static AResult<T> Try<T>(Func<T> func, bool log = true)
        {
            var result = new AResult<T>();
            try
            {
                result.Data = func();
                result.IsValid = true;
            }
            catch (Exception ex)
            {
                result.Error = ex;
                if (log) Log(ex);
            }
            return result;
        }

        private static void Log(Exception ex)
        {
            Trace.WriteLine(string.Format("{0:HH:mm:ss.fff} {1}: {2}", DateTime.Now, ex.GetType(), ex.Message));
        }
    }

    public class AResult<T> : AResult
    {
        /// <summary>
        /// The value the call returned; default(T) when it threw.
        /// </summary>
        public T Data { get; internal set; }
    }
}
