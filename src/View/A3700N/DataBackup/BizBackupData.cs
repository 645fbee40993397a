/*
 * Compares a stored backup block against the live settings read from a device over Modbus TCP, and
 * returns the differences as change records. GetChanges checks the block, then chooses a generic
 * helper by the runtime type of the object from MakeBiz, and for module setup also by the block's
 * module type. Each helper loads the backup bytes with SetBytesForDiff before calling MakeStuff,
 * reads the current values with GetData, and passes both to a view, a watch list or a table method
 * that builds the changes.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.DataBackup;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.A3700N.Event.Custom;
using LanvoNix.View.A3700N.Main;
using LanvoNix.View.A3700N.Module;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.DataBackup
{
    public static class BizBackupData
    {
        /// <summary>
        /// Returns an empty list, not null, for a null block, null data, no biz object, a size
        /// mismatch or an unhandled type. Callers can therefore iterate the result without checks.
        /// </summary>
        public static List<XChangesCore> GetChanges(ModbusTcpClient d, BackupBlock blk)
        {
            if (blk?.Data == null) return new List<XChangesCore>();
            var biz = blk.MakeBiz();
            var mType = blk.ModuleType;
            if (biz == null) return new List<XChangesCore>();

            // Each backup entry's Length is doubled to get the expected byte count. With entry
            // lengths 10 and 4 the block must hold exactly 28 bytes. Any other size returns no
            // changes instead of comparing misaligned data.
            var len = biz.GetBlockBackup().Sum(f => f.Length * 2);
            if (len != blk.Data.Count) return new List<XChangesCore>();

            // Cases are tried in order. The BizStuffModuleSetup cases differ only by their module
            // type guard, and each selects the sub-view that knows that module's layout. A module
            // type without a case falls through to default and returns an empty list.
            switch (biz)
            {
                case BizMainMeasurementSetup b:
                    return Make<BizMainMeasurementSetup, MainMeasurementSetupView, MainMeasurementSetupWatch, StuffMainMeasurementSetup>(d, blk, b);
                case BizMainEventSetup b:
                    return Make<BizMainEventSetup, MainEventSetupView, MainEventSetupWatch, StuffMainEventSetup>(d, blk, b);
                case BizMainNetworkSetup b:
                    return Make<BizMainNetworkSetup, MainNetworkSetupView, MainNetworkSetupWatch, StuffMainNetworkSetup>(d, blk, b);
                case BizMainRstpSetup b:
                    return Make<BizMainRstpSetup, MainRstpSetupView, MainRstpSetupWatch, StuffMainRstpSetup>(d, blk, b);
                case BizMainSystemSetup b:
                    return Make<BizMainSystemSetup, MainSystemSetupView, MainSystemSetupWatch, StuffMainSystemSetup>(d, blk, b);
                case BizCustomEventSetupWhole b:
                    return MakeList<BizCustomEventSetupWhole, CustomEventSetupWatch, StuffCustomEventSetup>(d, blk, b, CustomEventSetupTable.GetChangesFrom);
                case BizMainEnergySetupMerged b:
                    // The merged energy setup is split by the selector into its Line1, Line2 and
                    // Line3 parts, so the table compares three per-line records instead of one
                    // merged object.
                    return Make<BizMainEnergySetupMerged, MainEnergySetupWatch, StuffMainEnergySetupMerged, StuffMainEnergySetup>(d, blk, b, f => new[] { f.Line1, f.Line2, f.Line3 }, MainEnergySetupTable.GetChangesFrom);
                case BizStuffModuleSetup b when mType == ModuleType.A2D4:
                    return Make<BizStuffModuleSetup, ModuleSetupA2D4SubView>(d, blk, b);
                case BizStuffModuleSetup b when mType == ModuleType.A4D2:
                    return Make<BizStuffModuleSetup, ModuleSetupA4D2SubView>(d, blk, b);
                case BizStuffModuleSetup b when mType == ModuleType.AI:
                    return Make<BizStuffModuleSetup, ModuleSetupAISubView>(d, blk, b);
                case BizStuffModuleSetup b when mType == ModuleType.AO:
                    return Make<BizStuffModuleSetup, ModuleSetupAOSubView>(d, blk, b);
                case BizStuffModuleSetup b when mType == ModuleType.DC:
                    return Make<BizStuffModuleSetup, ModuleSetupDCSubView>(d, blk, b);
                case BizStuffModuleSetup b when mType == ModuleType.DI:
                    return Make<BizStuffModuleSetup, ModuleSetupDISubView>(d, blk, b);
                case BizStuffModuleSetup b when mType == ModuleType.DIO:
                    return Make<BizStuffModuleSetup, ModuleSetupDIOSubView>(d, blk, b);
                case BizStuffModuleSetup b when mType == ModuleType.DO:
                    return Make<BizStuffModuleSetup, ModuleSetupDOSubView>(d, blk, b);
                case BizStuffModuleSetup b when mType == ModuleType.ELD:
                    return Make<BizStuffModuleSetup, ModuleSetupELDSubView>(d, blk, b);
                default:
                    return new List<XChangesCore>();
            }
        }

        #region Main
        /// <summary>
        /// Builds a throwaway view control only to use its Watch. The backup object is applied to
        /// the watch, the optional alterWatch callback can adjust it, and then it is compared with
        /// the single live object. Every change is tagged with the main-unit text as its module ID.
        /// </summary>
        static List<XChangesCore> Make<TBiz, TView, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz,
                                                               Action<TWatch> alterWatch = null)
            where TBiz : IBizGetter<T>, IBizBackup
            where TView : Control, Main.IView<T, TWatch>, new()
            where TWatch : Watchable<T>
        {
            // 資料備份和伺服端目前的資料
            biz.SetBytesForDiff(blk.Data.ToArray());
            var obj = biz.MakeStuff();
            var obj2 = biz.GetData(d);

            List<XChangesCore> result;
            // The using block disposes the temporary control once the changes have been copied
            // into a list.
            using (var view = new TView())
            {
                view.Watch.ApplyChanges(obj);
                alterWatch?.Invoke(view.Watch);
                result = view.Watch.GetChangesFrom(new[] { obj2 }).ToList();
                foreach (var f in result)
                    f.ModuleID = _MyConstants.MAIN_TEXT;
            }
            return result;
        }
        #endregion
        #region Others
        /// <summary>
        /// Signature shared by table methods that compare live records with watches built from the
        /// backup. The provider argument is always passed as null by these helpers.
        /// </summary>
        delegate List<XChangesCore> MethodGetChanges<TWatch, T>(string ipCurr,
                                                                List<T> listData,
                                                                List<TWatch> configs,
                                                                List<IParseProvider> provider)
            where TWatch : Watchable<T>
            where T : class, IAddress;

        /// <summary>
        /// Same shape as MethodGetChanges, plus a flag that this file always sets to false when it
        /// calls the method.
        /// </summary>
        delegate List<XChangesCore> MethodGetChangesForList<TWatch, T>(string ipCurr,
                                                                       List<T> listData,
                                                                       List<TWatch> configs,
                                                                       List<IParseProvider> provider,
                                                                       bool useColorIndicator)
            where TWatch : Watchable<T>
            where T : class, IAddress;

        /// <summary>
        /// Turns one merged object into its component records. The callers drop null results
        /// afterwards.
        /// </summary>
        delegate IEnumerable<T> MethodSelector<TMerged, T>(TMerged t)
            where T : class, IAddress;

        /// <summary>
        /// Wraps the backup object and the live object in one-element lists so that list-based
        /// table methods can compare single records. If make is null, the method returns null.
        /// </summary>
        static List<XChangesCore> Make<TBiz, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodGetChanges<TWatch, T> make)
            where TBiz : IBizGetter<T>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            var ipCurr = d.IpEndpoint.ToAddressString();

            // 資料備份和伺服端目前的資料
            biz.SetBytesForDiff(blk.Data.ToArray());
            var listBackup = new[] { biz.MakeStuff() }.ToList();
            var listCurr = new[] { biz.GetData(d) }.ToList();

            // 轉成 Watch
            var configs = listBackup.Select(f =>
            {
                // Sets the backup record's IPAddress to the current endpoint's address string.
                // Backup and live records then carry the same address when the table method
                // compares them.
                f.IPAddress = ipCurr;
                var watch = new TWatch();
                watch.ApplyChanges(f);
                return watch;
            }).ToList();

            // 比對結果
            return make?.Invoke(ipCurr, listCurr, configs, null);
        }

        static List<XChangesCore> Make<TBiz, TWatch, TMerged, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz,
                                                                 MethodSelector<TMerged, T> selector,
                                                                 MethodGetChanges<TWatch, T> make)
            where TBiz : IBizGetter<TMerged>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            var ipCurr = d.IpEndpoint.ToAddressString();

            // 資料備份和伺服端目前的資料
            biz.SetBytesForDiff(blk.Data.ToArray());
            // Flattens each merged object through the selector and removes null parts, so the
            // backup and live lists contain only the lines that are present.
            var listBackup = new[] { biz.MakeStuff() }.SelectMany(f => selector(f)).Where(f => f != null).ToList();
            var listCurr = new[] { biz.GetData(d) }.SelectMany(f => selector(f)).Where(f => f != null).ToList();

            // 轉成 Watch
            var configs = listBackup.Select(f =>
            {
                f.IPAddress = ipCurr;
                var watch = new TWatch();
                watch.ApplyChanges(f);
                return watch;
            }).ToList();

            // 比對結果
            return make?.Invoke(ipCurr, listCurr, configs, null);
        }

        /// <summary>
        /// Handles settings stored as a list of records. Both the backup list and the live list are
        /// flattened into a single sequence before the watches are built.
        /// </summary>
        static List<XChangesCore> MakeList<TBiz, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz,
                                                            MethodGetChangesForList<TWatch, T> make)
            where TBiz : IBizGetter<List<T>>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            var ipCurr = d.IpEndpoint.ToAddressString();

            // 資料備份和伺服端目前的資料
            biz.SetBytesForDiff(blk.Data.ToArray());
            var listBackup = new[] { biz.MakeStuff() }.SelectMany(f => f).ToList();
            var listCurr = new[] { biz.GetData(d) }.SelectMany(f => f).ToList();

            // 轉成 Watch
            var configs = listBackup.Select(f =>
            {
                f.IPAddress = ipCurr;
                var watch = new TWatch();
                watch.ApplyChanges(f);
                return watch;
            }).ToList();

            // 比對結果
            var result = make?.Invoke(ipCurr, listCurr, configs, null, false);
            // Tags these changes with MAIN, unlike the view-based Make, which uses MAIN_TEXT.
            foreach (var f in result)
                f.ModuleID = _MyConstants.MAIN;

            return result;
        }

        /// <summary>
        /// The module sub-view receives the backup setup through Apply, and GetChangesLambda then
        /// compares it with the live setup. No module ID is set here, so whatever the view assigns
        /// is kept.
        /// </summary>
        static List<XChangesCore> Make<TBiz, TView>(ModbusTcpClient d, BackupBlock blk, TBiz biz)
            where TBiz : IBizGetter<StuffModuleSetup>, IBizBackup
            where TView : Control, IModuleSetupSubView, new()
        {
            // 資料備份和伺服端目前的資料
            biz.SetBytesForDiff(blk.Data.ToArray());
            var obj = biz.MakeStuff();
            var obj2 = biz.GetData(d);

            List<XChangesCore> result;
            using (var view = new TView())
            {
                view.Apply(obj);
                result = view.GetChangesLambda(obj2).ToList();
            }
            return result;
        }
        #endregion
    }
}
