/*
 * Wraps two Modbus CT configuration records in flat, editable objects. Their DisplayName and
 * Browsable attributes decide how a property grid labels or hides each value. Each wrapper is
 * filled only through its static From method, which copies the record field by field, and Make
 * turns it back into a newly built record. ConfigCTInterim1P3F maps one to one onto ConfigCT1P3F.
 * ConfigCTInterimVer2 serves both ConfigCT3P and ConfigCT1P and picks its behaviour from the
 * product type that SubunitType maps to, so SubunitType must be set before PhaseOrder is touched
 * or Make is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.View.A2300.Wide
{
    #region ConfigCtInterim

	/// <summary>
	/// Three-feeder editing copy of ConfigCT1P3F; every settable property has a same-named
	/// counterpart on the record, copied in by the private constructor and out again by Make.
	/// </summary>
	public sealed class ConfigCTInterim1P3F : ConfigCT
	{
        /// <summary>
        /// Recomputed from SubunitType on every read and has no setter, so neither the copy
        /// constructor nor Make carries it.
        /// </summary>
        [DisplayName("Model")]
        public string ModelName { get { return SubunitTypeTranslater.GetModelName(SubunitType); } }

        [DisplayName("Rating Current Fd.1 [A]")]
        public ushort NominalCurrent1st { set; get; }

        [DisplayName("Rating Current Fd.2 [A]")]
        public ushort NominalCurrent2nd { set; get; }

        [DisplayName("Rating Current Fd.3 [A]")]
        public ushort NominalCurrent3rd { set; get; }

        [DisplayName("TDD Reference Selection")]
        public TddSource TddSource { set; get; }

        [DisplayName("Leakage Current Threshold Fd.1 [mA]")]
        public ushort LeakageCurrentThreshold1st { set; get; }

        [DisplayName("Leakage Current Threshold Fd.2 [mA]")]
        public ushort LeakageCurrentThreshold2nd { set; get; }

        [DisplayName("Leakage Current Threshold Fd.3 [mA]")]
        public ushort LeakageCurrentThreshold3rd { set; get; }

        [DisplayName("Minimum Level of Measured Current [%]")]
        public ushort MinimumCurrent { set; get; }

        [DisplayName("Minimum Level of Measured Leakage Current [mA]")]
        public ushort MinimumZctCurrent { set; get; }

        [DisplayName("Leakage Alarm")]
        public EnableState LeakageAlarmEnable { set; get; }

        [DisplayName("DI Polarity")]
        public Polarity DIPolarity { set; get; }

        [DisplayName("DI Event")]
        public DigitalInputEvent DIEvent { set; get; }

        [DisplayName("Load Direction")]
        public LoadDirection LoadDirection { set; get; }

        [DisplayName("Load Connection Mode")]
        public LoadConnection LoadConnection { set; get; }

        [DisplayName("Phase Fd.1 ")]
        public PhaseOrderCT1P3F PhaseSelection1st { set; get; }

        [DisplayName("Phase Fd.2 ")]
        public PhaseOrderCT1P3F PhaseSelection2nd { set; get; }

        [DisplayName("Phase Fd.3 ")]
        public PhaseOrderCT1P3F PhaseSelection3rd { set; get; }

        /// <summary>
        /// Leaves every setting at its type default; only From fills the settings from a device
        /// record.
        /// </summary>
        public ConfigCTInterim1P3F()
        {
        }

        /// <summary>
        /// Private so that From is the single way to build a populated copy; it reads each property
        /// of data once and keeps no reference to the record afterwards.
        /// </summary>
        private ConfigCTInterim1P3F(ConfigCT1P3F data)
        {
            this.SubunitID = data.SubunitID;
            this.SubunitType = data.SubunitType;

            this.NominalCurrent1st = data.NominalCurrent1st;
            this.NominalCurrent2nd = data.NominalCurrent2nd;
            this.NominalCurrent3rd = data.NominalCurrent3rd;
            this.TddSource = data.TddSource;

            this.LeakageCurrentThreshold1st = data.LeakageCurrentThreshold1st;
            this.LeakageCurrentThreshold2nd = data.LeakageCurrentThreshold2nd;
            this.LeakageCurrentThreshold3rd = data.LeakageCurrentThreshold3rd;

            this.MinimumCurrent = data.MinimumCurrent;
            this.MinimumZctCurrent = data.MinimumZctCurrent;
            this.LeakageAlarmEnable = data.LeakageAlarmEnable;

            this.DIPolarity = data.DIPolarity;
            this.DIEvent = data.DIEvent;

            this.LoadDirection = data.LoadDirection;
            this.LoadConnection = data.LoadConnection;

            this.PhaseSelection1st = data.PhaseSelection1st;
            this.PhaseSelection2nd = data.PhaseSelection2nd;
            this.PhaseSelection3rd = data.PhaseSelection3rd;
        }

        /// <summary>
        /// Builds a fresh record from the current values, so edits made on this object reach a
        /// record only through the object returned here.
        /// </summary>
        public ConfigCT1P3F Make()
        {
            var data = new ConfigCT1P3F
            {
                SubunitID = this.SubunitID,
                SubunitType = this.SubunitType,

                NominalCurrent1st = this.NominalCurrent1st,
                NominalCurrent2nd = this.NominalCurrent2nd,
                NominalCurrent3rd = this.NominalCurrent3rd,
                TddSource = this.TddSource,

                LeakageCurrentThreshold1st = this.LeakageCurrentThreshold1st,
                LeakageCurrentThreshold2nd = this.LeakageCurrentThreshold2nd,
                LeakageCurrentThreshold3rd = this.LeakageCurrentThreshold3rd,

                MinimumCurrent = this.MinimumCurrent,
                MinimumZctCurrent = this.MinimumZctCurrent,
                LeakageAlarmEnable = this.LeakageAlarmEnable,

                DIPolarity = this.DIPolarity,
                DIEvent = this.DIEvent,

                LoadDirection = this.LoadDirection,
                LoadConnection = this.LoadConnection,

                PhaseSelection1st = this.PhaseSelection1st,
                PhaseSelection2nd = this.PhaseSelection2nd,
                PhaseSelection3rd = this.PhaseSelection3rd
            };

            return data;
        }

        /// <summary>
        /// Performs no check on data, so a null record fails inside the copy constructor on its
        /// first field access.
        /// </summary>
        public static ConfigCTInterim1P3F From(ConfigCT1P3F data)
        {
            return new ConfigCTInterim1P3F(data);
        }
    }

    /// <summary>
    /// One editing copy for both the three-phase record and the single-phase record. Mode, Phase1
    /// and Phase2 exist only in the three-phase form, where they are unpacked from and repacked
    /// into ModeAndPhase.
    /// </summary>
    public sealed class ConfigCTInterimVer2 : ConfigCT
	{
        [DisplayName("Model")]
        public string ModelName { get { return SubunitTypeTranslater.GetModelName(SubunitType); } }

        [DisplayName("CT Ratio")]
        public ushort CTRatio { set; get; }

        [DisplayName("Rating Current [A]")]
        public ushort RatingCurrent { set; get; }

        [DisplayName("TDD Reference Selection")]
        public TddSource TddSource { set; get; }

        [DisplayName("TDD Nominal Current [A]")]
        public ushort TddNominalCurrent { set; get; }

        [DisplayName("Leakage Current Threshold [mA]")]
        public ushort LeakageCurrentThreshold { set; get; }

        [DisplayName("Minimum Level of Measured Current [%]")]
        public ushort MinimumCurrent { set; get; }

        /// <summary>
        /// Hidden from the grid but still copied in and out, so its value survives an edit round
        /// trip unchanged.
        /// </summary>
        [Browsable(false)]
        public ushort MinimumPower { set; get; }

        [DisplayName("Current Direction")]
        public CurrentDirection CurrentDirection { set; get; }

        /// <summary>
        /// One grid entry that routes to PhaseOrder3P or PhaseOrder1P by product type, so the grid
        /// shows the phase-order enum that matches the device.
        /// </summary>
        [DisplayName("Phase Sequence")]
        public object PhaseOrder
        {
            set
            {
                var productType = SubunitTypeTranslater.GetProductType(SubunitType);
                switch (productType)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        {
                            // A value of the other phase-order type is dropped silently, and for
                            // product types outside the four listed cases the setter stores
                            // nothing.
                            if (value is PhaseOrderCT3P)
                                PhaseOrder3P = (PhaseOrderCT3P)value;
                        }
                        break;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        {
                            if (value is PhaseOrderCT1P)
                                PhaseOrder1P = (PhaseOrderCT1P)value;
                        }
                        break;
                }
            }

            get
            {
                var productType = SubunitTypeTranslater.GetProductType(SubunitType);
                switch (productType)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        return PhaseOrder3P;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        return PhaseOrder1P;
                }

                // Other product types read as null, which Make's as-casts later turn into the enum
                // default.
                return null;
            }
        }

        /// <summary>
        /// Backing store for PhaseOrder on CT3P and CT1P2F devices, hidden so the grid shows only
        /// the routed entry.
        /// </summary>
        [Browsable(false)]
        public PhaseOrderCT3P PhaseOrder3P { set; get; }

        [Browsable(false)]
        public PhaseOrderCT1P PhaseOrder1P { set; get; }

        /// <summary>
        /// Mode needs an explicit backing field because its setter also rewrites Phase1 and Phase2.
        /// </summary>
        [Browsable(false)]
        private ModeCT3P? _mode = null;

        [DisplayName("Mode")]
        public ModeCT3P? Mode
        {
            // Normalises the phase fields to what the mode uses. A null mode, _3Load or any
            // unlisted value clears both. The two-load and single-load modes keep only Phase1, and
            // _1P2F keeps both.
            set
            {
                _mode = value;

                if (value == null)
                {
                    Phase1 = Phase2 = null;
                }
                else
                {
                    switch (value.Value)
                    {
                        case ModeCT3P._2Load:
                        case ModeCT3P._1LoadLN:
                        case ModeCT3P._1LoadLL:
                            Phase2 = null;
                            // GetValueOrDefault keeps an existing choice and fills in the enum
                            // default only when the phase was null, so the grid always has a value
                            // to show for a phase the mode uses.
                            Phase1 = Phase1.GetValueOrDefault();
                            break;

                        case ModeCT3P._1P2F:
                            Phase2 = Phase2.GetValueOrDefault();
                            Phase1 = Phase1.GetValueOrDefault();
                            break;

                        case ModeCT3P._3Load:
                        default:
                            Phase1 = Phase2 = null;
                            break;
                    }
                }
            }

            get
            {
                return _mode;
            }
        }

        [DisplayName("Phase")]
        public PhaseCT3P? Phase1 { set; get; }

        [DisplayName("Phase 2nd")]
        public PhaseCT3P? Phase2 { set; get; }

        [DisplayName("ZCT Selection")]
        public ZctImpedanceCT? ZctImpedance { set; get; }

        [DisplayName("Leakage Alarm")]
        public EnableState LeakageAlarmEnable { set; get; }

        public ConfigCTInterimVer2()
        {
        }

        private ConfigCTInterimVer2(ConfigCT3P data)
        {
            this.SubunitID = data.SubunitID;
            this.SubunitType = data.SubunitType;

            this.CTRatio = data.CTRatio;
            this.RatingCurrent = data.RatingCurrent;
            this.TddSource = data.TddSource;
            this.TddNominalCurrent = data.TddNominalCurrent;
            this.LeakageCurrentThreshold = data.LeakageCurrentThreshold;
            this.MinimumCurrent = data.MinimumCurrent;

            this.MinimumPower = data.MinimumPower;

            this.CurrentDirection = data.CurrentDirection;

            // Mode is assigned first, so the decoded Phase1 and Phase2 overwrite whatever the Mode
            // setter filled in or cleared.
            this.Mode = data.ModeAndPhase.GetMode();
            this.Phase1 = data.ModeAndPhase.GetPhase();
            this.Phase2 = data.ModeAndPhase.GetPhase2nd();

            // Must follow the SubunitType assignment, because the PhaseOrder setter reads the
            // product type to choose a backing property and would otherwise route or drop the
            // value wrongly.
            this.PhaseOrder = data.PhaseOrder;
            this.LeakageAlarmEnable = data.LeakageAlarmEnable;

            // For CT1P2F products ZctImpedance stays null, and Make then writes the enum default
            // back.
            var productType = SubunitTypeTranslater.GetProductType(this.SubunitType);
            if (productType != ManagedSubunitType.CT1P2F)
            this.ZctImpedance = data.ZctImpedance;
        }

        /// <summary>
        /// The single-phase record carries no mode or phase, so all three stay null; assigning null
        /// to Mode alone would already clear both phases.
        /// </summary>
        private ConfigCTInterimVer2(ConfigCT1P data)
        {
            this.SubunitID = data.SubunitID;
            this.SubunitType = data.SubunitType;
            
            this.CTRatio = data.CTRatio;
            this.RatingCurrent = data.RatingCurrent;
            this.TddSource = data.TddSource;
            this.TddNominalCurrent = data.TddNominalCurrent;
            this.LeakageCurrentThreshold = data.LeakageCurrentThreshold;
            this.MinimumCurrent = data.MinimumCurrent;

            this.MinimumPower = data.MinimumPower;

            this.CurrentDirection = data.CurrentDirection;

            this.Mode = null;
            this.Phase1 = null;
            this.Phase2 = null;

            this.PhaseOrder = data.PhaseOrder;
            this.LeakageAlarmEnable = data.LeakageAlarmEnable;

            this.ZctImpedance = data.ZctImpedance;
        }

        public ConfigCT Make()
        {
            // The product type, not the record type From was given, decides which record comes
            // out.
            var productType = SubunitTypeTranslater.GetProductType(this.SubunitType);
            switch (productType)
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P2F:
                    {
                        // Mode is shifted left 16 bits, Phase2 left 8, and Phase1 sits in the low
                        // bits; a null part contributes zero. For example, a mode value of 2,
                        // Phase2 of 1 and Phase1 of 3 pack to 0x00020103.
                        uint ModeAndPhase = 0;
                        if (this.Mode != null) ModeAndPhase |= (uint)this.Mode << 16;
                        if (this.Phase2 != null) ModeAndPhase |= (uint)this.Phase2 << 8;
                        if (this.Phase1 != null) ModeAndPhase |= (uint)this.Phase1;
                        var convertMode = (ModeAndPhaseCT3P)ModeAndPhase;

                        // A packed value that is not a defined ModeAndPhaseCT3P member is replaced
                        // by Mode_3Load instead of being sent as an undefined enum value.
                        var modeCandidates = Enum.GetValues(typeof(ModeAndPhaseCT3P)).OfType<ModeAndPhaseCT3P>().ToList();
                        if (!modeCandidates.Contains((ModeAndPhaseCT3P)ModeAndPhase))
                            convertMode = ModeAndPhaseCT3P.Mode_3Load;

                        // A PhaseOrder of the wrong type or null, and a null ZctImpedance, become
                        // their enum defaults.
                        var data = new ConfigCT3P
                        {
                            SubunitID = this.SubunitID,
                            SubunitType = this.SubunitType,

                            CTRatio = this.CTRatio,
                            RatingCurrent = this.RatingCurrent,
                            TddSource = this.TddSource,
                            TddNominalCurrent = this.TddNominalCurrent,
                            LeakageCurrentThreshold = this.LeakageCurrentThreshold,
                            MinimumCurrent = this.MinimumCurrent,

                            MinimumPower = this.MinimumPower,

                            CurrentDirection = this.CurrentDirection,

                            PhaseOrder = (this.PhaseOrder as PhaseOrderCT3P?).GetValueOrDefault(),
                            ModeAndPhase = convertMode,
                            LeakageAlarmEnable = this.LeakageAlarmEnable,
                            ZctImpedance = this.ZctImpedance.GetValueOrDefault(),
                        };

                        return data;
                    }

                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                    {
                        var data = new ConfigCT1P
                        {
                            SubunitID = this.SubunitID,
                            SubunitType = this.SubunitType,

                            CTRatio = this.CTRatio,
                            RatingCurrent = this.RatingCurrent,
                            TddSource = this.TddSource,
                            TddNominalCurrent = this.TddNominalCurrent,
                            LeakageCurrentThreshold = this.LeakageCurrentThreshold,
                            MinimumCurrent = this.MinimumCurrent,

                            MinimumPower = this.MinimumPower,

                            CurrentDirection = this.CurrentDirection,

                            PhaseOrder = (this.PhaseOrder as PhaseOrderCT1P?).GetValueOrDefault(),
                            LeakageAlarmEnable = this.LeakageAlarmEnable,
                            ZctImpedance = this.ZctImpedance.GetValueOrDefault()
                        };

                        return data;
                    }
            }

            // Product types outside the four handled cases yield no record, and the caller
            // receives null.
            return null;
        }

        /// <summary>
        /// Chooses the constructor by the runtime type of data; any other ConfigCT subclass, or
        /// null, yields null.
        /// </summary>
        public static ConfigCTInterimVer2 From(ConfigCT data)
        {
            if (data is ConfigCT3P)
                return new ConfigCTInterimVer2((ConfigCT3P)data);
            else if (data is ConfigCT1P)
                return new ConfigCTInterimVer2((ConfigCT1P)data);

            return null;
        }
    }
    #endregion
}
