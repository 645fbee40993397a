/*
 * Holds the setup settings for each kind of I/O module, with one class per module type deriving
 * from StuffModuleSetup. Each constructor stamps its class's ModuleType and creates empty channel
 * lists, so code that fills a setup can add channels straight away without null checks. Mixed
 * modules keep a separate list for each channel kind. The RTD setup also carries a sense object
 * and a temperature unit. A small watch class exposes the RTD sense type under a display name.
 */
using System.Collections.Generic;
using System.ComponentModel;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module
{
    public sealed class StuffModuleSetupDI : StuffModuleSetup
    {
        /// <summary>
        /// Browsable(false) keeps the channel list out of a PropertyGrid, so only the module-level
        /// fields are offered there for editing.
        /// </summary>
        [Browsable(false)]
        public List<StuffChannelDI> Channels { get; set; }

        public StuffModuleSetupDI()
        {
            this.ModuleType = ModuleType.DI;
            this.Channels = new List<StuffChannelDI>();

        }
    }

    public sealed class StuffModuleSetupDO : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelDO> Channels { get; set; }

        public StuffModuleSetupDO()
        {
            this.ModuleType = ModuleType.DO;
            this.Channels = new List<StuffChannelDO>();

        }
    }

    public sealed class StuffModuleSetupDIO : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelDI> Channels_DI { get; set; }
        /// <summary>
        /// The attribute on the previous line applies only to Channels_DI, so this list stays
        /// browsable in a PropertyGrid. The same holds for the second and third lists in the other
        /// mixed-module classes.
        /// </summary>
        public List<StuffChannelDO> Channels_DO { get; set; }

        public StuffModuleSetupDIO()
        {
            this.ModuleType = ModuleType.DIO;
            this.Channels_DI = new List<StuffChannelDI>();
            this.Channels_DO = new List<StuffChannelDO>();

        }
    }

    public sealed class StuffModuleSetupAI : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelAI> Channels { get; set; }

        public StuffModuleSetupAI()
        {
            this.ModuleType = ModuleType.AI;
            this.Channels = new List<StuffChannelAI>();

        }
    }

    public sealed class StuffModuleSetupAO : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelAO> Channels { get; set; }

        public StuffModuleSetupAO()
        {
            this.ModuleType = ModuleType.AO;
            this.Channels = new List<StuffChannelAO>();

        }
    }

    /// <summary>
    /// This class has the same shape as StuffModuleSetupA4D2. Only the ModuleType written by its
    /// constructor tells the two apart.
    /// </summary>
    public sealed class StuffModuleSetupA2D4 : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelAO> Channels_AO { get; set; }
        public List<StuffChannelDO> Channels_DO { get; set; }

        public StuffModuleSetupA2D4()
        {
            this.ModuleType = ModuleType.A2D4;
            this.Channels_AO = new List<StuffChannelAO>();
            this.Channels_DO = new List<StuffChannelDO>();

        }
    }

    public sealed class StuffModuleSetupA4D2 : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelAO> Channels_AO { get; set; }
        public List<StuffChannelDO> Channels_DO { get; set; }

        public StuffModuleSetupA4D2()
        {
            this.ModuleType = ModuleType.A4D2;
            this.Channels_AO = new List<StuffChannelAO>();
            this.Channels_DO = new List<StuffChannelDO>();

        }
    }

    public sealed class StuffModuleSetupELD : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelELD> Channels_ELD { get; set; }
        public List<StuffChannelDO> Channels_DO { get; set; }

        public StuffModuleSetupELD()
        {
            this.ModuleType = ModuleType.ELD;
            this.Channels_ELD = new List<StuffChannelELD>();
            this.Channels_DO = new List<StuffChannelDO>();

        }
    }

    public sealed class StuffModuleSetupRTD : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelRTD> Channels { get; set; }

        public StuffSenseRTD Sense { get; set; }
        /// <summary>
        /// The constructor does not assign this property, so it starts at the enum's default value
        /// until a caller sets it.
        /// </summary>
        public TempUnit TemperatureUnit { get; set; }


        public StuffModuleSetupRTD()
        {
            this.ModuleType = ModuleType.RTD;
            this.Channels = new List<StuffChannelRTD>();

            // Sense is created here so that readers of a new RTD setup never find it null.
            this.Sense = new StuffSenseRTD();

        }
    }

    public sealed class StuffModuleSetupDC : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelDC> Channels_DC { get; set; }
        public List<StuffChannelDI> Channels_DI { get; set; }
        public List<StuffChannelDO> Channels_DO { get; set; }

        /// <summary>
        /// The DC setup is the only one that holds three channel lists, and all three start empty.
        /// </summary>
        public StuffModuleSetupDC()
        {
            this.ModuleType = ModuleType.DC;
            this.Channels_DC = new List<StuffChannelDC>();
            this.Channels_DI = new List<StuffChannelDI>();
            this.Channels_DO = new List<StuffChannelDO>();
        }
    }

    /// <summary>
    /// Exposes the RTD sense type through the Type property, which a PropertyGrid labels "Sense
    /// Type".
    /// </summary>
    public class StuffSenseRTDWatch : Watchable<StuffSenseRTD>
    {
        [DisplayName("Sense Type")]
        public XObject Type { get; set; }
    }
}
