/*
 * Holds a shared power-factor provider, a factory that builds a view control for a measured
 * module, and a value type that identifies a module by its type and ID. The factory picks a
 * control by the module's type and fills it from the module before returning it. Types with no
 * dedicated view fall back to a dummy view tagged with that type. None and INVALID produce no
 * control, so callers must handle a null result.
 */
using System;

using LanvoNix.View.Parsers;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Measured
{
    /// <summary>
    /// 상수
    /// </summary>
    public static class _ConstantsMeas
    {
        /// <summary>
        /// 역률 설정
        /// </summary>
        public static readonly ProviderSinglePf ConvPowerFactor = new ProviderSinglePf { IsDevelop = false };
    }

    public static class IModuleEx
    {
        /// <summary>
        /// 로딩
        /// </summary>
        /// <param name="sub"></param>
        /// <returns></returns>
        internal static Control CreateControl(MeasuredDataModule sub)
        {
            // Each dedicated view is created and then given the module through RefreshData before
            // it is returned, so the caller gets a control that already shows the module's current
            // data.
            switch (sub.ModuleType)
            {
                case ModuleTypeInfo.DIO:    { var ret = new ViewSubDIO(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.DI:     { var ret = new ViewSubDI(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.DO:     { var ret = new ViewSubDO(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.AI:     { var ret = new ViewSubAI(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.AO:     { var ret = new ViewSubAO(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.A4D2:   { var ret = new ViewSubA4D2(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.A2D4:   { var ret = new ViewSubA2D4(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.DC:     { var ret = new ViewSubDC(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.RTD:    { var ret = new ViewSubRTD(); ret.RefreshData(sub); return ret; }
                case ModuleTypeInfo.ELD:    { var ret = new ViewSubELD(); ret.RefreshData(sub); return ret; }
                // None and INVALID return null rather than a control, so anything that adds the
                // result to a form or panel has to check for null first.
                case ModuleTypeInfo.None:
                case ModuleTypeInfo.INVALID:
                    return null;

                default:
                    {
                        // Any other type value gets a placeholder view, and ModuleType is assigned
                        // in the initializer so it is already set when RefreshData runs on the
                        // next line.
                        var ret = new ViewSubDummy() { ModuleType = sub.ModuleType };
                        ret.RefreshData(sub);
                        return ret;
                    }
            }
        }
    }

    /// <summary>
    /// 시스템의 AI 모듈 정보
    /// </summary>
    public class InfoModule : IEquatable<InfoModule>
    {
        /// <summary>
        /// 모듈 종류
        /// </summary>
        public ModuleTypeInfo ModuleType { get; set; }
        /// <summary>
        /// 모듈 ID
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// 생성
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        public InfoModule(ModuleTypeInfo type, ushort id)
        {
            this.ModuleType = type;
            this.ModuleID = id;
        }

        /// <summary>
        /// 비교
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(InfoModule other)
        {
            // A null argument is never equal, and both the ID and the type must match, so a DI
            // module with ID 3 is not equal to a DO module with ID 3.
            if (ReferenceEquals(other, null)) return false;
            if (this.ModuleID != other.ModuleID) return false;
            if (this.ModuleType != other.ModuleType) return false;
            return true;
        }

        /// <summary>
        /// 이름
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Shows the type's display string followed by the ID in brackets: if the type displays
            // as "DI" and the ID is 3, the result is "DI [3]".
            return string.Format("{0} [{1}]", ModuleType.ToDisplayString(), ModuleID);
        }
    }
}
