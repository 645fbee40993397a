/*
 * Sets up the DIFF event grid and the popup menus for a TEMP setup control, and supplies the read,
 * compare and write callbacks that move TEMPV2 configs between the control and one A2300 device.
 * GetChangesLambda reads the device's configs through GetLambda and stamps each with the device
 * address and subunit ID. It then compares them against the rows the control holds in _configs,
 * _eventsThr and _eventsDiff, in three passes: sensor settings, per-sensor threshold events and
 * the DIFF event. SetLambda writes the control's rows for the device back after two unlock calls.
 * The device's address string is the shared key that links the device to its stored rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;

using System.Windows;
using System.Windows.Forms;
using WinFormKey = System.Windows.Forms.Keys;
using WinFormColor = System.Drawing.Color;
using WinFormButton = System.Windows.Forms.Button;
using WinFormPoint = System.Drawing.Point;
using WinFormDialogResult = System.Windows.Forms.DialogResult;
using WinFormHAlign = System.Windows.Forms.DataGridViewContentAlignment;
using WinFormVAlign = System.Drawing.ContentAlignment;


using B = LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.View.A2300.Popups;

namespace LanvoNix.View.A2300.Wide
{
    public partial class ViewA2300TEMPNewSetup : UserControl, IPollable
    {
        #region Initialize Grids

        private void InitializeGridEventDiff()
        {
            // Only the designer columns appear, each bound below through DataPropertyName; with
            // this left true the grid would also add a column for every public property of
            // ConfigTEMPV2EventDiff.
            dvDiff.AutoGenerateColumns = false;
            dvDiff.InitializeForDefault(WinFormHAlign.MiddleRight, DataGridViewTriState.True);
            dvDiff.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvDiff.EnableHeadersVisualStyles = false;
            dvDiff.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvDiff.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            
            // Six columns get the editable style, but only Threshold and TimeDelay stay typeable;
            // the other four are set ReadOnly further down.
            colDiffFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffTimeDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffDoTrigger.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffSelectA.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffSelectB.DefaultCellStyle.ApplyStyle(_styleEditable);

            colDiffAddr.DefaultCellStyle.Alignment = WinFormHAlign.MiddleCenter;
            colDiffID.DefaultCellStyle.Alignment = WinFormHAlign.MiddleCenter;
            colDiffFunc.DefaultCellStyle.Alignment = WinFormHAlign.MiddleCenter;
            colDiffDoTrigger.DefaultCellStyle.Alignment = WinFormHAlign.MiddleCenter;
            colDiffSelectA.DefaultCellStyle.Alignment = WinFormHAlign.MiddleCenter;
            colDiffSelectB.DefaultCellStyle.Alignment = WinFormHAlign.MiddleCenter;

            colDiffAddr.ReadOnly = true;
            colDiffID.ReadOnly = true;
            colDiffFunc.ReadOnly = true;
            colDiffDoTrigger.ReadOnly = true;
            colDiffSelectA.ReadOnly = true;
            colDiffSelectB.ReadOnly = true;

            // Column bindings take property names from expressions over ConfigTEMPV2EventDiff
            // instead of string literals, so renaming a property is caught by the compiler rather
            // than silently leaving an empty column.
            colDiffAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.IPAddress);
            colDiffID.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.SubunitID);
            colDiffFunc.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Function);
            colDiffThreshold.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Threshold);
            colDiffTimeDelay.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TimeDelay);
            colDiffDoTrigger.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.DOTrigger);
            colDiffSelectA.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectA);
            colDiffSelectB.DataPropertyName = BizBinding.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectB);

            // A BindingList lets the grid show rows as they are added or removed. The same list is
            // the stored side of the DIFF pass in GetChangesLambda.
            _eventsDiff = new BindingList<ConfigTEMPV2EventDiff>();
            dvDiff.DataSource = _eventsDiff;
        }

        #endregion

        #region Initialize Popups

        /// <summary>
        /// Each menu is built once and wired to its own Closing handler. _menuEventEnable and
        /// _menuDOTrigger share the PopupEnableState control type and differ only in title and
        /// handler.
        /// </summary>
        private void InitializePopups()
        {
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuBuzzer = new ContextMenu<PopupBuzzerEnableTEMPV2>();
            _menuBuzzer.Closing += _menuBuzzer_Closing;

            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.InnerControl.Title = "Polarity";
            _menuPolarity.Closing += _menuPolarity_Closing;

            _menuDOMode = new ContextMenu<PopupDigitalOutputModeTEMPV2>();
            _menuDOMode.Closing += _menuDOMode_Closing;

            _menuEventReset = new ContextMenu<PopupEventResetTypeTEMPV2>();
            _menuEventReset.Closing += _menuEventReset_Closing;

            _menuEventEnable = new ContextMenu<PopupEnableState>();
            _menuEventEnable.InnerControl.Title = "Event Function";
            _menuEventEnable.Closing += _menuEventEnable_Closing;

            _menuDOTrigger = new ContextMenu<PopupEnableState>();
            _menuDOTrigger.InnerControl.Title = "DO Trigger";
            _menuDOTrigger.Closing += _menuDOTrigger_Closing;

            _menuTsenID = new ContextMenu<PopupTsenIDForDiff>();
            _menuTsenID.Closing += _menuTsenID_Closing;

            _menuTempUnit = new ContextMenu<PopupTempUnit>();
            _menuTempUnit.Closing += _menuTempUnit_Closing;

            _menuSummary = new ContextMenu<PopupTempSummaryType>();
            _menuSummary.Closing += _menuSummary_Closing;
        }

        #endregion

        #region Progression Lambdas.

        private List<ConfigTEMPV2> GetLambda(B.ModbusTcpClient d)
        {
            // The cast throws InvalidCastException for any client that is not an A2300Device.
            A2300Device dx = (A2300Device)d;
            return dx.GetConfigTEMPV2List();
        }

        private List<XChangesForA2300> GetChangesLambda(B.ModbusTcpClient d, List<View.Parsers.IParseProvider> providers)
        {
            List<XChangesForA2300> resultAll = new List<XChangesForA2300>();
            // This address string is the key for matching device data to stored rows, both here
            // and in SetLambda.
            string ipAddr = B.IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<ConfigTEMPV2> progressed = GetLambda(d);
            
            foreach (ConfigTEMPV2 item in progressed)
            {
                // The top config and its eight nested event objects are stamped with the same
                // address and subunit ID, so the later filters and key matches line up with the
                // stored rows. A null nested event would throw here.
                item.IPAddress = ipAddr;
                item.EventTsen1.IPAddress = ipAddr;
                item.EventTsen2.IPAddress = ipAddr;
                item.EventTsen3.IPAddress = ipAddr;
                item.EventTsen4.IPAddress = ipAddr;
                item.EventTsen5.IPAddress = ipAddr;
                item.EventTsen6.IPAddress = ipAddr;
                item.EventTemp.IPAddress = ipAddr;
                item.EventDiff.IPAddress = ipAddr;
                item.EventTsen1.SubunitID = item.SubunitID;
                item.EventTsen2.SubunitID = item.SubunitID;
                item.EventTsen3.SubunitID = item.SubunitID;
                item.EventTsen4.SubunitID = item.SubunitID;
                item.EventTsen5.SubunitID = item.SubunitID;
                item.EventTsen6.SubunitID = item.SubunitID;
                item.EventTemp.SubunitID = item.SubunitID;
                item.EventDiff.SubunitID = item.SubunitID;
            }

            // These are the stored configs for this device, compared against the freshly read
            // ones.
            List<ConfigTEMPV2> lstStored = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            // y is a running base passed to each GetChangesBetween call and raised by h after
            // every compared key. For example, with subunits 1 and 2 the sensor pass uses 0 and
            // 1000, and the threshold pass starts at 2000.
            int y = 0;
            int h = 1000;

            #region [  TEMPSensor  ]

            // The keys are the union of subunit IDs from both sides. A subunit present on only one
            // side is still compared, with null on the other side. Anonymous types compare by
            // value, so Distinct removes duplicates.
            var sSIndexes = progressed
                .Select(f => new { f.SubunitID })
                .Concat(lstStored
                .Select(f => new { f.SubunitID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ToList();

            // Each value is formatted through TryFormat when it succeeds; otherwise the raw source
            // value is used as is.
            WatchableExA2300.OnParseDelegate<ConfigTEMPV2> sSParser = (config, propName, ssrc) =>
                TryFormat(config, propName, ssrc, out object rv) ? rv : ssrc;

            // The nested event objects are left out of the sensor-level changes because the two
            // passes below compare them field by field.
            string[] listIgnored = new string[]
            {
                "EventTsen1", "EventTsen2", "EventTsen3", "EventTsen4", "EventTsen5", "EventTsen6", "EventTemp", "EventDiff",
            };

            foreach (var idx in sSIndexes)
            {
                // Either side can be null when the subunit exists on only one side.
                ConfigTEMPV2 _set = progressed.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                ConfigTEMPV2 _get = lstStored.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                ushort SubunitID = idx.SubunitID;

                List<XChangesForA2300> sSChanges = WatchableExA2300
                    .GetChangesBetween(_set, _get, SubunitID, null, y, sSParser, IgnoreComparisonType.BrowsableAttribute)
                    .Where(f => !listIgnored.Contains(f.Name))
                    .ToList();
                    
                if (sSChanges.Count > 0)
                    resultAll.AddRange(sSChanges);
                y += h;
            }


            #endregion

            #region [  TEMPEvent  ]

            // Each config can yield several threshold events; null entries are dropped before
            // keying.
            List<ConfigTEMPV2EventThr> eSThrSet = progressed
                .SelectMany(f => f.GetEventThreshold())
                .Where(f => f != null)
                .ToList();

            List<ConfigTEMPV2EventThr> eSThrGet = _eventsThr
                .Where(f => f.IPAddress == ipAddr)
                .ToList();

            // The key is the pair of SubunitID and TsenID, ordered by subunit and then by sensor,
            // so the changes come out grouped per subunit.
            var eSIndexes = eSThrSet
                .Select(f => new { f.SubunitID, f.TsenID })
                .Concat(eSThrGet
                .Select(f => new { f.SubunitID, f.TsenID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ThenBy(f => f.TsenID)
                .ToList();

            WatchableExA2300.OnParseDelegate<ConfigTEMPV2EventThr> eSParser = (config, propName, ssrc) =>
                TryFormat(config, propName, ssrc, out object rv) ? rv : ssrc;


            foreach (var idx in eSIndexes)
            {
                ConfigTEMPV2EventThr _set = eSThrSet.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.TsenID == idx.TsenID);
                ConfigTEMPV2EventThr _get = eSThrGet.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.TsenID == idx.TsenID);
                ushort SubunitID = idx.SubunitID;
                // The group label is the sensor's display string followed by " Event".
                string eventName = string.Format("{0} Event", SelectionTEMPV2Ex.ToDisplayString(idx.TsenID));

                List<XChangesForA2300> eSChanges = WatchableExA2300
                    .GetChangesBetween(_set, _get, SubunitID, eventName, y, eSParser, IgnoreComparisonType.BrowsableAttribute)
                    .ToList();
                    
                if (eSChanges.Count > 0)
                    resultAll.AddRange(eSChanges);
                y += h;
            }

            #endregion

            #region [  DIFF Event  ]

            // Each read config contributes exactly one DIFF event, so the key here is the subunit
            // alone.
            List<ConfigTEMPV2EventDiff> eDiffSet = progressed
                .Select(f => f.EventDiff)
                .ToList();

            List<ConfigTEMPV2EventDiff> eDiffGet = _eventsDiff
                .Where(f => f.IPAddress == ipAddr)
                .ToList();

            var eDiffIndexes = eDiffSet
                .Select(f => new { f.SubunitID })
                .Concat(eDiffGet
                .Select(f => new { f.SubunitID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ToList();

            WatchableExA2300.OnParseDelegate<ConfigTEMPV2EventDiff> eDiffParser = (config, propName, ssrc) =>
                TryFormat(config, propName, ssrc, out object rv) ? rv : ssrc;


            foreach (var idx in eDiffIndexes)
            {
                ConfigTEMPV2EventDiff _set = eDiffSet.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                ConfigTEMPV2EventDiff _get = eDiffGet.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                ushort SubunitID = idx.SubunitID;
                // Every DIFF change carries the same fixed label; the subunit ID is what tells the
                // rows apart.
                string eventName = "DIFF Event";

                List<XChangesForA2300> eDiffChanges = WatchableExA2300
                    .GetChangesBetween(_set, _get, SubunitID, eventName, y, eDiffParser, IgnoreComparisonType.BrowsableAttribute)
                    .ToList();

                if (eDiffChanges.Count > 0)
                    resultAll.AddRange(eDiffChanges);
                y += h;
            }
            #endregion

            // Changes come out in pass order: sensor settings, then threshold events, then DIFF
            // events, each ordered by its key.
            return resultAll;
        }

        /// <summary>
        /// Only the stored configs whose address matches this device are written, each sent with
        /// its own SubunitID.
        /// </summary>
        private void SetLambda(B.ModbusTcpClient d)
        {
            string ipAddr = B.IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<ConfigTEMPV2> lst = _configs.Where(f => f.IPAddress == ipAddr).ToList();
            A2300Device dx = (A2300Device)d;
            // Both unlock calls run before the write loop, even when no stored config matches and
            // nothing is written.
            dx.UnlockControl();
            dx.UnlockSetup();
            foreach (ConfigTEMPV2 item in lst)
                dx.SetConfigTEMPV2(item.SubunitID, item);
        }

        #endregion
    }
}
