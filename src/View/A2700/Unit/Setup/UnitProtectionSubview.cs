/*
 * A Windows Forms panel for viewing and editing a unit's protection settings, exposed through the
 * IViewGroup contract over a list of StuffUnitProtectionSetup items and a UnitProtectionWatch. The
 * constructor first builds the child controls and then runs the binding setup, and a
 * UnitProtectionWatch already exists from its field initializer by then. Within this code, edits
 * held by the watch are pushed into the configuration list only when LastConfig is read, because
 * its getter writes changes from the watch into the stored list before returning it. Reading
 * LastConfig therefore has a side effect, and the list a caller assigns is the same object that
 * later reads hand back.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitProtectionSubview : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        /// <summary>
        /// Holds the list most recently assigned through LastConfig; it is null until that
        /// assignment happens, and the getter passes it to WriteChangesTo as it stands.
        /// </summary>
        List<StuffUnitProtectionSetup> _lastConfigItem;

        /// <summary>
        /// Created eagerly, so ViewSource and LastConfig have an object to work with even when no
        /// caller assigns ViewSource; a later assignment replaces this instance, and LastConfig
        /// then uses the replacement.
        /// </summary>
        UnitProtectionWatch _viewSource = new UnitProtectionWatch();

        /// <summary>
        /// Input parsers for numeric settings; in each of the three, the argument 65535 equals
        /// ushort.MaxValue, the top of the unsigned 16-bit range.
        /// </summary>
        ProviderUshort _ppGrCtThreshold = new ProviderUshort(20, 65535);
        ProviderUshortExponent _ppIocrThreshold = new ProviderUshortExponent(0, 65535, 1);
        ProviderUshortExponent _ppFullLoad = new ProviderUshortExponent(0, 65535, 1);

        /// <summary>
        /// Starts null and stays that way unless components are added to it.
        /// </summary>
        IContainer components = null;

        /// <summary>
        /// The child controls follow one naming pattern: the us prefix marks labels and group
        /// titles, utb marks free-text inputs, and cbo marks drop-down choices. The part after the
        /// prefix pairs each label with its input, for example usJamFaultLevel with
        /// utbJamFaultLevel.
        /// </summary>
        UserButtonExit ubClose;
        UserMenuTitle usTop;
        UserGroupLabel usTitleGrzct;
        UserGroupLabel usTitleLsr;
        UserGroupLabel usTitleOcr;
        UserGroupLabel usTitleUcr;
        UserGroupLabel usTitleGrct;
        UserGroupLabel usTitleJam;
        UserGroupLabel usTitleThr;
        UserLabel usGrZctAlarmEnable;
        UserLabel usGrZctStartupDelay;
        UserLabel usGrZctStartup;
        UserLabel usGrZctFaultDelay;
        UserLabel usGrZctFaultLevel;
        UserLabel usGrZctAlarmLevel;
        UserLabel usGrZctFaultEnable;
        UserLabel usLsrFaultEnable;
        UserLabel usJamAlarmEnable;
        UserLabel usJamCalculationMethod;
        UserLabel usJamFaultDelay;
        UserLabel usJamFaultLevel;
        UserLabel usJamAlarmLevel;
        UserLabel usJamFaultEnable;
        UserLabel usJamAlarmDelay;
        UserLabel usGrZctAlarmDelay;
        UserLabel usGrCtAlarmEnable;
        UserLabel usGrCtStartupDelay;
        UserLabel usGrCtStartup;
        UserLabel usGrCtFaultDelay;
        UserLabel usGrCtFaultLevel;
        UserLabel usGrCtAlarmLevel;
        UserLabel usGrCtFaultEnable;
        UserLabel usUcrAlarmEnable;
        UserLabel usUcrFaultDelay;
        UserLabel usUcrFaultLevel;
        UserLabel usUcrAlarmLevel;
        UserLabel usUcrFaultEnable;
        UserLabel usGrCtAlarmDelay;
        UserLabel usUcrAlarmDelay;
        ComboBox cboGrZctStartup;
        ComboBox cboGrZctFaultEnable;
        ComboBox cboGrZctAlarmEnable;
        UserTextBox utbGrZctAlarmLevel;
        UserTextBox utbGrZctFaultLevel;
        UserTextBox utbGrZctFaultDelay;
        UserTextBox utbGrZctStartupDelay;
        UserLabel usThrFaultEnable;
        UserLabel usThrAlarmLevel;
        UserLabel usThrMotorClass;
        UserLabel usThrCoolingMode;
        ComboBox cboLsrFaultEnable;
        UserLabel usThrFaultResetTimeout;
        UserLabel usThrRestartLevel;
        UserTextBox utbJamAlarmLevel;
        UserLabel usThrPauseTime;
        ComboBox cboJamCalculationMethod;
        UserLabel usThrServiceFactor;
        ComboBox cboJamFaultEnable;
        UserLabel usThrUnbalanceFactor;
        ComboBox cboJamAlarmEnable;
        UserLabel usThrInputCurrent;
        UserTextBox utbJamFaultLevel;
        UserTextBox utbThrServiceFactor;
        UserTextBox utbThrUnbalanceFactor;
        UserTextBox utbJamFaultDelay;
        UserTextBox utbThrRestartLevel;
        UserLabel usThrAlarmEnable;
        UserTextBox utbThrPauseTime;
        ComboBox cboThrAlarmEnable;
        UserTextBox utbThrFaultResetTimeout;
        UserTextBox utbGrCtFaultLevel;
        UserTextBox utbThrAlarmLevel;
        UserTextBox utbThrMotorClass;
        UserTextBox utbGrCtAlarmLevel;
        ComboBox cboThrFaultEnable;
        UserTextBox utbGrCtFaultDelay;
        ComboBox cboThrCoolingMode;
        ComboBox cboGrCtStartup;
        ComboBox cboThrInputCurrent;
        UserTextBox utbGrCtStartupDelay;
        ComboBox cboGrCtFaultEnable;
        ComboBox cboGrCtAlarmEnable;
        ComboBox cboUcrFaultEnable;
        UserTextBox utbUcrAlarmLevel;
        ComboBox cboUcrAlarmEnable;
        UserTextBox utbUcrFaultLevel;
        UserTextBox utbUcrFaultDelay;
        UserTextBox utbJamAlarmDelay;
        UserTextBox utbGrZctAlarmDelay;
        UserTextBox utbGrCtAlarmDelay;
        UserTextBox utbUcrAlarmDelay;
        UserLabel usOcrFaultEnable;
        UserLabel usOcrAlarmLevel;
        UserLabel usOcrAlarmEnable;
        UserLabel usOcrFaultLevel;
        UserLabel usOcrFaultDelay;
        UserLabel usOcrAlarmDelay;
        ComboBox cboOcrFaultEnable;
        ComboBox cboOcrAlarmEnable;
        UserTextBox utbOcrFaultDelay;
        UserTextBox utbOcrAlarmDelay;
        UserTextBox utbOcrFaultLevel;
        UserTextBox utbOcrAlarmLevel;
        Panel panel1;
        ComboBox cboLsrAlarmEnable;
        UserLabel usLsrAlarmEnable;
        UserTextBox utbRatingCurrent;
        UserLabel usRatingCurrent;
        UserGroupLabel usTitleMisc;
        UserTextBox utbUbcrAlarmDelay;
        UserTextBox utbPocrAlarmLevel;
        ComboBox cboPocrCalculationMethod;
        ComboBox cboPocrFaultEnable;
        ComboBox cboPocrAlarmEnable;
        UserTextBox utbPocrFaultLevel;
        UserTextBox utbUbcrStartupDelay;
        UserTextBox utbPocrFaultDelay;
        UserTextBox utbUbcrFaultDelay;
        UserTextBox utbPocrStartupDelay;
        ComboBox cboPsrFaultEnable;
        UserTextBox utbUbcrFaultLevel;
        UserLabel usPsrFaultEnable;
        ComboBox cboUbcrCalculationMethod;
        UserTextBox utbUbcrAlarmLevel;
        ComboBox cboUbcrFaultEnable;
        ComboBox cboUbcrAlarmEnable;
        UserLabel usPocrAlarmEnable;
        UserLabel usPocrCalculationMethod;
        UserLabel usPocrStartupDelay;
        UserLabel usPocrFaultDelay;
        UserLabel usPocrFaultLevel;
        UserLabel usPocrAlarmLevel;
        UserLabel usPocrFaultEnable;
        UserLabel usUbcrAlarmDelay;
        UserLabel usUbcrAlarmLevel;
        UserLabel usUbcrFaultLevel;
        UserLabel usUbcrFaultDelay;
        UserLabel usUbcrStartupDelay;
        UserLabel usUbcrCalculationMethod;
        UserLabel usUbcrFaultEnable;
        UserLabel usUbcrAlarmEnable;
        UserGroupLabel usTitlePocr;
        UserGroupLabel usTitleUbcr;
        UserGroupLabel usTitlePsr;
        ComboBox cboLoadType;
        UserLabel usLoadType;
        UserTextBox utbIocrFaultDelay;
        UserTextBox utbIocrFaultLevel;
        ComboBox cboIocrFaultEnable;
        UserLabel usIocrFaultEnable;
        UserLabel usIocrFaultLevel;
        UserLabel usIocrFaultDelay;
        UserGroupLabel usTitleIocr;
        UserTextBox utbMcsFaultDelay;
        UserTextBox utbMcsFaultLevel;
        ComboBox cboMcsFaultEnable;
        UserLabel usMcsFaultEnable;
        UserLabel usMcsFaultLevel;
        UserLabel usMcsFaultDelay;
        UserGroupLabel usTitleMcs;
        UserTextBox utbLsrDelay;
        UserLabel usLsrDelay;
        UserTextBox utbLsrLevel;
        UserLabel usLsrLevel;
        UserTextBox utbFullLoadCurrent;
        UserLabel usFullLoadCurrent;
        ComboBox cboPsrRunEnable;
        UserTextBox utbPsrFaultLevel;
        UserTextBox utbPsrFaultDelay;
        UserLabel usPsrRunEnable;
        UserLabel usPsrFaultDelay;
        UserLabel usPsrFaultLevel;

        public List<StuffUnitProtectionSetup> LastConfig
        {
            // Calls WriteChangesTo on the current _viewSource before every return, so each read
            // hands back the list with the current watch values applied; two reads in a row call
            // it twice.
            get
            {
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            // Stores the reference itself with no copy, so the caller and this control share one
            // list object, and later reads of LastConfig pass that same object to WriteChangesTo.
            set { _lastConfigItem = value; }
        }

        public UnitProtectionWatch ViewSource
        {
            get { return _viewSource; }
            // Only assigns the field and does not run InitializeBinding again; LastConfig writes
            // from whichever instance is current when it is read.
            set { _viewSource = value; }
        }

        /// <summary>
        /// Get/set the subunit ID of this view
        /// </summary>
        public ushort SubunitID
        {
            // Auto-implemented with no initializer, so the value is 0 until a caller assigns one.
            get;
            set;
        }

        public UnitProtectionSubview()
        {
            // Controls are created before InitializeBinding runs, so the binding step finds the
            // control fields already filled in. _viewSource already holds its UnitProtectionWatch
            // here, because field initializers run before the constructor body.
            InitializeComponent();
            InitializeBinding();
        }
    }
}
