/*
 * Compares a saved backup block with the values a connected device holds now and produces a list
 * of change records. CheckValidity and GetChanges both build a typed handler from the block
 * through BackupBlockEx.MakeBiz. Both reject any block whose byte count differs from the handler's
 * register layout. GetChanges then takes one of three paths, chosen by the handler's concrete
 * type. Main setups go through a view's watch, unit setups go through a watch plus a table routine
 * and can be flattened from merged records, and custom setups use list-valued records. Each path
 * loads the backup bytes into the handler, decodes them, reads current data from the device and
 * passes both sides to a change-computing routine.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Modbus.A2500.DataBackup;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.A2500.Custom;
using LanvoNix.View.A2500.Main;
using LanvoNix.View.A2500.Module;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2500.DataBackup
{
    public static class BizBackupData
    {
        #region CheckValidity
        /// <summary>
        /// Returns false for null or empty data, for a block MakeBiz cannot map, or for a size
        /// mismatch against the handler's restore layout.
        /// </summary>
        public static bool CheckValidity(BackupBlock blk, VoltageType acdc)
        {
            if (blk.Data == null)
                return false;
            if (!blk.Data.Any())
                return false;

            var biz = BackupBlockEx.MakeBiz(blk, acdc);
            if (biz == null)
                return false;

            // Each range length is doubled, so lengths are counted in two-byte units. Ranges of 10
            // and 4 give 28, and the block must then hold exactly 28 bytes.
            return biz.GetBlockRestore().Sum(f => f.Length * 2U) == blk.Data.Count;
        }
        #endregion

        #region GetChanges
        /// <summary>
        /// Rejected input gives an empty list rather than null. A block that passes is diffed
        /// against live data read through d.
        /// </summary>
        public static List<XChangesCore> GetChanges(ModbusTcpClient d, BackupBlock blk, VoltageType acdc)
        {
            if (blk?.Data == null)
                return new List<XChangesCore>();

            var biz = BackupBlockEx.MakeBiz(blk, acdc);
            if (biz == null)
                return new List<XChangesCore>();

            // This check uses the backup layout, GetBlockBackup, where CheckValidity uses the
            // restore layout. Lengths are doubled the same way.
            var expect = biz.GetBlockBackup().Sum(f => f.Length * 2U);
            if (expect != blk.Data.Count)
                return new List<XChangesCore>();

            switch (biz)
            {
                case BizMainMeasurementSetup v:
                    // The voltage divider is shown without comparison, and the AC-specific and
                    // DC-specific parts of the watch are switched on or off to match acdc.
                    return Make<BizMainMeasurementSetup, MainMeasurementSetupView, MainMeasurementSetupWatch, StuffMainMeasurementSetup>(d, blk, v, (a) =>
                    {
                        ApplyDisplayOnly(new XObject[] { a?.VoltageDivider });
                        a.EnableAc(acdc == VoltageType.AC);
                        a.EnableDc(acdc == VoltageType.DC);
                    });

                case BizMainAggregationSetup v:
                    return Make<BizMainAggregationSetup, MainAggregationSetupView, MainAggregationSetupWatch, StuffMainAggregationSetup>(d, blk, v);
                case BizMainEventSetup v:
                    return Make<BizMainEventSetup, MainEventSetupView, MainEventSetupWatch, StuffMainEventSetup>(d, blk, v);
                case BizMainNetworkSetup v:
                    return Make<BizMainNetworkSetup, MainNetworkSetupView, MainNetworkSetupWatch, StuffMainNetworkSetup>(d, blk, v, (a) =>
                    {
                        // The network addresses are listed as display-only, so they appear with no
                        // comparison shown.
                        ApplyDisplayOnly(new XObject[] { a?.IPAddress, a?.SubnetMask, a?.Gateway });
                    });
                case BizMainDeviceSetup v:
                    return Make<BizMainDeviceSetup, MainDeviceSetupView, MainDeviceSetupWatch, StuffMainDeviceSetup>(d, blk, v);
                case BizMainSystemSetup v:
                    return Make<BizMainSystemSetup, MainSystemSetupView, MainSystemSetupWatch, StuffMainSystemSetup>(d, blk, v);

                //DCMv1
                case BizUnitDcmMeasurementSetup v:
                    // Unit setups pass their table's GetChangesFrom as the MethodGetChanges
                    // routine that computes the changes.
                    return Make<BizUnitDcmMeasurementSetup, UnitDcmMeasurementSetupWatch, StuffUnitDcmMeasurementSetup>(d, blk, v, UnitDcmMeasurementSetupTable.GetChangesFrom);
                case BizUnitDcmEventSetup v:
                    return Make<BizUnitDcmEventSetup, UnitDcmEventSetupWatch, StuffUnitDcmEventSetup>(d, blk, v, UnitDcmEventSetupTable.GetChangesFrom);
                case BizUnitDcmDigitalOutputSetup v:
                    return Make<BizUnitDcmDigitalOutputSetup, UnitDcmDigitalOutputSetupWatch, StuffUnitDcmDigitalOutputSetup>(d, blk, v, UnitDcmDigitalOutputSetupTable.GetChangesFrom);
                case BizUnitDcmEnergySetup v:
                    return Make<BizUnitDcmEnergySetup, UnitDcmEnergySetupWatch, StuffUnitDcmEnergySetup>(d, blk, v, UnitDcmEnergySetupTable.GetChangesFrom);

                //TempInterface
                case BizUnitTempInterfaceSetup v:
                    return Make<BizUnitTempInterfaceSetup, UnitTempInterfaceSetupWatch, StuffUnitTempInterfaceSetup>(d, blk, v, UnitTempInterfaceSetupTable.GetChangesFrom);
                case BizUnitTempDigitalIOSetup v:
                    return Make<BizUnitTempDigitalIOSetup, UnitTempDigitalIOSetupWatch, StuffUnitTempDigitalIOSetup>(d, blk, v, UnitTempDigitalIOSetupTable.GetChangesFrom);

                //Gw
                case BizUnitGwSerialSetup v:
                    return Make<BizUnitGwSerialSetup, UnitGwSerialSetupWatch, StuffUnitGwSerialSetup>(d, blk, v, UnitGwSerialSetupTable.GetChangesFrom);

                //CM EventSetup
                case BizUnitCmEventSetupMerged v:
                    // The merged record is split into its single and per-feeder parts. Make drops
                    // any part that is null, on both the backup side and the device side.
                    return Make<BizUnitCmEventSetupMerged, UnitCmEventSetupWatch, StuffUnitCmEventSetupMerged, StuffUnitCmEventSetup>(d, blk, v, (f) => new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 },
                        UnitCmEventSetupTable.GetChangesFrom);

                //CM EnergySetup
                case BizUnitCmEnergySetupMerged v:
                    return Make<BizUnitCmEnergySetupMerged, UnitCmEnergySetupWatch, StuffUnitCmEnergySetupMerged, StuffUnitCmEnergySetup>(d, blk, v, (f) => new[] { f.Feeder1, f.Feeder2, f.Feeder3 },
                        UnitCmEnergySetupTable.GetChangesFrom);

                //TypicalSystemSetup
                case BizUnitTypicalSystemSetupMerged v:
                    return Make<BizUnitTypicalSystemSetupMerged, UnitTypicalSystemSetupWatch, StuffUnitTypicalSystemSetupMerged, StuffUnitTypicalSystemSetup>(d, blk, v, (f) => new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 },
                        UnitTypicalSystemSetupTable.GetChangesFrom);

                //CmMeas
                case BizUnitCmMeasSetupMerged v:
                    return Make<BizUnitCmMeasSetupMerged, UnitCmMeasSetupWatch, StuffUnitCmMeasSetupMerged, StuffUnitCmMeasSetup>(d, blk, v, (f) => new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 },
                        UnitCmMeasSetupTable.GetChangesFrom);

                //TempEventSetup
                case BizUnitTempEventSetupMerged v:
                    // The record's Events collection is flattened into individual records before
                    // comparison.
                    return Make<BizUnitTempEventSetupMerged, UnitTempEventSetupWatch, StuffUnitTempEventSetupMerged, StuffUnitTempEventSetup>(d, blk, v, (f) => f.Events,
                        UnitTempEventSetupTable.GetChangesFrom);

                //GwDataBlock
                case BizUnitGwDataBlockSetupMerged v:
                    return Make<BizUnitGwDataBlockSetupMerged, UnitGwDataBlockSetupWatch, StuffUnitGwDataBlockSetupMerged, StuffUnitGwDataBlockSetup>(d, blk, v, (f) => f.DataBlocks,
                        UnitGwDataBlockSetupTableV2.GetChangesFrom);

                //CustomEventSetup
                case BizCustomEventSetupWhole v:
                    // Custom setups are list-valued, so MakeList flattens whole lists of entries
                    // on both sides.
                    return MakeList<BizCustomEventSetupWhole, CustomEventSetupWatch, StuffCustomEventSetup>(d, blk, v, CustomEventSetupTable.GetChangesFrom);

                //CustomExpressionSupport
                case BizCustomExpressionSetupWhole v:
                    return MakeList<BizCustomExpressionSetupWhole, CustomExpressionSetupWatch, StuffCustomExpressionSetup>(d, blk, v, CustomExpressionSetupTable.GetChangesFrom);

                // Handler types not listed here produce no changes.
                default:
                    return new List<XChangesCore>();
            }
        }
        /// <summary>
        /// A TView control is created only to reach its Watch. The watch is loaded with the decoded
        /// backup and optionally adjusted by alterWatch, then compared with the current device
        /// record. Every result is tagged with ModuleID "Main".
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TView, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, Action<TWatch> alterWatch = null)
            where TBiz : IBizGetter<T>, IBizBackup
            where TView : System.Windows.Forms.Control, View.A2500.Main.IView<T, TWatch>, new()
            where TWatch : Watchable<T>
        {
            // The backup bytes go to the handler first. MakeStuff then builds the backup-side
            // record from the handler.
            biz.SetBytesForDiff(blk.Data.ToArray());

            var bd = biz.MakeStuff();
            // The current values are read from the device through d using the same handler.
            var current = IBizGetterEx.GetData<T>(d, biz);

            List<XChangesCore> ret;
            using (var view = new TView())
            {
                view.Watch.ApplyChanges(bd);
                alterWatch?.Invoke(view.Watch);
                // ToList runs inside the using block, so enumeration finishes before the view and
                // its watch are disposed. The device data is passed as a one-element array.
                ret = WatchableHandlerEx.GetChangesFrom<T>(view.Watch, new[] { current }, null, false).ToList();
                foreach (var v in ret)
                    v.ModuleID = "Main";
            }
            return ret;
        }
        /// <summary>
        /// Builds a single backup record, stamps it with the connected device's address string and
        /// wraps it in a new TWatch. The watches and the one-element device list go to make along
        /// with that same address string. ModuleID is left as make sets it.
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodGetChanges<TWatch, T> make)
            where TBiz : IBizGetter<T>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            var ipCurr = d.IpEndpoint.ToAddressString();
            biz.SetBytesForDiff(blk.Data.ToArray());
            var listBackup = new List<T>() { biz.MakeStuff() };
            var listData = new List<T>() { IBizGetterEx.GetData<T>(d, biz) };
            var configs = listBackup.Select(f =>
            {
                f.IPAddress = ipCurr;
                var a = new TWatch();
                a.ApplyChanges(f);
                return a;
            }).ToList();
            // If make is null the result is null. The provider argument is always null here.
            return make?.Invoke(ipCurr, listData, configs, null);
        }
        /// <summary>
        /// Works like the single-record Make, except that selector flattens the merged record on
        /// both sides and null parts are removed. A merged record with Single null and three
        /// feeders yields three watches and three device records.
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TWatch, TMerged, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodSelector<TMerged, T> selector, MethodGetChanges<TWatch, T> make)
            where TBiz : IBizGetter<TMerged>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            var ipCurr = d.IpEndpoint.ToAddressString();
            biz.SetBytesForDiff(blk.Data.ToArray());
            // The backup side is decoded from the bytes given to SetBytesForDiff. The device side
            // on the next line is read live.
            var listBackup = new[] { biz.MakeStuff() }.SelectMany(f => selector(f)).Where(f => f != null).ToList();
            var listData = new[] { IBizGetterEx.GetData<TMerged>(d, biz) }.SelectMany(f => selector(f)).Where(f => f != null).ToList();
            var configs = listBackup.Select(f =>
            {
                f.IPAddress = ipCurr;
                var a = new TWatch();
                a.ApplyChanges(f);
                return a;
            }).ToList();
            return make?.Invoke(ipCurr, listData, configs, null);
        }
        /// <summary>
        /// Flattens the list-valued backup and device records into single entries. Each backup
        /// entry becomes a watch stamped with the device address. The routine is called with
        /// useColorIndicator false, and each result is tagged ModuleID "Main".
        /// </summary>
        private static List<XChangesCore> MakeList<TBiz, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodGetChangesForList<TWatch, T> make)
            where TBiz : IBizGetter<List<T>>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            var ipCurr = d.IpEndpoint.ToAddressString();
            biz.SetBytesForDiff(blk.Data.ToArray());
            var listBackup = new[] { biz.MakeStuff() }.SelectMany(f => f).ToList();
            var listData = new[] { IBizGetterEx.GetData<List<T>>(d, biz) }.SelectMany(f => f).ToList();
            var configs = listBackup.Select(f =>
            {
                f.IPAddress = ipCurr;
                var a = new TWatch();
                a.ApplyChanges(f);
                return a;
            }).ToList();
            var ret = make?.Invoke(ipCurr, listData, configs, null, false);
            foreach (var v in ret)
                v.ModuleID = "Main";
            return ret;
        }
        #endregion
        /// <summary>
        /// Marks each given object as display-only and hides its comparison. Null entries are
        /// skipped, so callers can pass members read with ?. directly.
        /// </summary>
        internal static void ApplyDisplayOnly(XObject[] list)
        {
            foreach (var c in list)
            {
                if (c == null)
                    continue;
                c.DisplayOnly = true;
                c.ShowComparison = false;
            }
        }
        /// <summary>
        /// This signature matches the tables' GetChangesFrom methods, so they can be passed as
        /// method groups.
        /// </summary>
        private delegate List<XChangesCore> MethodGetChanges<TWatch, T>(
            string ipCurr, List<T> listData, List<TWatch> configs, List<IParseProvider> provider)
            where TWatch : Watchable<T>
            where T : class, IAddress;
        /// <summary>
        /// Maps a merged record to the individual records it contains.
        /// </summary>
        private delegate IEnumerable<T> MethodSelector<TMerged, T>(TMerged t) where T : class, IAddress;
        /// <summary>
        /// Like MethodGetChanges but with a useColorIndicator flag, matching the custom setup
        /// tables.
        /// </summary>
        private delegate List<XChangesCore> MethodGetChangesForList<TWatch, T>(
            string ipCurr, List<T> listData, List<TWatch> configs, List<IParseProvider> provider, bool useColorIndicator)
            where TWatch : Watchable<T>
            where T : class, IAddress;
    }
}
