/*
 * Backs up and restores the configuration of an A2300 device and its subunits over Modbus, and
 * reads CT calibration parameters at two current ranges. The backup methods collect per-subunit
 * configuration into container objects. The restore methods walk the device's current subunit list
 * and apply only entries whose SubunitID matches a subunit that is both managed and connected.
 * RSTP and FEC settings are read as one register block whose first register is not mapped. They
 * are written as the block after it, then 1 is written to that first register. Restoring module
 * IDs runs three device steps in a fixed order, with a pause after each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using LanvoNix.Modbus.A2300.Backup;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Calib;
using LanvoNix.Modbus.A2300.UserExpr;
using System.Windows;
using System.ComponentModel.Design.Serialization;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {

        /// <summary>
        /// Reads calibration parameters for the 60 A range and then the 50 A range. For each range
        /// the range value goes into register 9008, 1 is written to register 9001, and the thread
        /// pauses 750 ms before GetCTCalibrationParameter is called for that range. The two results
        /// fill Data60 and Data50 of the returned pair.
        /// </summary>
        public CalParameterCurrentDouble GetCTCalibrationParameterDouble(ushort unitID, int ratedCurrent)
        {
            CalParameterCurrentDouble st = new CalParameterCurrentDouble();

            // 60A
            // Write Current Range for CT
            ushort d = BitConverter.ToUInt16(new byte[] { 60, 0 }, 0);
            // On little-endian hosts BitConverter turns the bytes {60, 0} into 60, so register
            // 9008 receives the plain range number. The range must be written before 9001 is set,
            // because the read that follows the pause uses this range.
            _client.WriteSingleRegister(9008, d);
            _client.WriteSingleRegister(9001, 1);
            Thread.Sleep(750);
            st.Data60 = GetCTCalibrationParameter(unitID, ratedCurrent, 60);

            // 50A
            // Write Current Range for CT
            ushort h = BitConverter.ToUInt16(new byte[] { 50, 0 }, 0);
            _client.WriteSingleRegister(9008, h);
            _client.WriteSingleRegister(9001, 1);
            Thread.Sleep(750);
            st.Data50 = GetCTCalibrationParameter(unitID, ratedCurrent, 50);

            return st;
        }

        /// <summary>
        /// Follows the same sequence as GetCTCalibrationParameterDouble: write the range to 9008,
        /// write 1 to 9001, pause, read. Here the pause is 1000 ms per range and the reads go
        /// through GetCTCalibrationParameter_1P.
        /// </summary>
        public CalParameterCurrentDouble GetCTCalibrationParameterDouble_1P(ushort unitID, int ratedCurrent)
        {
            CalParameterCurrentDouble st = new CalParameterCurrentDouble();

            // this product need to get range data automatically
            {
                // 60A
                // Write Current Range for CT
                ushort d = BitConverter.ToUInt16(new byte[] { 60, 0 }, 0);
                _client.WriteSingleRegister(9008, d);
                _client.WriteSingleRegister(9001, 1);
                Thread.Sleep(1000);
                st.Data60 = GetCTCalibrationParameter_1P(unitID, ratedCurrent, 60);

                // 50A
                // Write Current Range for CT
                ushort h = BitConverter.ToUInt16(new byte[] { 50, 0 }, 0);
                _client.WriteSingleRegister(9008, h);
                _client.WriteSingleRegister(9001, 1);
                Thread.Sleep(1000);
                st.Data50 = GetCTCalibrationParameter_1P(unitID, ratedCurrent, 50);
            }

            return st;
        }

        /// <summary>
        /// Follows the same two-range sequence with a 1000 ms pause per range, and reads through
        /// GetCTCalibrationParameter_1P3F.
        /// </summary>
        public CalParameterCurrentDouble GetCTCalibrationParameterDouble_1P3F(ushort unitID, int ratedCurrent)
        {
            CalParameterCurrentDouble st = new CalParameterCurrentDouble();

            // this product need to get range data automatically
            {
                // 60A
                // Write Current Range for CT
                ushort d = BitConverter.ToUInt16(new byte[] { 60, 0 }, 0);
                _client.WriteSingleRegister(9008, d);
                _client.WriteSingleRegister(9001, 1);
                Thread.Sleep(1000);
                st.Data60 = GetCTCalibrationParameter_1P3F(unitID, ratedCurrent, 60);

                // 50A
                // Write Current Range for CT
                ushort h = BitConverter.ToUInt16(new byte[] { 50, 0 }, 0);
                _client.WriteSingleRegister(9008, h);
                _client.WriteSingleRegister(9001, 1);
                Thread.Sleep(1000);
                st.Data50 = GetCTCalibrationParameter_1P3F(unitID, ratedCurrent, 50);
            }

            return st;
        }

        /// <summary>
        /// Reads the single holding register 61003 and returns its raw value without interpreting
        /// it.
        /// </summary>
        public UInt16 GetDevelopmentMode()
        {
            ushort[] data = new ushort[1];
            _client.ReadHoldingRegisters(61003, 1, data);

            return data[0];
        }

        /// <summary>
        /// Writes the given value unchanged into register 61003, the register GetDevelopmentMode
        /// reads.
        /// </summary>
        public void SetDevelopmentMode(UInt16 mode)
        {
            _client.WriteSingleRegister(61003, mode);
        }

        /// <summary>
        /// Builds a setup backup from every subunit that is both managed and connected. Each
        /// subunit's UnitType is translated to a ManagedSubunitType and its configuration is read
        /// into the list for that type. A list is created only when the first matching subunit is
        /// found, so lists for types with no such subunit stay null in the result. Types not listed
        /// in the switch add nothing.
        /// </summary>
        public DataModuleSetup GetDataModuleSetup()
        {
            DataModuleSetup backup = new DataModuleSetup();

            List<ItemA2300SubunitStateInfo> items = this.GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo info in items)
            {
                // A comparison with "!= true" also skips a subunit whose flag is null, if the
                // flags are nullable. Only subunits with both flags true are backed up.
                if (info.IsManaged != true || info.IsConnected != true) continue;

                ManagedSubunitType type = SubunitTypeTranslater.GetProductType(info.UnitType);

                // Some types share one list. CT3P and CT1P2F go into CT3P, CT1P and CT1P3 go into
                // CT1P, and CT1P3F and CT1P3FD go into CT1P3F. The CT readers also receive
                // UnitType, so they can tell these variants apart.
                switch (type) {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        if (backup.CT3P == null) backup.CT3P = new List<ConfigCT3P>();
                        // The CT results are added without a null check. In the cases below, a
                        // null result is skipped.
                        ConfigCT3P ct3p_conf = GetConfigCT3P(info.UnitID, info.UnitType);
                        backup.CT3P.Add(ct3p_conf);
                        break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        if (backup.CT1P == null) backup.CT1P = new List<ConfigCT1P>();
                        ConfigCT1P ct1p_conf = GetConfigCT1P(info.UnitID, info.UnitType);
                        backup.CT1P.Add(ct1p_conf);
                        break;
                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        if (backup.CT1P3F == null) backup.CT1P3F = new List<ConfigCT1P3F>();
                        ConfigCT1P3F ct1p3f_conf = GetConfigCT1P3F(info.UnitID, info.UnitType);
                        backup.CT1P3F.Add(ct1p3f_conf);
                        break;
                    case ManagedSubunitType.IDC:
                        if (backup.IDCChannel == null) backup.IDCChannel = new List<ConfigIDCChannel>();
                        // Channel-based types return one entry per channel, so the whole list is
                        // appended with AddRange. The single-config types below add one entry per
                        // subunit.
                        List<ConfigIDCChannel> conf3 = this.MakeConfigIDCChannel(info.UnitID);
                        if (conf3 != null) backup.IDCChannel.AddRange(conf3);
                        break;
                    case ManagedSubunitType.VDC:
                        if (backup.VDCChannel == null) backup.VDCChannel = new List<ConfigVDCChannel>();
                        List<ConfigVDCChannel> conf4 = this.MakeConfigVDCChannel(info.UnitID);
                        if (conf4 != null) backup.VDCChannel.AddRange(conf4);
                        break;
                    case ManagedSubunitType.DO:
                        if (backup.DOChannel == null) backup.DOChannel = new List<ConfigDOChannel>();
                        List<ConfigDOChannel> conf5 = this.MakeConfigDOChannel(info.UnitID);
                        if (conf5 != null) backup.DOChannel.AddRange(conf5);
                        break;
                    case ManagedSubunitType.SMOKE:
                        if (backup.SM == null) backup.SM = new List<ConfigSM>();
                        ConfigSM conf8 = this.MakeConfigSM(info.UnitID);
                        if (conf8 != null) backup.SM.Add(conf8);
                        break;
                    case ManagedSubunitType.GAS:
                        if (backup.GAS == null) backup.GAS = new List<ConfigGAS>();
                        ConfigGAS conf9 = this.MakeConfigGAS(info.UnitID);
                        if (conf9 != null) backup.GAS.Add(conf9);
                        break;
                    case ManagedSubunitType.TEMP:
                        if (backup.TEMP == null) backup.TEMP = new List<ConfigTEMP>();
                        ConfigTEMP conf10 = this.MakeConfigTEMP(info.UnitID);
                        if (conf10 != null) backup.TEMP.Add(conf10);
                        break;
                    case ManagedSubunitType.TEMPV2:
                        if (backup.TEMPV2 == null) backup.TEMPV2 = new List<ConfigTEMPV2>();
                        ConfigTEMPV2 conf11 = this.MakeConfigTEMPV2(info.UnitID);
                        if (conf11 != null) backup.TEMPV2.Add(conf11);
                        break;
                    case ManagedSubunitType.DCM:
                        if (backup.DCM_New == null) backup.DCM_New = new List<ConfigDCM_New>();
                        ConfigDCM_New conf12 = this.MakeConfigDCMVer2(info.UnitID,info.UnitType);
                        if (conf12 != null) backup.DCM_New.Add(conf12);
                        break;
                }

            }

            return backup;
        }

        /// <summary>
        /// Restores a setup backup. It iterates the device's current subunits, not the backup, so
        /// entries for IDs that are absent, unmanaged or disconnected are ignored. A null backup
        /// returns without writing anything.
        /// </summary>
        public void SetDataModuleSetup(DataModuleSetup backup)
        {
            if (backup == null) return;

            List<ItemA2300SubunitStateInfo> items = this.GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo info in items) {
                if (info.IsManaged != true || info.IsConnected != true) continue;

                ManagedSubunitType type = SubunitTypeTranslater.GetProductType(info.UnitType);

                // The list searched is chosen by the subunit's current type. An entry saved under
                // another type for the same ID is not found, and a null list for that type skips
                // the subunit.
                switch (type)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        if (backup.CT3P == null) break;
                        // FirstOrDefault takes the first entry with this ID, so later duplicates
                        // in the backup are not applied. The CT update methods receive only the
                        // config object and no separate unit ID.
                        ConfigCT3P ct3p_conf = backup.CT3P.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (ct3p_conf == null) break;
                        this.UpdateCT3PConfig(ct3p_conf);
                        break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        if (backup.CT1P == null) break;
                        ConfigCT1P ct1p_conf = backup.CT1P.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (ct1p_conf == null) break;
                        this.UpdateCT1PConfig(ct1p_conf);
                        break;
                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        if (backup.CT1P3F == null) break;
                        ConfigCT1P3F ct1p3f_conf = backup.CT1P3F.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (ct1p3f_conf == null) break;
                        this.UpdateCT1P3FConfig(ct1p3f_conf);
                        break;
                    case ManagedSubunitType.IDC:
                        if (backup.IDCChannel == null) break;
                        // Channel configs collect every entry with this ID, and the set call runs
                        // only if at least one matches.
                        List<ConfigIDCChannel> conf3 = backup.IDCChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                        if (conf3.Count <= 0) break;
                        this.SetConfigIDCChannel(info.UnitID, conf3);
                        break;
                    case ManagedSubunitType.VDC:
                        if (backup.VDCChannel == null) break;
                        List<ConfigVDCChannel> conf4 = backup.VDCChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                        if (conf4.Count <= 0) break;
                        this.SetConfigVDCChannel(info.UnitID, conf4);
                        break;
                    case ManagedSubunitType.DO:
                        if (backup.DOChannel == null) break;
                        List<ConfigDOChannel> conf5 = backup.DOChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                        if (conf5.Count <= 0) break;
                        this.SetConfigDOChannel(info.UnitID, conf5);
                        break;
                    case ManagedSubunitType.SMOKE:
                        if (backup.SM == null) break;
                        ConfigSM conf8 = backup.SM.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (conf8 == null) break;
                        this.SetConfigSM(info.UnitID, conf8);
                        break;
                    case ManagedSubunitType.GAS:
                        if (backup.GAS == null) break;
                        ConfigGAS conf9 = backup.GAS.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (conf9 == null) break;
                        this.SetConfigGAS(info.UnitID, conf9);
                        break;
                    case ManagedSubunitType.TEMP:
                        if(backup.TEMP == null) break;
                        ConfigTEMP conf10 = backup.TEMP.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (conf10 == null) break;
                        this.SetConfigTEMP(info.UnitID, conf10);
                        break;
                    case ManagedSubunitType.TEMPV2:
                        if(backup.TEMPV2 == null) break;
                        ConfigTEMPV2 conf11 = backup.TEMPV2.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (conf11 == null) break;
                        this.SetConfigTEMPV2(info.UnitID, conf11);
                        break;
                    case ManagedSubunitType.DCM:
                        if(backup.DCM_New == null) break;
                        ConfigDCM_New conf12 = backup.DCM_New.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (conf12 == null) break;
                        this.SetConfigDCMVer2(info.UnitID, conf12);
                        break;
                }

            }
        }

        /// <summary>
        /// Reads the gateway configurations and the gateway channel configurations as two separate
        /// lists, with no filtering by managed or connected state.
        /// </summary>
        public DataModuleSetupGW GetDataModuleSetupGW()
        {
            DataModuleSetupGW backup = new DataModuleSetupGW();

            backup.GW = this.GetConfigGWList();
            backup.GWChannel = this.GetConfigGWChannelList();

            return backup;
        }
        /// <summary>
        /// Restores gateway settings only to subunits whose type translates to GW. Both lists must
        /// be non-null, or nothing is written. For each gateway the config and the channel list are
        /// applied independently, so a missing config still lets matching channels be written.
        /// </summary>
        public void SetDataModuleSetupGW(DataModuleSetupGW backup)
        {
            if (backup == null) return;
            if (backup.GW == null) return;
            if (backup.GWChannel == null) return;

            List<ItemA2300SubunitStateInfo> items = this.GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo info in items) {
                if (info.IsManaged != true || info.IsConnected != true) continue;

                ManagedSubunitType type = SubunitTypeTranslater.GetProductType(info.UnitType);
                if (type != ManagedSubunitType.GW) continue;

                ConfigGW conf1 = backup.GW.FirstOrDefault(f => f.SubunitID == info.UnitID);
                if(conf1 != null) this.SetConfigGW(info.UnitID, conf1);
                List<ConfigGWChannel> conf2 = backup.GWChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                if (conf2.Count > 0) this.SetConfigGWChannel(info.UnitID, conf2);
            }


        }

        /// <summary>
        /// Wraps the list returned by GetBackupDataList into an energy-set backup.
        /// </summary>
        public DataModuleEnergySet GetDataModuleEnergySet()
        {
            DataModuleEnergySet backup = new DataModuleEnergySet();

            backup.Data = this.GetBackupDataList();

            return backup;
        }

        /// <summary>
        /// Passes the whole data list to UpdateSubunitBackupData in one call. A null backup or a
        /// null list writes nothing.
        /// </summary>
        public void SetDataModuleEnergySet(DataModuleEnergySet backup)
        {
            if (backup == null) return;
            if (backup.Data == null) return;

            this.UpdateSubunitBackupData(backup.Data);
        }

        /// <summary>
        /// Same as GetDataModuleEnergySet, but built from GetBackupDataListDCM.
        /// </summary>
        public DataModuleEnergySetDCM GetDataModuleEnergySetDCM()
        {
            DataModuleEnergySetDCM backup = new DataModuleEnergySetDCM();

            backup.Data = this.GetBackupDataListDCM();

            return backup;
        }

        /// <summary>
        /// Same as SetDataModuleEnergySet, but applies the list through UpdateSubunitBackupDataDCM.
        /// </summary>
        public void SetDataModuleEnergySetDCM(DataModuleEnergySetDCM backup)
        {
            if (backup == null) return;
            if (backup.Data == null) return;

            this.UpdateSubunitBackupDataDCM(backup.Data);
        }

        /// <summary>
        /// Wraps the device's user-defined event list into a backup object.
        /// </summary>
        public DataUserEvent GetDataUserEvent()
        {
            DataUserEvent backup = new DataUserEvent();

            backup.Data = this.GetUserDefinedEventList();

            return backup;
        }

        /// <summary>
        /// Applies events one call at a time, in list order. A null backup or a null list writes
        /// nothing.
        /// </summary>
        public void SetDataUserEvent(DataUserEvent backup)
        {
            if (backup == null) return;
            if (backup.Data == null) return;

            foreach (ItemA2300UserDefinedEvent evnt in backup.Data) this.SetUserDefinedEvent(evnt);
        }

        /// <summary>
        /// Records the ID and translated type of every entry from GetSubunitStateInfoList, with no
        /// managed or connected filter, unlike the setup backups.
        /// </summary>
        public DataModuleID GetDataModuleID()
        {
            List<ItemA2300SubunitStateInfo> items = this.GetSubunitStateInfoList();
            {
                DataModuleID backup = new DataModuleID(); 

                backup.Data = items.Select(f => new ItemModuleID() {
                    SubunitID = f.UnitID,
                    SubunitType = SubunitTypeTranslater.GetProductType(f.UnitType)
                }).ToList();

                return backup;
            }
        }

        /// <summary>
        /// Replaces the device's subunit IDs with those in the backup. The order is fixed: clear
        /// all IDs, assign the listed IDs, then update the managed-subunit information, pausing
        /// 500, 1000 and 3000 ms after each step. The backup and its Data are used without a null
        /// check.
        /// </summary>
        public void SetDataModuleID(DataModuleID backup)
        {
            // The ID array keeps the backup's list order. ToDictionary throws ArgumentException on
            // a duplicate SubunitID. Because the dictionary is built here, a duplicate stops the
            // method before ClearSubunitIDs touches the device.
            ushort[] numbers = backup.Data.Select(f => f.SubunitID).ToArray();
            Dictionary<ushort, ManagedSubunitType> information = backup.Data.ToDictionary(f => f.SubunitID, g => g.SubunitType);

            // A single stopwatch is passed to every Sleep call in this method.
            Stopwatch watch = new Stopwatch();

            // 모든 서브유닛 ID 삭제
            this.ClearSubunitIDs();
            Sleep(500, watch);

            // 입력한 밸류로 서브유닛 ID 리셋
            this.AssignSubunitIDs(numbers);
            Sleep(1000, watch);

            // 관리된 서브유닛 정보 입력
            UpdateManagedSubunits(information);
            Sleep(3000, watch);
        }

        /// <summary>
        /// Reads 22 registers starting at 0xF410. Index 0 (0xF410 itself) is not mapped, and
        /// indices 1 to 21 fill the fields in order. The enum fields are plain casts of the
        /// register values, so a value outside an enum's defined members is kept as-is rather than
        /// rejected.
        /// </summary>
        public StuffA2300RstpConfig GetRstpConfig()
        {
            StuffA2300RstpConfig config = new StuffA2300RstpConfig();
            ushort[] datas = new ushort[22];
            _client.ReadHoldingRegisters(0xF410, 22, datas);
            config.BridgePriority = datas[1];
            config.BridgeMaxAge = datas[2];
            config.BridgeHelloTime = datas[3];
            config.BridgeForwardDelay = datas[4];
            config.BridgeAgingValue = datas[5];
            config.BridgeDetectionTime = datas[6];
            config.TransitionToForwardTime = datas[7];
            config.TcTransmissionTime = datas[8];
            config.RecentBackupDelayTime = datas[9];
            config.TxHoldCount = datas[10];
            config.BroadcastIntensiveInterval = datas[11];
            config.BroadcastMaxPeriod = datas[12];
            config.ConnectionPollPeriod = datas[13];
            config.SendBroadcastEnable = (EnableState)datas[14];
            config.RootPortMonitoringEnable = (EnableState)datas[15];
            config.SendTCEnable = (EnableState)datas[16];
            config.FlushMacEnable = (EnableState)datas[17];
            config.EraseAgedReceivedInformation = (RootOrNot)datas[18];
            config.AllowEdgePort = (EdgePortOrNot)datas[19];
            config.BeepEnable = (EnableState)datas[20];
            config.LogEnable = (EnableState)datas[21];
            return config;
        }

        /// <summary>
        /// Writes the 21 fields in the order GetRstpConfig reads them, one register lower in the
        /// array. datas[0] here goes to 0xF411, which GetRstpConfig reads as datas[1].
        /// </summary>
        public void SetRstpConfig(StuffA2300RstpConfig r)
        {
            ushort[] datas = new ushort[21];
            datas[0] = r.BridgePriority;
            datas[1] = r.BridgeMaxAge;
            datas[2] = r.BridgeHelloTime;
            datas[3] = r.BridgeForwardDelay;
            datas[4] = r.BridgeAgingValue;
            datas[5] = r.BridgeDetectionTime;
            datas[6] = r.TransitionToForwardTime;
            datas[7] = r.TcTransmissionTime;
            datas[8] = r.RecentBackupDelayTime;
            datas[9] = r.TxHoldCount;
            datas[10] = r.BroadcastIntensiveInterval;
            datas[11] = r.BroadcastMaxPeriod;
            datas[12] = r.ConnectionPollPeriod;
            datas[13] = (ushort)r.SendBroadcastEnable;
            datas[14] = (ushort)r.RootPortMonitoringEnable;
            datas[15] = (ushort)r.SendTCEnable;
            datas[16] = (ushort)r.FlushMacEnable;
            datas[17] = (ushort)r.EraseAgedReceivedInformation;
            datas[18] = (ushort)r.AllowEdgePort;
            datas[19] = (ushort)r.BeepEnable;
            datas[20] = (ushort)r.LogEnable;

            // The data block is written first. Then 1 goes into 0xF410, the register just before
            // the block, which the getter skips.
            _client.WriteMultipleRegisters(0xF411, 21, datas);
            _client.WriteSingleRegister(0xF410, 1);
        }

        /// <summary>
        /// Reads 9 registers starting at 0xFBD with the same layout as the RSTP block: index 0 is
        /// unmapped. The two 32-bit counts each span two registers, at indices 3 to 4 and 7 to 8,
        /// and are combined by IDeviceEx.ToInt32.
        /// </summary>
        public StuffA2300FecConfig GetFecConfig()
        {
            StuffA2300FecConfig config = new StuffA2300FecConfig();
            ushort[] datas = new ushort[9];
            _client.ReadHoldingRegisters(0x1BBD, 9, datas);
            config.StormDetectionEnable = (EnableState)datas[1];
            config.ContiguousRxDetectionTimeInMsec = datas[2];
            config.ContiguousRxDetectionCount = IDeviceEx.ToInt32(datas, 3);
            config.MaxContiguousRxTimeInMsec = datas[5];
            config.AllowedViolationCount = datas[6];
            config.AllowedRxPer100msec = IDeviceEx.ToInt32(datas, 7);
            return config;
        }

        /// <summary>
        /// Writes the 8 registers after 0x1BBD, splitting each 32-bit count into high word then low
        /// word. For example, 70000 (0x00011170) becomes 1 and 0x1170 (4464).
        /// </summary>
        public void SetFecConfig(StuffA2300FecConfig r)
        {
            ushort[] datas = new ushort[8];
            datas[0] = (ushort)r.StormDetectionEnable;
            datas[1] = r.ContiguousRxDetectionTimeInMsec;
            datas[2] = (ushort)(r.ContiguousRxDetectionCount >> 16); // Hi
            datas[3] = (ushort)(r.ContiguousRxDetectionCount & 0xFFFF); // Low
            datas[4] = r.MaxContiguousRxTimeInMsec;
            datas[5] = r.AllowedViolationCount;
            datas[6] = (ushort)(r.AllowedRxPer100msec >> 16); // Hi
            datas[7] = (ushort)(r.AllowedRxPer100msec & 0xFFFF); // Low

            // As with RSTP, the block is written before 1 is written to its leading register
            // 0x1BBD.
            _client.WriteMultipleRegisters(0x1BBE, 8, datas);
            _client.WriteSingleRegister(0x1BBD, 1);
        }

        /// <summary>
        /// Wraps the device's user-defined expression list into a backup object.
        /// </summary>
        public DataUserExpr GetDataUserExpression()
        {
            DataUserExpr backup = new DataUserExpr();

            backup.Data = this.GetUserDefinedExpressionList();

            return backup;
        }

        /// <summary>
        /// Applies expressions one call at a time, in list order. A null backup or a null list
        /// writes nothing.
        /// </summary>
        public void SetDataUserExpression(DataUserExpr backup)
        {
            if (backup == null) return;
            if (backup.Data == null) return;

            foreach (ItemA2300UserExpr expr in backup.Data) this.SetUserDefinedExpression(expr);
        }
    }
}
