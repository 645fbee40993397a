using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Info
{
    /// <summary>
    /// The per-unit page of UnitInfoViewPDP2: the values of its power module (P), display module
    /// (D) and second power module (P2), laid out as UnitInfoSubviewLC. ModuleTypeD is not shown:
    /// the watch compares ModuleTypeDComplex in its place.
    /// </summary>
    [ToolboxItem(false)]
    public partial class UnitInfoSubviewPDP2 : UserControl, IView<StuffUnitInfoPDP2, UnitInfoWatchPDP2>
    {
        private static readonly string FORMAT_A2750 = "A2750[ ID:{0} ]";
        private static readonly string TEXT_ALL = "All";

        public ushort SubunitID { get; set; }

        public List<StuffUnitInfoPDP2> LastConfig { get; set; } = new List<StuffUnitInfoPDP2>();

        /// <summary>
        /// Controls are bound in OnLoad to the instance held at that moment.
        /// </summary>
        public UnitInfoWatchPDP2 ViewSource { get; set; } = new UnitInfoWatchPDP2();

        public UnitInfoSubviewPDP2()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            usTop.AddBindingsAlter(ViewSource.SubunitID, c => c.Text, i => i.Parameter
                , SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID", -1, false);

            // As in UnitInfoSubviewLC: versions as "1.2.345", text boxes follow value and back
            // color, captions only back color and name the value (with their group) in Compare.
            var ver = new ProviderViaFormat("{0:0\\.0\\.000}");
            var state = Provider.From<ModuleOperationState>();
            var typeP = Provider.From<ModuleTypeP>(f => f.ToDisplayString());
            var ipGroup1 = new List<ExpressionPair<UserTextBox>>() {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor),
            };
            var ipGroup2 = new List<ExpressionPair<UserLabel>>() {
                new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor),
            };
            var rows = new[] {
                new { Title = usTitleP, Label = usOperationStateP, Value = utbOperationStateP, XObject = ViewSource.OperationStateP, Provider = (IParseProvider)state },
                new { Title = usTitleP, Label = usSerialNumberP, Value = utbSerialNumberP, XObject = ViewSource.SerialNumberP, Provider = (IParseProvider)null },
                new { Title = usTitleP, Label = usLCMatchingStateP, Value = utbLCMatchingStateP, XObject = ViewSource.LCMatchingStateP, Provider = (IParseProvider)Provider.From<MatchingStateLC>(f => f.ToDisplayString()) },
                new { Title = usTitleP, Label = usModuleTypeP, Value = utbModuleTypeP, XObject = ViewSource.ModuleTypeP, Provider = (IParseProvider)typeP },
                new { Title = usTitleP, Label = usRatingCurrentP, Value = utbRatingCurrentP, XObject = ViewSource.RatingCurrentP, Provider = (IParseProvider)null },
                new { Title = usTitleP, Label = usMotorFlcP, Value = utbMotorFlcP, XObject = ViewSource.MotorFlcP, Provider = (IParseProvider)null },
                new { Title = usTitleP, Label = usFirmwareVersionP, Value = utbFirmwareVersionP, XObject = ViewSource.FirmwareVersionP, Provider = (IParseProvider)ver },
                new { Title = usTitleP, Label = usBootloaderVersionP, Value = utbBootloaderVersionP, XObject = ViewSource.BootloaderVersionP, Provider = (IParseProvider)ver },
                new { Title = usTitleP, Label = usEepromMapVersionP, Value = utbEepromMapVersionP, XObject = ViewSource.EepromMapVersionP, Provider = (IParseProvider)ver },
                new { Title = usTitleP, Label = usPlcLogicVersionP, Value = utbPlcLogicVersionP, XObject = ViewSource.PlcLogicVersionP, Provider = (IParseProvider)ver },
                new { Title = usTitleP, Label = usMainBoardHwRevisionNumberP, Value = utbMainBoardHwRevisionNumberP, XObject = ViewSource.MainBoardHwRevisionNumberP, Provider = (IParseProvider)null },
                new { Title = usTitleP, Label = usMainBoardPcbVersionP, Value = utbMainBoardPcbVersionP, XObject = ViewSource.MainBoardPcbVersionP, Provider = (IParseProvider)ver },

                new { Title = usTitleD, Label = usOperationStateD, Value = utbOperationStateD, XObject = ViewSource.OperationStateD, Provider = (IParseProvider)state },
                new { Title = usTitleD, Label = usSerialNumberD, Value = utbSerialNumberD, XObject = ViewSource.SerialNumberD, Provider = (IParseProvider)null },
                new { Title = usTitleD, Label = usModuleTypeDComplex, Value = utbModuleTypeDComplex, XObject = ViewSource.ModuleTypeDComplex, Provider = (IParseProvider)null },
                new { Title = usTitleD, Label = usFirmwareVersionD, Value = utbFirmwareVersionD, XObject = ViewSource.FirmwareVersionD, Provider = (IParseProvider)ver },
                new { Title = usTitleD, Label = usBootloaderVersionD, Value = utbBootloaderVersionD, XObject = ViewSource.BootloaderVersionD, Provider = (IParseProvider)ver },
                new { Title = usTitleD, Label = usHwRevisionNumberD, Value = utbHwRevisionNumberD, XObject = ViewSource.HwRevisionNumberD, Provider = (IParseProvider)null },
                new { Title = usTitleD, Label = usPcbVersionD, Value = utbPcbVersionD, XObject = ViewSource.PcbVersionD, Provider = (IParseProvider)ver },

                new { Title = usTitleP2, Label = usOperationStateP2, Value = utbOperationStateP2, XObject = ViewSource.OperationStateP2, Provider = (IParseProvider)state },
                new { Title = usTitleP2, Label = usSerialNumberP2, Value = utbSerialNumberP2, XObject = ViewSource.SerialNumberP2, Provider = (IParseProvider)null },
                new { Title = usTitleP2, Label = usModuleTypeP2, Value = utbModuleTypeP2, XObject = ViewSource.ModuleTypeP2, Provider = (IParseProvider)typeP },
                new { Title = usTitleP2, Label = usRatingCurrentP2, Value = utbRatingCurrentP2, XObject = ViewSource.RatingCurrentP2, Provider = (IParseProvider)null },
                new { Title = usTitleP2, Label = usMotorFlcP2, Value = utbMotorFlcP2, XObject = ViewSource.MotorFlcP2, Provider = (IParseProvider)null },
                new { Title = usTitleP2, Label = usFirmwareVersionP2, Value = utbFirmwareVersionP2, XObject = ViewSource.FirmwareVersionP2, Provider = (IParseProvider)ver },
                new { Title = usTitleP2, Label = usBootloaderVersionP2, Value = utbBootloaderVersionP2, XObject = ViewSource.BootloaderVersionP2, Provider = (IParseProvider)ver },
                new { Title = usTitleP2, Label = usEepromMapVersionP2, Value = utbEepromMapVersionP2, XObject = ViewSource.EepromMapVersionP2, Provider = (IParseProvider)ver },
                new { Title = usTitleP2, Label = usPlcLogicVersionP2, Value = utbPlcLogicVersionP2, XObject = ViewSource.PlcLogicVersionP2, Provider = (IParseProvider)ver },
                new { Title = usTitleP2, Label = usMainBoardHwRevisionNumberP2, Value = utbMainBoardHwRevisionNumberP2, XObject = ViewSource.MainBoardHwRevisionNumberP2, Provider = (IParseProvider)null },
                new { Title = usTitleP2, Label = usMainBoardPcbVersionP2, Value = utbMainBoardPcbVersionP2, XObject = ViewSource.MainBoardPcbVersionP2, Provider = (IParseProvider)ver },
            };
            foreach (var row in rows)
            {
                row.Value.AddBindings(row.XObject, ipGroup1, row.Provider);
                row.Label.AddBindings(row.XObject, ipGroup2, null, true, row.Title.Text);
            }

            base.OnLoad(e);
        }

        public void Apply(List<StuffUnitInfoPDP2> data)
        {
            LastConfig = data ?? new List<StuffUnitInfoPDP2>();
            ViewSource.SetData(LastConfig);
            if (LastConfig.Count == 1) SubunitID = LastConfig[0].SubunitID;
        }

        public void Apply(StuffUnitInfoPDP2 src, StuffUnitInfoPDP2 prev)
        {
            Apply(src == null ? null : Enumerable.Repeat(src, 1).ToList());
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
}
