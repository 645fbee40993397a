/*
 * Shows the product code, serial number and PCB version of one sub-unit in a small panel with a
 * close button, and keeps it in step with a UnitSerialWatchLC. The constructor builds the controls
 * and then binds them to the watch's members, so the watch must exist before binding. Apply loads
 * a list of setup records into the watch and retitles the panel, and LastConfig hands the same
 * list back with any edits written into it.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitSerialSubviewLC : UserControl, IView<StuffUnitSerialNumberSetupLC, UnitSerialWatchLC>
    {
        #region Fields
        /// <summary>
        /// Set by Apply or the LastConfig setter; it is the list that later receives the user's
        /// edits.
        /// </summary>
        private List<StuffUnitSerialNumberSetupLC> _lastConfigItem;

        #endregion

        #region Implement Of IView
        ///////////////////////////////////////////////
        // Implement IView Interface (Strong-typing) //
        ///////////////////////////////////////////////
        public List<StuffUnitSerialNumberSetupLC> LastConfig
        {
            get
            {
                // Reading has a side effect: pending edits in the watch are written into the
                // stored list before it is returned, so each read reflects the current control
                // values.
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set { _lastConfigItem = value; }
        }

        public UnitSerialWatchLC ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        public ushort SubunitID { get; set; }
        #endregion

        private UnitSerialWatchLC _viewSource = new UnitSerialWatchLC();

        public UnitSerialSubviewLC()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the bindings take the controls it creates.
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            ///////////////////////////////////////////////////////////
            // Autommic Binding:: Input value is changed -> set property
            ///////////////////////////////////////////////////////////
            BizBinding.AddBindingsAlter( usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From( new ProviderViaFormat( _ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL ) ), false, _ConstantsSetup.TEXT_UNIT_ID, -1 );

            //////////////////////////////////////////////
            // Binding:: Specific
            //////////////////////////////////////////////
            var exprHelperTextBox =
                new List<ExpressionPair<UserTextBox>>
                {
                    new ExpressionPair<UserTextBox>( c => c.Text, i => i.Parameter, true, true ),
                    new ExpressionPair<UserTextBox>( c => c.BackColor, i => i.BackColor )
                };
            BizBinding.AddBindings<UserTextBox>( userTextBox1, _viewSource.ProductCode, exprHelperTextBox );
            // Serial number uses the standard "D6" format, so 42 is shown as 000042; the provider
            // is built with 0 and 999999.
            BizBinding.AddBindings<UserTextBox>( userTextBox2, _viewSource.SerialNumber, exprHelperTextBox, new ProviderUintFormat( 0u, 999999u, "D6" ) );
            BizBinding.AddBindings<UserTextBox>( userTextBox3, _viewSource.PcbVersion, exprHelperTextBox, new ProviderUshort() );

            var exprHelperLabel =
                new List<ExpressionPair<UserLabel>>
                {
                    new ExpressionPair<UserLabel>( c => c.BackColor, i => i.BackColor),
                };
            // Header labels bind only BackColor, to the same watch members as the text boxes, so
            // each label's color follows its field.
            BizBinding.AddBindings<UserLabel>( userShape1, _viewSource.ProductCode, exprHelperLabel, isReferenceControl: true );
            BizBinding.AddBindings<UserLabel>( userShape2, _viewSource.SerialNumber, exprHelperLabel, isReferenceControl: true );
            BizBinding.AddBindings<UserLabel>( userShape3, _viewSource.PcbVersion, exprHelperLabel, isReferenceControl: true );
        }

        ///////////////////////////////////////////////
        // Implement IView Interface (Strong-typing) //
        ///////////////////////////////////////////////
        public void Apply(List<StuffUnitSerialNumberSetupLC> data)
        {
            // Default used in the title when the list is empty or holds more than one record.
            var moduleType = ModuleTypeLC.A2750LC;

            // Empty or null input clears the watch and swaps in a new empty list, so LastConfig
            // then returns an empty list, not null.
            if ( data == null || data.Count <= 0 )
            {
                _viewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitSerialNumberSetupLC>();
            }
            else
            {
                // preserve current subuint ID
                if (data.Count == 1)
                {
                    // Only a single record sets the sub-unit ID and module type; with several, the
                    // previous SubunitID is kept and the title uses the default type.
                    SubunitID = data[0].SubunitID;
                    moduleType = data[0].ModuleType;
                }
                _viewSource.MergeChanges( data );
                _lastConfigItem = data;
            }

            // For example, one record of another module type puts that type's display string after
            // "Accura 2750" in the title.
            this.InvokeLocal( () => usTitle.Text = $"Accura 2750{StuffUnitInfoLCEx.ToDisplayString(moduleType)} Serial Number" );
        }

        /// <summary>
        /// Per-record updates are ignored; this view refreshes only through the list overload.
        /// </summary>
        public void Apply(StuffUnitSerialNumberSetupLC src, StuffUnitSerialNumberSetupLC prev)
        {
            // Nothing
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        private void ubClose_Click(object sender, System.EventArgs e)
        {
            // Hides the control without disposing it, so it can be shown again.
            Visible = false;
        }
    }
}
