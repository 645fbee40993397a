using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The control setup page of a unit with an A2750DCH display: the values of UnitMotorCtrlWatch
    /// bound as in UnitMotorCtrlSubviewLC, one caption and one input a row, the four permission
    /// quadrants as rows of toggles and the ten user timers.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitMotorCtrlSubviewDCH : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>
    {
        private static readonly string[] Sources = { "DI", "HMI1", "HMI2", "LC", "NET" };
        private static readonly string[] Commands = { "Start", "Stop" };

        private List<StuffUnitMotorControlSetup> _lastConfigItem = new List<StuffUnitMotorControlSetup>();
        private UnitMotorCtrlWatch _viewSource = new UnitMotorCtrlWatch();
        private readonly UserButtonExit ubClose = new UserButtonExit();
        private string _group;
        private int _y;

        public ushort SubunitID { get; set; }

        /// <summary>
        /// As in UnitMotorCtrlSubviewLC, a read writes the pending edits into the stored list.
        /// </summary>
        public List<StuffUnitMotorControlSetup> LastConfig
        {
            get
            {
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set { _lastConfigItem = value; }
        }

        public UnitMotorCtrlWatch ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        public UnitMotorCtrlSubviewDCH()
        {
            var v = _viewSource;
            var usTop = new UserMenuTitle() { Location = new Point(0, 0), Size = new Size(608, 30) };
            usTop.AddBindingsAlter(v.SubunitID, c => c.Text, i => i.Parameter,
                SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750_DCH, _ConstantsSetup.TEXT_ALL)),
                false, _ConstantsSetup.TEXT_UNIT_ID, -1, false);
            ubClose.Location = new Point(610, 3);
            ubClose.Size = new Size(24, 24);
            ubClose.Click += (s, e) => Visible = false;
            Controls.Add(usTop);
            Controls.Add(ubClose);
            _y = 36;

            Title("Starter");
            Choice<MotorControlMode>("Motor Control Mode", v.MotorControlMode, m => m.ToString());
            Choice<EnableState>("Emergency Start", v.EmergencyStartFunction, m => m.ToDisplayString());
            Choice<StarterType>("Starter Function", v.StarterFunc, m => m.ToDisplayString());
            Choice<TransferMode>("Control Transfer Mode", v.ControlTransferMode, m => m.ToDisplayString());
            Number("Transition Timeout [s]", v.TransitionTimeout, new ProviderUshortExponent(0, 999, 1));
            Number("Step 1 Timeout [s]", v.Step1Timeout, new ProviderUshortExponent(1, 9999, 1));
            Number("Step 1 End Level [%]", v.Step1EndThreshold, new ProviderUshort(30, 300));
            Choice<CtPosition>("CT Position", v.CTSensingPosition, m => m.ToString());
            Choice<OnOffType>("Direct Transition", v.ControlDirectTransition, m => m.ToString());
            Choice<EnableState>("Motor Control Blocking", v.MotorControlBlocking, m => m.ToDisplayString());
            Title("Start Limits");
            Choice<EnableState>("Start Limit", v.StartLimitFunction, m => m.ToDisplayString());
            Number("Allowed Starts", v.StartLimitAllowedStartNumber, new ProviderUshort(1, 32));
            Number("Time Window [min]", v.StartLimitTimeWindow, new ProviderUshort(1, 1440));
            Title("Command Check");
            Choice<DiagnosticType>("Start Command Check", v.StartCommandCheck, m => m.ToDisplayString());
            Choice<DiagnosticType>("Run Check Back", v.RunCheckBack, m => m.ToDisplayString());
            Choice<DiagnosticType>("Stop Command Check", v.StopCommandCheck, m => m.ToDisplayString());
            Choice<DiagnosticType>("Stop Check Back", v.StopCheckBack, m => m.ToDisplayString());
            Title("Auto Restart");
            Choice<EnableState>("Auto Restart", v.AutoRestartFunction, m => m.ToDisplayString());
            Number("Enable Time [s]", v.AutoRestartEnableTime, new ProviderUshortExponent(1, 20, 1));
            Number("Disable Time [s]", v.AutoRestartDisableTime, new ProviderUshortExponent(1, 100, 1));
            Number("Delay Time [s]", v.AutoRestartTimeDelay, new ProviderUshort(1, 600));
            Title("Fault");
            Choice<EnableState>("Remote Reset", v.FaultRemoteResetEnable, m => m.ToDisplayString());
            Title("Inverter");
            Choice<EnableState>("Inverter Support", v.InverterSupport, m => m.ToDisplayString());
            Choice<InverterSelector>("Select Button", v.InverterSelectButton, m => m.ToString());
            Choice<EnableState>("Auto Bypass", v.InverterAutoBypass, m => m.ToDisplayString());
            Choice<InverterFaultType>("Fault Enable", v.InverterFaultEnable, m => m.ToDisplayString());
            Choice<InverterAlarmType>("Alarm Enable", v.InverterAlarmEnable, m => m.ToString());

            Title("Local / Remote Permission");
            for (int i = 0; i < 10; i++)
            {
                if (i % 2 == 0) Controls.Add(new UserLabel() { Location = new Point(220 + i * 40, _y), Size = new Size(78, 24), Text = Sources[i / 2] });
                Controls.Add(new UserLabel() { Location = new Point(220 + i * 40, _y + 26), Size = new Size(38, 24), Text = Commands[i % 2] });
            }
            _y += 54;
            Toggles("MCC Local / LOP Local", v.LoLo_StartDI, v.LoLo_StopDI, v.LoLo_StartHMI1, v.LoLo_StopHMI1, v.LoLo_StartHMI2, v.LoLo_StopHMI2, v.LoLo_StartLC, v.LoLo_StopLC, v.LoLo_StartNET, v.LoLo_StopNET);
            Toggles("MCC Local / LOP Remote", v.LoRe_StartDI, v.LoRe_StopDI, v.LoRe_StartHMI1, v.LoRe_StopHMI1, v.LoRe_StartHMI2, v.LoRe_StopHMI2, v.LoRe_StartLC, v.LoRe_StopLC, v.LoRe_StartNET, v.LoRe_StopNET);
            Toggles("MCC Remote / LOP Local", v.ReLo_StartDI, v.ReLo_StopDI, v.ReLo_StartHMI1, v.ReLo_StopHMI1, v.ReLo_StartHMI2, v.ReLo_StopHMI2, v.ReLo_StartLC, v.ReLo_StopLC, v.ReLo_StartNET, v.ReLo_StopNET);
            Toggles("MCC Remote / LOP Remote", v.ReRe_StartDI, v.ReRe_StopDI, v.ReRe_StartHMI1, v.ReRe_StopHMI1, v.ReRe_StartHMI2, v.ReRe_StopHMI2, v.ReRe_StartLC, v.ReRe_StopLC, v.ReRe_StartNET, v.ReRe_StopNET);

            Title("User Timers");
            var timers = new[] { v.Variable_0, v.Variable_1, v.Variable_2, v.Variable_3, v.Variable_4, v.Variable_5, v.Variable_6, v.Variable_7, v.Variable_8, v.Variable_9 };
            for (int i = 0; i < timers.Length; i++)
                Number("Timer " + (i + 1), timers[i], new ProviderUshortExponent(1));

            Size = new Size(640, _y + 8);
        }

        private void Title(string text)
        {
            _group = text;
            Controls.Add(new UserGroupLabel() { Location = new Point(6, _y + 6), Size = new Size(628, 24), Text = text });
            _y += 34;
        }

        /// <summary>
        /// A caption named after its group in the change and compare lists, and its input.
        /// </summary>
        private void Row(string caption, XObject value, Control input)
        {
            var label = new UserLabel() { Location = new Point(12, _y), Size = new Size(300, 24), Text = caption, TabIndex = Controls.Count };
            input.Location = new Point(320, _y);
            input.Size = new Size(200, 24);
            input.TabIndex = Controls.Count;
            Controls.Add(label);
            Controls.Add(input);
            label.AddBindings(value, _ConstantsSetup.ExprLabel, null, true, _group, -1);
            _y += 28;
        }

        private void Choice<T>(string caption, XObject value, Func<T, string> toDisplayString) where T : struct, IConvertible
        {
            var cbo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
            Row(caption, value, cbo);
            cbo.InitializeEnums(toDisplayString);
            cbo.AddBindings(value, _ConstantsSetup.ExprComboBox, null, false, null, -1);
        }

        private void Number(string caption, XObject value, IParseProvider provider)
        {
            var utb = new UserTextBox();
            Row(caption, value, utb);
            utb.AddBindings(value, _ConstantsSetup.ExprTextBox, provider, false, null, -1);
        }

        /// <summary>
        /// One quadrant: start and stop toggles for DI, HMI1, HMI2, LC and NET in that order.
        /// </summary>
        private void Toggles(string caption, params XObject[] values)
        {
            Controls.Add(new UserLabel() { Location = new Point(12, _y), Size = new Size(200, 24), Text = caption });
            var pairs = new List<ExpressionPair<UserButtonToggle>>() {
                new ExpressionPair<UserButtonToggle>(c => c.Checked, i => i.Parameter, true, false),
                new ExpressionPair<UserButtonToggle>(c => c.BackColor, i => i.BackColor, false, false),
            };
            var p = new ProviderViaMethod(UnitMotorCtrlSubviewLC.ParseUserButtonToggle, UnitMotorCtrlSubviewLC.FormatUserButtonToggle);
            for (int i = 0; i < values.Length; i++)
            {
                var toggle = new UserButtonToggle() { Location = new Point(220 + i * 40, _y), Size = new Size(38, 24), TabIndex = Controls.Count };
                Controls.Add(toggle);
                toggle.AddBindings(values[i], pairs, p, string.Format("{0} ― {1} ― {2} {3}", _group, caption, Sources[i / 2], Commands[i % 2]));
            }
            _y += 28;
        }

        public void Apply(List<StuffUnitMotorControlSetup> data)
        {
            if (data == null || data.Count <= 0)
            {
                _viewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitMotorControlSetup>();
                return;
            }
            if (data.Count == 1) SubunitID = data[0].SubunitID;
            _viewSource.MergeChanges(data);
            _lastConfigItem = data;
        }

        public void Apply(StuffUnitMotorControlSetup src, StuffUnitMotorControlSetup prev)
        {
            if (src == null)
            {
                Apply(null);
                return;
            }

            SubunitID = src.SubunitID;
            _viewSource.MergeChanges(Enumerable.Repeat(src, 1));
            if (prev != null) _viewSource.ApplyChangesWithColor(prev);
            _lastConfigItem = Enumerable.Repeat(prev ?? src, 1).ToList();
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }
    }
}
