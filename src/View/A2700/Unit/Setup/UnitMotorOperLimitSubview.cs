/*
 * A Windows Forms subview edits one unit's motor limits. There are five groups (operating time,
 * non-operating time, starts count, average starting current and average starting time), and each
 * has an enable combo box plus one or two numeric boxes. The constructor builds the controls and
 * then binds each one to a matching item of the UnitMotorOperLimitWatch held in _viewSource. That
 * watch object is the state shared between the screen and the data. Apply pushes a list of
 * StuffUnitMaintenanceSetup records into the watch and remembers the list, and LastConfig later
 * writes the edits back into that same list. The close button and the explicit Visible property
 * only toggle visibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The attribute keeps this control out of the designer toolbox, so it is created and placed by
    /// code.
    /// </summary>
    [ToolboxItem(false)]    // http://stackoverflow.com/questions/7225477/how-to-stop-user-controls-from-appearing-in-the-toolbox-in-vs-2010
    public class UnitMotorOperLimitSubview : UserControl, IView<StuffUnitMaintenanceSetup, UnitMotorOperLimitWatch>
    {
        /// <summary>
        /// 마지막 Apply 입력값이 다시 호출되는 경우, 이전 입력값을 복원하면 계속 MergeChanges 처리를 해야하는데 이렇게 되면 이미 변경된
        /// 내역이 다시 설정되어서 변경됨을 제거할 수 없게 되므로, 따라서 이 항목을 뷰를 통해 변경 처리한 마지막 입력값은 유지하여
        /// MergeChanages 처리를 하지 않고 이 항목을 재활용하도록 함
        /// </summary>
        List<StuffUnitMaintenanceSetup> _lastConfigItem;
        /// <summary>
        /// Shown or hidden by ShowCloseButton; its click hides the whole subview.
        /// </summary>
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private UserLabel usOperatingTimeLimitEnable;
        private ComboBox cboOperatingTimeLimitEnable;
        private ComboBox cboAverageStartingCurrentLimitEnable;
        private UserLabel usAverageStartingCurrentLimitEnable;
        private UserLabel usOperatingTimeLimitLevel;
        private UserTextBox utbOperatingTimeLimitLevel;
        private UserLabel usNonOperatingTimeLimitEnable;
        private UserLabel usNonOperatingTimeLimitLevel;
        private ComboBox cboNonOperatingTimeLimitEnable;
        private UserTextBox utbNonOperatingTimeLimitLevel;
        private ComboBox cboStartCounterLimitEnable;
        private UserLabel usStartCounterLimitEnable;
        private UserTextBox utbStartCounterLimitLevel;
        private UserLabel usStartCounterLimitLevel;
        private UserLabel usAverageStartingCurrentLimitLevel;
        private UserLabel usAverageStartingCurrentLimitMinStartNumber;
        private UserTextBox utbAverageStartingCurrentLimitLevel;
        private UserTextBox utbAverageStartingCurrentLimitMinStartNumber;
        private UserLabel usAverageStartingTimeLimitEnable;
        private UserLabel usAverageStartingTimeLimitLevel;
        private UserLabel usAverageStartingTimeLimitMinStartNumber;
        private ComboBox cboAverageStartingTimeLimitEnable;
        private UserTextBox utbAverageStartingTimeLimitMinStartNumber;
        private UserTextBox utbAverageStartingTimeLimitLevel;
        /// <summary>
        /// Its Text is not fixed: InitializeBinding ties it to the watch's SubunitID item, so the
        /// designer text is replaced once that item is bound.
        /// </summary>
        private UserMenuTitle usTop;
        private Panel panel1;
        /// <summary>
        /// The Text of each group label is read in InitializeBinding and passed into the caption
        /// bindings, so editing these titles in the designer changes what those bindings receive.
        /// </summary>
        private UserGroupLabel usTitleOp;
        private UserGroupLabel usTitleCurr;
        private UserGroupLabel usTitleNonop;
        private UserGroupLabel usTitleStarts;
        private UserGroupLabel usTitleTime;
        // For designer
        public UnitMotorOperLimitSubview()
        {
            // Must run before InitializeBinding, which dereferences every control and reads the
            // group titles' Text set here.
            InitializeComponent();
            // UI Binding
            InitializeBinding();
        }
        /// <summary>
        /// UI와 Presentation간의 바인딩을 처리
        /// </summary>
        protected void InitializeBinding()
        {
            // Enum Type의 combobox는 DataSource를 ViewSource에 연결하고 이를 InitializeEnums에 연결한 다음 아래에서 다시 Text에 대한 바인딩이 이뤄져야 한다
            _ExtensionsView.InitializeEnums<EventEnable>(cboOperatingTimeLimitEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<EventEnable>(cboNonOperatingTimeLimitEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<EventEnable>(cboStartCounterLimitEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<EventEnable>(cboAverageStartingCurrentLimitEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<EventEnable>(cboAverageStartingTimeLimitEnable, f => f.ToString());
            // Title
            BizBinding.AddBindingsAlter(usTop
                    , _viewSource.SubunitID
                    , c => c.Text
                    , i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL))
                    , false, _ConstantsSetup.TEXT_UNIT_ID);
            // Each enable combo box is bound twice to one item: SelectedValue to the item's
            // Parameter and BackColor to the item's BackColor, so the item's color state shows on
            // the editor itself.
            BizBinding.AddBindings(cboOperatingTimeLimitEnable, _viewSource.OperatingTimeLimitEnable, new List<ExpressionPair <ComboBox>>()
                {
                    new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, false), new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
                });
            // Level boxes bind Text to Parameter and get a ProviderUshort with bounds; 1 and 60000
            // here, the same pair used for non-operating time, starts count and both
            // minimum-starts boxes.
            BizBinding.AddBindings(utbOperatingTimeLimitLevel, _viewSource.OperatingTimeLimitLevel, new List<ExpressionPair<UserTextBox>>()
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true), new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
                }, new ProviderUshort(1, 60000));
            BizBinding.AddBindings(cboNonOperatingTimeLimitEnable, _viewSource.NonOperatingTimeLimitEnable, new List<ExpressionPair <ComboBox>>()
                {
                    new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, false), new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
                });
            BizBinding.AddBindings(utbNonOperatingTimeLimitLevel, _viewSource.NonOperatingTimeLimitLevel, new List<ExpressionPair<UserTextBox>>()
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true), new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
                }, new ProviderUshort(1, 60000));
            BizBinding.AddBindings(cboStartCounterLimitEnable, _viewSource.StartsCountLimitEnable, new List<ExpressionPair <ComboBox>>()
                {
                    new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, false), new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
                });
            BizBinding.AddBindings(utbStartCounterLimitLevel, _viewSource.StartsCountLimitLevel, new List<ExpressionPair<UserTextBox>>()
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true), new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
                }, new ProviderUshort(1, 60000));
            BizBinding.AddBindings(cboAverageStartingCurrentLimitEnable, _viewSource.AverageStartingCurrentLimitEnable, new List<ExpressionPair<ComboBox>>()
                {
                    new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, false), new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
                });
            // This is the only box whose lower bound is above 1: 200 to 1000, next to the caption
            // in %FLC.
            BizBinding.AddBindings(utbAverageStartingCurrentLimitLevel, _viewSource.AverageStartingCurrentLimitLevel, new List<ExpressionPair<UserTextBox>>()
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true), new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
                }, new ProviderUshort(200, 1000));
            BizBinding.AddBindings(utbAverageStartingCurrentLimitMinStartNumber, _viewSource.AverageStartingCurrentLimitMinStartNumber, new List<ExpressionPair<UserTextBox>>()
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true), new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
                }, new ProviderUshort(1, 60000));
            BizBinding.AddBindings(cboAverageStartingTimeLimitEnable, _viewSource.AverageStartingTimeLimitEnable, new List<ExpressionPair<ComboBox>>()
                {
                    new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, false), new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
                });
            // The limit time in seconds gets the tightest range on this view, 1 to 100.
            BizBinding.AddBindings(utbAverageStartingTimeLimitLevel, _viewSource.AverageStartingTimeLimitLevel, new List<ExpressionPair<UserTextBox>>()
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true), new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
                }, new ProviderUshort(1, 100));
            BizBinding.AddBindings(utbAverageStartingTimeLimitMinStartNumber, _viewSource.AverageStartingTimeLimitMinStartNumber, new List<ExpressionPair<UserTextBox>>()
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true), new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
                }, new ProviderUshort(1, 60000));

            // Caption labels bind only BackColor, to the same item as their editor, so caption and
            // editor change color together; no provider is given, and true plus the group title's
            // Text fill the last two arguments.
            BizBinding.AddBindings(usOperatingTimeLimitEnable, _viewSource.OperatingTimeLimitEnable, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleOp.Text);
            BizBinding.AddBindings(usOperatingTimeLimitLevel, _viewSource.OperatingTimeLimitLevel, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleOp.Text);
            BizBinding.AddBindings(usNonOperatingTimeLimitEnable, _viewSource.NonOperatingTimeLimitEnable, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleNonop.Text);
            BizBinding.AddBindings(usNonOperatingTimeLimitLevel, _viewSource.NonOperatingTimeLimitLevel, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleNonop.Text);
            BizBinding.AddBindings(usStartCounterLimitEnable, _viewSource.StartsCountLimitEnable, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleStarts.Text);
            BizBinding.AddBindings(usStartCounterLimitLevel, _viewSource.StartsCountLimitLevel, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleStarts.Text);
            BizBinding.AddBindings(usAverageStartingCurrentLimitEnable, _viewSource.AverageStartingCurrentLimitEnable, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleCurr.Text);
            BizBinding.AddBindings(usAverageStartingCurrentLimitLevel, _viewSource.AverageStartingCurrentLimitLevel, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleCurr.Text);
            BizBinding.AddBindings(usAverageStartingCurrentLimitMinStartNumber, _viewSource.AverageStartingCurrentLimitMinStartNumber, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleCurr.Text);
            BizBinding.AddBindings(usAverageStartingTimeLimitEnable, _viewSource.AverageStartingTimeLimitEnable, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleTime.Text);
            BizBinding.AddBindings(usAverageStartingTimeLimitLevel, _viewSource.AverageStartingTimeLimitLevel, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleTime.Text);
            BizBinding.AddBindings(usAverageStartingTimeLimitMinStartNumber, _viewSource.AverageStartingTimeLimitMinStartNumber, new List<ExpressionPair<UserLabel>>()
                {
                   new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false)
                }, null, true, usTitleTime.Text);
        }
        /// <summary>
        /// View에 데이터를 적용하며, 변경 내역은 MergeChanges 처리를 한다
        /// </summary>
        /// <param name="data">적용할 데이터</param>
        public void Apply(List<StuffUnitMaintenanceSetup> data)
        {
            // Null and an empty list are handled alike: the watch drops its pending changes and
            // the remembered list becomes a new empty list rather than null, so LastConfig
            // afterwards works on an empty list.
            if (data == null || data.Count <= 0)
            {
                _viewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitMaintenanceSetup>();
            }
            else
            {
                // 유닛일경우 변경될 수 있으여 항상 업데이트 시킴
                if(data.Count == 1)
                    SubunitID = data[0].SubunitID;
                // The caller's list itself is stored next, not a copy, so a later LastConfig read
                // writes edits into the caller's records; with more than one record SubunitID
                // keeps its previous value.
                _viewSource.MergeChanges(data, null);
                _lastConfigItem = data;
            }
        }
        /// <summary>
        /// Does nothing; neither the watch nor the remembered list changes, so only the list
        /// overload updates this view.
        /// </summary>
        public void Apply(StuffUnitMaintenanceSetup src, StuffUnitMaintenanceSetup prev)
        {
            // the operation is not available
        }
        /// <summary>
        /// Reading has a side effect: the getter first copies the watch's current edits into the
        /// remembered list and then returns that same list. The list is null until Apply or the
        /// setter runs. The setter swaps the list without merging it into the watch, so the
        /// controls keep showing the earlier values.
        /// </summary>
        public List<StuffUnitMaintenanceSetup> LastConfig
        {
            get
            {
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set { _lastConfigItem = value; }
        }
        /// <summary>
        /// The bindings created in the constructor point at items of the watch present at that
        /// time; this setter only swaps the reference that Apply and LastConfig use.
        /// </summary>
        public UnitMotorOperLimitWatch ViewSource { get { return _viewSource; }
            set { _viewSource = value; } }
        /// <summary>
        /// Assigned by Apply only for a single-record list; it is a separate value from the watch's
        /// SubunitID item that drives the title text.
        /// </summary>
        public ushort SubunitID { get; set; }
        public void ShowCloseButton(bool isVisible)
        {
            // Affects only the button; the subview's own visibility is untouched.
            ubClose.Visible = isVisible;
        }


        /// <summary>
        /// Field initializers run before the constructor body, so InitializeBinding always finds an
        /// instance here to bind against.
        /// </summary>
        private UnitMotorOperLimitWatch _viewSource = new UnitMotorOperLimitWatch();

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Hides rather than disposes, so setting Visible back to true shows the same controls,
            // bindings and watch again.
            Visible = false;
        }

        #region -- Designer Generated Code --
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the child controls are disposed by
            // base.Dispose as part of the control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Lays out five stacked groups inside panel1, at y 5, 79, 153, 227 and 326. The taller
        /// current and time groups (height 89) hold a second row for the minimum starts number.
        /// Within each row the caption sits at x 19 or 194 and the editor at x 109 or 284. Tab
        /// indices run top to bottom and left to right. panel1 is docked Fill and added before the
        /// Top-docked title, so it takes the area left below that title.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboOperatingTimeLimitEnable = new System.Windows.Forms.ComboBox();
            this.cboAverageStartingCurrentLimitEnable = new System.Windows.Forms.ComboBox();
            this.cboNonOperatingTimeLimitEnable = new System.Windows.Forms.ComboBox();
            this.cboStartCounterLimitEnable = new System.Windows.Forms.ComboBox();
            this.cboAverageStartingTimeLimitEnable = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.utbAverageStartingTimeLimitLevel = new UserTextBox();
            this.utbAverageStartingCurrentLimitLevel = new UserTextBox();
            this.utbAverageStartingTimeLimitMinStartNumber = new UserTextBox();
            this.utbAverageStartingCurrentLimitMinStartNumber = new UserTextBox();
            this.usAverageStartingTimeLimitMinStartNumber = new UserLabel();
            this.usAverageStartingCurrentLimitMinStartNumber = new UserLabel();
            this.usAverageStartingTimeLimitLevel = new UserLabel();
            this.usAverageStartingCurrentLimitLevel = new UserLabel();
            this.usAverageStartingTimeLimitEnable = new UserLabel();
            this.usAverageStartingCurrentLimitEnable = new UserLabel();
            this.utbStartCounterLimitLevel = new UserTextBox();
            this.usStartCounterLimitEnable = new UserLabel();
            this.usStartCounterLimitLevel = new UserLabel();
            this.usTitleStarts = new UserGroupLabel();
            this.usOperatingTimeLimitEnable = new UserLabel();
            this.usOperatingTimeLimitLevel = new UserLabel();
            this.utbOperatingTimeLimitLevel = new UserTextBox();
            this.usTitleOp = new UserGroupLabel();
            this.utbNonOperatingTimeLimitLevel = new UserTextBox();
            this.usNonOperatingTimeLimitEnable = new UserLabel();
            this.usNonOperatingTimeLimitLevel = new UserLabel();
            this.usTitleNonop = new UserGroupLabel();
            this.usTitleTime = new UserGroupLabel();
            this.usTitleCurr = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboOperatingTimeLimitEnable
            // 
            this.cboOperatingTimeLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOperatingTimeLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOperatingTimeLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboOperatingTimeLimitEnable.FormattingEnabled = true;
            this.cboOperatingTimeLimitEnable.ItemHeight = 16;
            this.cboOperatingTimeLimitEnable.Location = new System.Drawing.Point(109, 38);
            this.cboOperatingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboOperatingTimeLimitEnable.Name = "cboOperatingTimeLimitEnable";
            this.cboOperatingTimeLimitEnable.Size = new System.Drawing.Size(75, 22);
            this.cboOperatingTimeLimitEnable.TabIndex = 4;
            // 
            // cboAverageStartingCurrentLimitEnable
            // 
            this.cboAverageStartingCurrentLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAverageStartingCurrentLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAverageStartingCurrentLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboAverageStartingCurrentLimitEnable.FormattingEnabled = true;
            this.cboAverageStartingCurrentLimitEnable.ItemHeight = 16;
            this.cboAverageStartingCurrentLimitEnable.Location = new System.Drawing.Point(109, 260);
            this.cboAverageStartingCurrentLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboAverageStartingCurrentLimitEnable.Name = "cboAverageStartingCurrentLimitEnable";
            this.cboAverageStartingCurrentLimitEnable.Size = new System.Drawing.Size(75, 22);
            this.cboAverageStartingCurrentLimitEnable.TabIndex = 22;
            // 
            // cboNonOperatingTimeLimitEnable
            // 
            this.cboNonOperatingTimeLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboNonOperatingTimeLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNonOperatingTimeLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboNonOperatingTimeLimitEnable.FormattingEnabled = true;
            this.cboNonOperatingTimeLimitEnable.ItemHeight = 16;
            this.cboNonOperatingTimeLimitEnable.Location = new System.Drawing.Point(109, 112);
            this.cboNonOperatingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboNonOperatingTimeLimitEnable.Name = "cboNonOperatingTimeLimitEnable";
            this.cboNonOperatingTimeLimitEnable.Size = new System.Drawing.Size(75, 22);
            this.cboNonOperatingTimeLimitEnable.TabIndex = 10;
            // 
            // cboStartCounterLimitEnable
            // 
            this.cboStartCounterLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStartCounterLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartCounterLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStartCounterLimitEnable.FormattingEnabled = true;
            this.cboStartCounterLimitEnable.ItemHeight = 16;
            this.cboStartCounterLimitEnable.Location = new System.Drawing.Point(109, 186);
            this.cboStartCounterLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboStartCounterLimitEnable.Name = "cboStartCounterLimitEnable";
            this.cboStartCounterLimitEnable.Size = new System.Drawing.Size(75, 22);
            this.cboStartCounterLimitEnable.TabIndex = 15;
            // 
            // cboAverageStartingTimeLimitEnable
            // 
            this.cboAverageStartingTimeLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAverageStartingTimeLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAverageStartingTimeLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboAverageStartingTimeLimitEnable.FormattingEnabled = true;
            this.cboAverageStartingTimeLimitEnable.ItemHeight = 16;
            this.cboAverageStartingTimeLimitEnable.Location = new System.Drawing.Point(109, 359);
            this.cboAverageStartingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboAverageStartingTimeLimitEnable.Name = "cboAverageStartingTimeLimitEnable";
            this.cboAverageStartingTimeLimitEnable.Size = new System.Drawing.Size(75, 22);
            this.cboAverageStartingTimeLimitEnable.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.utbAverageStartingTimeLimitLevel);
            this.panel1.Controls.Add(this.utbAverageStartingCurrentLimitLevel);
            this.panel1.Controls.Add(this.utbAverageStartingTimeLimitMinStartNumber);
            this.panel1.Controls.Add(this.utbAverageStartingCurrentLimitMinStartNumber);
            this.panel1.Controls.Add(this.cboAverageStartingTimeLimitEnable);
            this.panel1.Controls.Add(this.cboAverageStartingCurrentLimitEnable);
            this.panel1.Controls.Add(this.usAverageStartingTimeLimitMinStartNumber);
            this.panel1.Controls.Add(this.usAverageStartingCurrentLimitMinStartNumber);
            this.panel1.Controls.Add(this.usAverageStartingTimeLimitLevel);
            this.panel1.Controls.Add(this.usAverageStartingCurrentLimitLevel);
            this.panel1.Controls.Add(this.usAverageStartingTimeLimitEnable);
            this.panel1.Controls.Add(this.usAverageStartingCurrentLimitEnable);
            this.panel1.Controls.Add(this.utbStartCounterLimitLevel);
            this.panel1.Controls.Add(this.usStartCounterLimitEnable);
            this.panel1.Controls.Add(this.usStartCounterLimitLevel);
            this.panel1.Controls.Add(this.cboStartCounterLimitEnable);
            this.panel1.Controls.Add(this.usTitleStarts);
            this.panel1.Controls.Add(this.usOperatingTimeLimitEnable);
            this.panel1.Controls.Add(this.usOperatingTimeLimitLevel);
            this.panel1.Controls.Add(this.utbOperatingTimeLimitLevel);
            this.panel1.Controls.Add(this.cboOperatingTimeLimitEnable);
            this.panel1.Controls.Add(this.usTitleOp);
            this.panel1.Controls.Add(this.utbNonOperatingTimeLimitLevel);
            this.panel1.Controls.Add(this.usNonOperatingTimeLimitEnable);
            this.panel1.Controls.Add(this.usNonOperatingTimeLimitLevel);
            this.panel1.Controls.Add(this.cboNonOperatingTimeLimitEnable);
            this.panel1.Controls.Add(this.usTitleNonop);
            this.panel1.Controls.Add(this.usTitleTime);
            this.panel1.Controls.Add(this.usTitleCurr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(378, 425);
            this.panel1.TabIndex = 2;
            // 
            // utbAverageStartingTimeLimitLevel
            // 
            this.utbAverageStartingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbAverageStartingTimeLimitLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbAverageStartingTimeLimitLevel.DefaultText = "";
            this.utbAverageStartingTimeLimitLevel.Location = new System.Drawing.Point(284, 359);
            this.utbAverageStartingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbAverageStartingTimeLimitLevel.Name = "utbAverageStartingTimeLimitLevel";
            this.utbAverageStartingTimeLimitLevel.ReadOnly = false;
            this.utbAverageStartingTimeLimitLevel.Shape = UserTextBox.ShapeType.Solid;
            this.utbAverageStartingTimeLimitLevel.Size = new System.Drawing.Size(75, 22);
            this.utbAverageStartingTimeLimitLevel.TabIndex = 32;
            // 
            // utbAverageStartingCurrentLimitLevel
            // 
            this.utbAverageStartingCurrentLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbAverageStartingCurrentLimitLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbAverageStartingCurrentLimitLevel.DefaultText = "";
            this.utbAverageStartingCurrentLimitLevel.Location = new System.Drawing.Point(284, 260);
            this.utbAverageStartingCurrentLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbAverageStartingCurrentLimitLevel.Name = "utbAverageStartingCurrentLimitLevel";
            this.utbAverageStartingCurrentLimitLevel.ReadOnly = false;
            this.utbAverageStartingCurrentLimitLevel.Shape = UserTextBox.ShapeType.Solid;
            this.utbAverageStartingCurrentLimitLevel.Size = new System.Drawing.Size(75, 22);
            this.utbAverageStartingCurrentLimitLevel.TabIndex = 24;
            // 
            // utbAverageStartingTimeLimitMinStartNumber
            // 
            this.utbAverageStartingTimeLimitMinStartNumber.Alignment = System.Drawing.StringAlignment.Far;
            this.utbAverageStartingTimeLimitMinStartNumber.BackColor = System.Drawing.SystemColors.Window;
            this.utbAverageStartingTimeLimitMinStartNumber.DefaultText = "";
            this.utbAverageStartingTimeLimitMinStartNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAverageStartingTimeLimitMinStartNumber.Location = new System.Drawing.Point(109, 384);
            this.utbAverageStartingTimeLimitMinStartNumber.Margin = new System.Windows.Forms.Padding(0);
            this.utbAverageStartingTimeLimitMinStartNumber.Name = "utbAverageStartingTimeLimitMinStartNumber";
            this.utbAverageStartingTimeLimitMinStartNumber.ReadOnly = false;
            this.utbAverageStartingTimeLimitMinStartNumber.Shape = UserTextBox.ShapeType.Solid;
            this.utbAverageStartingTimeLimitMinStartNumber.Size = new System.Drawing.Size(75, 22);
            this.utbAverageStartingTimeLimitMinStartNumber.TabIndex = 34;
            // 
            // utbAverageStartingCurrentLimitMinStartNumber
            // 
            this.utbAverageStartingCurrentLimitMinStartNumber.Alignment = System.Drawing.StringAlignment.Far;
            this.utbAverageStartingCurrentLimitMinStartNumber.BackColor = System.Drawing.SystemColors.Window;
            this.utbAverageStartingCurrentLimitMinStartNumber.DefaultText = "";
            this.utbAverageStartingCurrentLimitMinStartNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAverageStartingCurrentLimitMinStartNumber.Location = new System.Drawing.Point(109, 285);
            this.utbAverageStartingCurrentLimitMinStartNumber.Margin = new System.Windows.Forms.Padding(0);
            this.utbAverageStartingCurrentLimitMinStartNumber.Name = "utbAverageStartingCurrentLimitMinStartNumber";
            this.utbAverageStartingCurrentLimitMinStartNumber.ReadOnly = false;
            this.utbAverageStartingCurrentLimitMinStartNumber.Shape = UserTextBox.ShapeType.Solid;
            this.utbAverageStartingCurrentLimitMinStartNumber.Size = new System.Drawing.Size(75, 22);
            this.utbAverageStartingCurrentLimitMinStartNumber.TabIndex = 26;
            // 
            // usAverageStartingTimeLimitMinStartNumber
            // 
            this.usAverageStartingTimeLimitMinStartNumber.Alignment = System.Drawing.StringAlignment.Near;
            this.usAverageStartingTimeLimitMinStartNumber.AllowNarrowSetWidth = true;
            this.usAverageStartingTimeLimitMinStartNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingTimeLimitMinStartNumber.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingTimeLimitMinStartNumber.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usAverageStartingTimeLimitMinStartNumber.Location = new System.Drawing.Point(19, 384);
            this.usAverageStartingTimeLimitMinStartNumber.Margin = new System.Windows.Forms.Padding(0);
            this.usAverageStartingTimeLimitMinStartNumber.MaximumRatio = 0.95F;
            this.usAverageStartingTimeLimitMinStartNumber.Name = "usAverageStartingTimeLimitMinStartNumber";
            this.usAverageStartingTimeLimitMinStartNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAverageStartingTimeLimitMinStartNumber.Size = new System.Drawing.Size(90, 22);
            this.usAverageStartingTimeLimitMinStartNumber.TabIndex = 33;
            this.usAverageStartingTimeLimitMinStartNumber.Text = "Min. Starts Number";
            // 
            // usAverageStartingCurrentLimitMinStartNumber
            // 
            this.usAverageStartingCurrentLimitMinStartNumber.Alignment = System.Drawing.StringAlignment.Near;
            this.usAverageStartingCurrentLimitMinStartNumber.AllowNarrowSetWidth = true;
            this.usAverageStartingCurrentLimitMinStartNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingCurrentLimitMinStartNumber.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingCurrentLimitMinStartNumber.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usAverageStartingCurrentLimitMinStartNumber.Location = new System.Drawing.Point(19, 285);
            this.usAverageStartingCurrentLimitMinStartNumber.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.usAverageStartingCurrentLimitMinStartNumber.MaximumRatio = 0.95F;
            this.usAverageStartingCurrentLimitMinStartNumber.Name = "usAverageStartingCurrentLimitMinStartNumber";
            this.usAverageStartingCurrentLimitMinStartNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAverageStartingCurrentLimitMinStartNumber.Size = new System.Drawing.Size(90, 22);
            this.usAverageStartingCurrentLimitMinStartNumber.TabIndex = 25;
            this.usAverageStartingCurrentLimitMinStartNumber.Text = "Min. Starts Number";
            // 
            // usAverageStartingTimeLimitLevel
            // 
            this.usAverageStartingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usAverageStartingTimeLimitLevel.AllowNarrowSetWidth = true;
            this.usAverageStartingTimeLimitLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingTimeLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingTimeLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usAverageStartingTimeLimitLevel.Location = new System.Drawing.Point(194, 359);
            this.usAverageStartingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usAverageStartingTimeLimitLevel.MaximumRatio = 0.95F;
            this.usAverageStartingTimeLimitLevel.Name = "usAverageStartingTimeLimitLevel";
            this.usAverageStartingTimeLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAverageStartingTimeLimitLevel.Size = new System.Drawing.Size(90, 22);
            this.usAverageStartingTimeLimitLevel.TabIndex = 31;
            this.usAverageStartingTimeLimitLevel.Text = "Limit Time [sec]";
            // 
            // usAverageStartingCurrentLimitLevel
            // 
            this.usAverageStartingCurrentLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usAverageStartingCurrentLimitLevel.AllowNarrowSetWidth = true;
            this.usAverageStartingCurrentLimitLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingCurrentLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingCurrentLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usAverageStartingCurrentLimitLevel.Location = new System.Drawing.Point(194, 260);
            this.usAverageStartingCurrentLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usAverageStartingCurrentLimitLevel.MaximumRatio = 0.95F;
            this.usAverageStartingCurrentLimitLevel.Name = "usAverageStartingCurrentLimitLevel";
            this.usAverageStartingCurrentLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAverageStartingCurrentLimitLevel.Size = new System.Drawing.Size(90, 22);
            this.usAverageStartingCurrentLimitLevel.TabIndex = 23;
            this.usAverageStartingCurrentLimitLevel.Text = "Limit Level [%FLC]";
            // 
            // usAverageStartingTimeLimitEnable
            // 
            this.usAverageStartingTimeLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usAverageStartingTimeLimitEnable.AllowNarrowSetWidth = true;
            this.usAverageStartingTimeLimitEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingTimeLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingTimeLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usAverageStartingTimeLimitEnable.Location = new System.Drawing.Point(19, 359);
            this.usAverageStartingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usAverageStartingTimeLimitEnable.MaximumRatio = 0.95F;
            this.usAverageStartingTimeLimitEnable.Name = "usAverageStartingTimeLimitEnable";
            this.usAverageStartingTimeLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAverageStartingTimeLimitEnable.Size = new System.Drawing.Size(90, 22);
            this.usAverageStartingTimeLimitEnable.TabIndex = 29;
            this.usAverageStartingTimeLimitEnable.Text = "Function";
            // 
            // usAverageStartingCurrentLimitEnable
            // 
            this.usAverageStartingCurrentLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usAverageStartingCurrentLimitEnable.AllowNarrowSetWidth = true;
            this.usAverageStartingCurrentLimitEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingCurrentLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAverageStartingCurrentLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usAverageStartingCurrentLimitEnable.Location = new System.Drawing.Point(19, 260);
            this.usAverageStartingCurrentLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usAverageStartingCurrentLimitEnable.MaximumRatio = 0.95F;
            this.usAverageStartingCurrentLimitEnable.Name = "usAverageStartingCurrentLimitEnable";
            this.usAverageStartingCurrentLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAverageStartingCurrentLimitEnable.Size = new System.Drawing.Size(90, 22);
            this.usAverageStartingCurrentLimitEnable.TabIndex = 21;
            this.usAverageStartingCurrentLimitEnable.Text = "Function";
            // 
            // utbStartCounterLimitLevel
            // 
            this.utbStartCounterLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbStartCounterLimitLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbStartCounterLimitLevel.DefaultText = "";
            this.utbStartCounterLimitLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbStartCounterLimitLevel.Location = new System.Drawing.Point(284, 186);
            this.utbStartCounterLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbStartCounterLimitLevel.Name = "utbStartCounterLimitLevel";
            this.utbStartCounterLimitLevel.ReadOnly = false;
            this.utbStartCounterLimitLevel.Shape = UserTextBox.ShapeType.Solid;
            this.utbStartCounterLimitLevel.Size = new System.Drawing.Size(75, 22);
            this.utbStartCounterLimitLevel.TabIndex = 17;
            // 
            // usStartCounterLimitEnable
            // 
            this.usStartCounterLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usStartCounterLimitEnable.AllowNarrowSetWidth = true;
            this.usStartCounterLimitEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartCounterLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartCounterLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usStartCounterLimitEnable.Location = new System.Drawing.Point(19, 186);
            this.usStartCounterLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usStartCounterLimitEnable.MaximumRatio = 0.95F;
            this.usStartCounterLimitEnable.Name = "usStartCounterLimitEnable";
            this.usStartCounterLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usStartCounterLimitEnable.Size = new System.Drawing.Size(90, 22);
            this.usStartCounterLimitEnable.TabIndex = 14;
            this.usStartCounterLimitEnable.Text = "Function";
            // 
            // usStartCounterLimitLevel
            // 
            this.usStartCounterLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usStartCounterLimitLevel.AllowNarrowSetWidth = true;
            this.usStartCounterLimitLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartCounterLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartCounterLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usStartCounterLimitLevel.Location = new System.Drawing.Point(194, 186);
            this.usStartCounterLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usStartCounterLimitLevel.MaximumRatio = 0.95F;
            this.usStartCounterLimitLevel.Name = "usStartCounterLimitLevel";
            this.usStartCounterLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usStartCounterLimitLevel.Size = new System.Drawing.Size(90, 22);
            this.usStartCounterLimitLevel.TabIndex = 16;
            this.usStartCounterLimitLevel.Text = "Limit Number";
            // 
            // usTitleStarts
            // 
            this.usTitleStarts.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleStarts.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleStarts.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleStarts.Location = new System.Drawing.Point(10, 153);
            this.usTitleStarts.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleStarts.Name = "usTitleStarts";
            this.usTitleStarts.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleStarts.Size = new System.Drawing.Size(358, 64);
            this.usTitleStarts.TabIndex = 13;
            this.usTitleStarts.Text = "Starts Count Limit";
            // 
            // usOperatingTimeLimitEnable
            // 
            this.usOperatingTimeLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usOperatingTimeLimitEnable.AllowNarrowSetWidth = true;
            this.usOperatingTimeLimitEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usOperatingTimeLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usOperatingTimeLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usOperatingTimeLimitEnable.Location = new System.Drawing.Point(19, 38);
            this.usOperatingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usOperatingTimeLimitEnable.MaximumRatio = 0.95F;
            this.usOperatingTimeLimitEnable.Name = "usOperatingTimeLimitEnable";
            this.usOperatingTimeLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOperatingTimeLimitEnable.Size = new System.Drawing.Size(90, 22);
            this.usOperatingTimeLimitEnable.TabIndex = 3;
            this.usOperatingTimeLimitEnable.Text = "Function";
            // 
            // usOperatingTimeLimitLevel
            // 
            this.usOperatingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usOperatingTimeLimitLevel.AllowNarrowSetWidth = true;
            this.usOperatingTimeLimitLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usOperatingTimeLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usOperatingTimeLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usOperatingTimeLimitLevel.Location = new System.Drawing.Point(194, 38);
            this.usOperatingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.usOperatingTimeLimitLevel.MaximumRatio = 0.95F;
            this.usOperatingTimeLimitLevel.Name = "usOperatingTimeLimitLevel";
            this.usOperatingTimeLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOperatingTimeLimitLevel.Size = new System.Drawing.Size(90, 22);
            this.usOperatingTimeLimitLevel.TabIndex = 5;
            this.usOperatingTimeLimitLevel.Text = "Limit Time [hr]";
            // 
            // utbOperatingTimeLimitLevel
            // 
            this.utbOperatingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOperatingTimeLimitLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbOperatingTimeLimitLevel.DefaultText = "";
            this.utbOperatingTimeLimitLevel.Location = new System.Drawing.Point(284, 38);
            this.utbOperatingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbOperatingTimeLimitLevel.Name = "utbOperatingTimeLimitLevel";
            this.utbOperatingTimeLimitLevel.ReadOnly = false;
            this.utbOperatingTimeLimitLevel.Shape = UserTextBox.ShapeType.Solid;
            this.utbOperatingTimeLimitLevel.Size = new System.Drawing.Size(75, 22);
            this.utbOperatingTimeLimitLevel.TabIndex = 6;
            // 
            // usTitleOp
            // 
            this.usTitleOp.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleOp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleOp.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleOp.Location = new System.Drawing.Point(10, 5);
            this.usTitleOp.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleOp.Name = "usTitleOp";
            this.usTitleOp.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleOp.Size = new System.Drawing.Size(358, 64);
            this.usTitleOp.TabIndex = 0;
            this.usTitleOp.Text = "Operating Time Limit";
            // 
            // utbNonOperatingTimeLimitLevel
            // 
            this.utbNonOperatingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbNonOperatingTimeLimitLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbNonOperatingTimeLimitLevel.DefaultText = "";
            this.utbNonOperatingTimeLimitLevel.Location = new System.Drawing.Point(284, 112);
            this.utbNonOperatingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbNonOperatingTimeLimitLevel.Name = "utbNonOperatingTimeLimitLevel";
            this.utbNonOperatingTimeLimitLevel.ReadOnly = false;
            this.utbNonOperatingTimeLimitLevel.Shape = UserTextBox.ShapeType.Solid;
            this.utbNonOperatingTimeLimitLevel.Size = new System.Drawing.Size(75, 22);
            this.utbNonOperatingTimeLimitLevel.TabIndex = 12;
            // 
            // usNonOperatingTimeLimitEnable
            // 
            this.usNonOperatingTimeLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usNonOperatingTimeLimitEnable.AllowNarrowSetWidth = true;
            this.usNonOperatingTimeLimitEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNonOperatingTimeLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNonOperatingTimeLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usNonOperatingTimeLimitEnable.Location = new System.Drawing.Point(19, 112);
            this.usNonOperatingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usNonOperatingTimeLimitEnable.MaximumRatio = 0.95F;
            this.usNonOperatingTimeLimitEnable.Name = "usNonOperatingTimeLimitEnable";
            this.usNonOperatingTimeLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usNonOperatingTimeLimitEnable.Size = new System.Drawing.Size(90, 22);
            this.usNonOperatingTimeLimitEnable.TabIndex = 9;
            this.usNonOperatingTimeLimitEnable.Text = "Function";
            // 
            // usNonOperatingTimeLimitLevel
            // 
            this.usNonOperatingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usNonOperatingTimeLimitLevel.AllowNarrowSetWidth = true;
            this.usNonOperatingTimeLimitLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNonOperatingTimeLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNonOperatingTimeLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.usNonOperatingTimeLimitLevel.Location = new System.Drawing.Point(194, 112);
            this.usNonOperatingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usNonOperatingTimeLimitLevel.MaximumRatio = 0.95F;
            this.usNonOperatingTimeLimitLevel.Name = "usNonOperatingTimeLimitLevel";
            this.usNonOperatingTimeLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usNonOperatingTimeLimitLevel.Size = new System.Drawing.Size(90, 22);
            this.usNonOperatingTimeLimitLevel.TabIndex = 11;
            this.usNonOperatingTimeLimitLevel.Text = "Limit Time [hr]";
            // 
            // usTitleNonop
            // 
            this.usTitleNonop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleNonop.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleNonop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleNonop.Location = new System.Drawing.Point(10, 79);
            this.usTitleNonop.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleNonop.Name = "usTitleNonop";
            this.usTitleNonop.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleNonop.Size = new System.Drawing.Size(358, 64);
            this.usTitleNonop.TabIndex = 7;
            this.usTitleNonop.Text = "Non Operating Time Limit";
            // 
            // usTitleTime
            // 
            this.usTitleTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTime.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTime.Location = new System.Drawing.Point(10, 326);
            this.usTitleTime.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleTime.Name = "usTitleTime";
            this.usTitleTime.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleTime.Size = new System.Drawing.Size(358, 89);
            this.usTitleTime.TabIndex = 27;
            this.usTitleTime.Text = "Average Starting Time Limit";
            // 
            // usTitleCurr
            // 
            this.usTitleCurr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurr.Location = new System.Drawing.Point(10, 227);
            this.usTitleCurr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurr.Name = "usTitleCurr";
            this.usTitleCurr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurr.Size = new System.Drawing.Size(358, 89);
            this.usTitleCurr.TabIndex = 19;
            this.usTitleCurr.Text = "Average Starting Current Limit";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(358, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(378, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 2750 Operation Limit";
            // 
            // UnitMotorOperLimitSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitMotorOperLimitSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(380, 452);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Maps the one-argument interface's Visible onto Control.Visible, so hiding through the
        /// close button is also seen by callers that use the interface.
        /// </summary>
        bool IView<StuffUnitMaintenanceSetup>.Visible { get => this.Visible; set => this.Visible = value; }
    }
}
