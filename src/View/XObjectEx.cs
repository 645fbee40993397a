/*
 * Adds FitToRange, which passes an XObject's value through its converter's range fitting when that
 * converter implements IParseProviderFull.
 */
namespace LanvoNix.View
{
    using LanvoNix.View.Parsers;
    using System;

    public static class XObjectEx
    {
        /// <summary>
        /// The fitted value is assigned through Parameter, so the field becomes Changed only if its
        /// value moved, and force marks it Changed either way.
        /// </summary>
        public static void FitToRange(this XObject xo, bool force = false)
        {
            if ((xo != null) && ((xo.Converter != null) && (xo.Converter is IParseProviderFull)))
            {
                xo.Parameter = (xo.Converter as IParseProviderFull).FitToRangeHandler(xo.Parameter);
                if (force)
                {
                    xo.State = XObjectState.Changed;
                }
            }
        }
    }
}
