using System;
using System.Linq;

namespace LanvoNix.Modbus.A2300.UserExpr
{
    public static class UserExprExtensions
    {
        /// <summary>
        /// The measured result: 8 bytes, high byte first, in the result's data type (DOUBLE64 is an
        /// IEEE-754 double).
        /// </summary>
        public static double GetValue(this MeasuredUserExpr it)
        {
            byte[] le = it.BytesValue.Take(8).Reverse().ToArray();
            return BitConverter.ToDouble(le, 0);
        }

        /// <summary>
        /// How many of the unit make one litre (US gallon and US oil barrel), so a value in unit A
        /// times B.ToUnitRatio() / A.ToUnitRatio() is the value in unit B.
        /// </summary>
        public static double ToUnitRatio(this UserExprVolumeType it)
        {
            switch (it)
            {
                case UserExprVolumeType.Millilitre: return 1000.0;
                case UserExprVolumeType.Litre: return 1.0;
                case UserExprVolumeType.CubicMetre: return 0.001;
                case UserExprVolumeType.CubicCentimetre: return 1000.0;
                case UserExprVolumeType.CubicInch: return 1.0 / 0.016387064;
                case UserExprVolumeType.CubicFoot: return 1.0 / 28.316846592;
                case UserExprVolumeType.Gallon: return 1.0 / 3.785411784;
                case UserExprVolumeType.Barrel: return 1.0 / 158.987294928;
                default: return 1.0;
            }
        }
    }
}
