/*
 * Wraps a module setup record for display, marking its identity fields as read-only with no
 * comparison, and sending all eleven energy counters through one shared converter. The setup
 * happens once, in the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Each XObject property stands for one field of the wrapped setup record, and its DisplayName
    /// sets the label shown for it.
    /// </summary>
    public class UnitCmControlSetupWatch : WatchableSmart<StuffUnitCmControlSetup>
    {
        #region Inherit From UnitCmControlSetup
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject FeederType { get; set; }

        [DisplayName("Wh Received")]
        public XObject AcEnergyPRec { get; set; }

        [DisplayName("Wh Delivered")]
        public XObject AcEnergyPDel { get; set; }

        [DisplayName("VARh Q1")]
        public XObject AcEnergyQ1 { get; set; }

        [DisplayName("VARh Q2")]
        public XObject AcEnergyQ2 { get; set; }

        [DisplayName("VARh Q3")]
        public XObject AcEnergyQ3 { get; set; }

        [DisplayName("VARh Q4")]
        public XObject AcEnergyQ4 { get; set; }

        [DisplayName("VAh")]
        public XObject AcEnergyS { get; set; }

        [DisplayName("Wh Received DC")]
        public XObject DcEnergyRec { get; set; }

        [DisplayName("Wh Delivered DC")]
        public XObject DcEnergyDel { get; set; }

        [DisplayName("Wh Received Real")]
        public XObject DcEnergyRealRec { get; set; }

        [DisplayName("Wh Delivered Real")]
        public XObject DcEnergyRealDel { get; set; }

        #endregion

        /// <summary>
        /// The body dereferences every property, so each must already hold an object when it runs.
        /// In C# only the base constructor runs before this body.
        /// </summary>
        public UnitCmControlSetupWatch()
        {
            // Identity fields are shown but cannot be edited.
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;

            // Identity fields show no comparison value beside them.
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;

            // A single provider instance is shared, so all eleven energy counters are converted
            // the same way.
            var provider = new View.Parsers.ProviderLongForEnergyV2();
            AcEnergyPRec.Converter = provider;
            AcEnergyPDel.Converter = provider;
            AcEnergyQ1.Converter = provider;
            AcEnergyQ2.Converter = provider;
            AcEnergyQ3.Converter = provider;
            AcEnergyQ4.Converter = provider;
            AcEnergyS.Converter = provider;
            DcEnergyRec.Converter = provider;
            DcEnergyDel.Converter = provider;
            DcEnergyRealRec.Converter = provider;
            DcEnergyRealDel.Converter = provider;   
        }
    }
}
