/*
 * Describes a watch view over a StuffUnitCmSystemSetup through seven XObject fields. The
 * constructor marks the IP address, module ID and module type fields as display-only with no
 * comparison, and gives the three text fields a single shared encoding converter limited to 30
 * bytes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Module
{
    public class UnitCmSystemSetupWatch : WatchableSmart<StuffUnitCmSystemSetup>
    {
        public XObject IPAddress
        {
            get;
            set;
        }

        public XObject ModuleID
        {
            get;
            set;
        }

        public XObject ModuleType
        {
            get;
            set;
        }


        /// <summary>
        /// ModuleVoltage is the one field the constructor leaves at its defaults.
        /// </summary>
        public XObject ModuleVoltage
        {
            get;
            set;
        }

        [DisplayName("Device Name")]
        public XObject Name
        {
            get;
            set;
        }

        [DisplayName("Location")]
        public XObject Location
        {
            get;
            set;
        }

        [DisplayName("Description")]
        public XObject Description
        {
            get;
            set;
        }

        /// <summary>
        /// Each property is dereferenced here, so all must be non-null when this body runs, which
        /// in C# is after the base constructor; a null one throws NullReferenceException.
        /// </summary>
        public UnitCmSystemSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;

            // One converter instance serves all three text fields, so a later change to its
            // MaxBytes applies to each of them.
            ProviderEncoding converter = new ProviderEncoding();
            converter.MaxBytes = 30;
            Name.Converter = converter;
            Location.Converter = converter;
            Description.Converter = converter;
        }
    }
}
