/*
 * Carries CM module details and derives a model string from core type, ZCT mounting and rated
 * current.
 */
using System;
using System.ComponentModel;

namespace LanvoNix.Modbus.A2500.Module
{
    public sealed class StuffUnitInfoCM:StuffUnitInfo
    {
        [DisplayName("Core Type")]
        public ModuleCoreType CoreType { get; set; }

        [DisplayName("ZCT Mounted")]
        public ModuleZctType ZCTMounted { get; set; }

        [DisplayName("Rating Current")]
        public ushort RatingCurrent { get; set; }

        /// <summary>
        /// Split core takes precedence over ZCT: a split-core module gives "CMS-", otherwise ZCT
        /// gives "CMZ-" and anything else gives "CM-". With RatingCurrent 100 the string ends in
        /// "-100A", and the middle part comes from ModuleTypeEx.ToModelString.
        /// </summary>
        public override string Model
        {
            get
            {
                if (CoreType == ModuleCoreType.SplitCore)
                {
                    return string.Format("CMS-{0}-{1}A", ModuleTypeEx.ToModelString(this.ModuleType), this.RatingCurrent);
                }
                else
                {
                    if (ZCTMounted == ModuleZctType.ZCT)
                    {
                        return string.Format("CMZ-{0}-{1}A", ModuleTypeEx.ToModelString(this.ModuleType), this.RatingCurrent);
                    }
                    else
                    {
                        return string.Format("CM-{0}-{1}A", ModuleTypeEx.ToModelString(this.ModuleType), this.RatingCurrent);
                    }
                }
            }
        }

    }
}
