using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;

namespace LanvoNix.View.A2500.Measure.Peak
{
    internal static class _MethodsMeasPeak
    {
        /// <summary>
        /// Binds a feeder's phase (PhaseType) to a control property through format, for the
        /// phase-info bindings of MeasCm3PAc3FeederSubviewPeak, whose lambdas name no type.
        /// </summary>
        internal static void AddBindings<T, TDisplay>(this XObject dataSource, Expression<Func<T, object>> propertyName, T ctrl,
            Func<PhaseType, TDisplay> format) where T : Control
            => BizBinding.AddBindings<T, PhaseType, TDisplay>(dataSource, propertyName, ctrl, format);
    }
}
