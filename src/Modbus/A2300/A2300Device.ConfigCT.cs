/*
 * Reads and writes A2300 settings as Modbus holding registers through _client: per-subunit CT and
 * DCM configuration, energy backup counters, touch and display settings, clock, reset key, subunit
 * and TSEN inventories, and DI/DO state. Most per-subunit operations write a subunit ID to a
 * selector register and then read or write the window after it. For backups, that ID carries a
 * feeder number in its high byte. Readers treat bit 15 of a status word as a valid flag and return
 * null when it is clear. List methods walk GetListComplexSubunitStateInfo, keep only managed and
 * connected units, and dispatch on the product type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Extensions;
using System.Linq;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        #region Config CT

        /// <summary>
        /// Collects CT configuration for each managed, connected CT3P, CT1P2F, CT1P or CT1P3
        /// subunit, in the order the state list gives them; other product types are skipped. A
        /// reader that finds its flag bit clear returns null, and that null is added to the list as
        /// it is.
        /// </summary>
        public List<ConfigCT> GetConfigCTList()
        {
            var result = new List<ConfigCT>();
            var list = GetListComplexSubunitStateInfo();
            var sw = new Stopwatch();

            foreach (var sub in list)
            {
                sw.Restart();

                // Both flags must be exactly true; any other value skips the unit without touching
                // the bus.
                if (sub.IsManaged != true || sub.IsConnected != true)
                    continue;

                var type = sub.UnitType.GetProductType();
                switch (type)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        var ct3p = GetConfigCT3P(sub.UnitID, sub.UnitType);
                        result.Add(ct3p);
                        break;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        var ct1p = GetConfigCT1P(sub.UnitID, sub.UnitType);
                        result.Add(ct1p);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Selects the subunit at 1261, then reads 13 registers from 1262. Index 0 is the status
        /// word, and indices 1 to 12 sit in the same registers that UpdateCT3PConfig writes
        /// starting at 1263.
        /// </summary>
        public ConfigCT3P GetConfigCT3P(ushort unitID, ushort unitType)
        {
            _client.WriteSingleRegister(1261, unitID);

            // 1262 ~ 1274 [13]
            var regs = new ushort[13];
            _client.ReadHoldingRegisters(1262, 13, regs);

            // Bit 15 of the status word must be set, so 0x8000 or 0x8001 pass while 0x7FFF returns
            // null and the other registers are ignored.
            if ((regs[0] & 0x8000) == 0)
                return null;

            // regs[8] packs two fields: bit 4 is the current direction and the low nibble the
            // phase order, so 0x13 decodes to direction 1 and phase order 3. ModeAndPhase spans
            // indices 9 and 10, and the ZCT impedance keeps only bits 0 to 2.
            return new ConfigCT3P()
            {
                SubunitID = unitID,
                SubunitType = unitType,
                CTRatio = regs[1],
                RatingCurrent = regs[2],
                TddSource = (TddSource)regs[3],
                TddNominalCurrent = regs[4],
                LeakageCurrentThreshold = regs[5],
                MinimumCurrent = regs[6],
                MinimumPower = regs[7],
                CurrentDirection = (CurrentDirection)((regs[8] >> 4) & 0x01),
                PhaseOrder = (PhaseOrderCT3P)(regs[8] & 0x0F),
                ModeAndPhase = (ModeAndPhaseCT3P)regs.ToUInt32(9),
                LeakageAlarmEnable = (EnableState)regs[11],
                ZctImpedance = (ZctImpedanceCT)(regs[12] & 0x07),
            };
        }

        /// <summary>
        /// Same selector and status check as GetConfigCT3P but over 11 registers, 1262 to 1272.
        /// This layout has no ModeAndPhase pair, so the leakage alarm flag sits at index 9 and the
        /// ZCT impedance at index 10, taken without a mask.
        /// </summary>
        public ConfigCT1P GetConfigCT1P(ushort unitID, ushort unitType)
        {
            _client.WriteSingleRegister(1261, unitID);

            // 1262 ~ 1272 [11]
            var regs = new ushort[11];
            _client.ReadHoldingRegisters(1262, 11, regs);

            if ((regs[0] & 0x8000) == 0)
                return null;
            
            return new ConfigCT1P()
            {
                SubunitID = unitID,
                SubunitType = unitType,
                CTRatio = regs[1],
                RatingCurrent = regs[2],
                TddSource = (TddSource)regs[3],
                TddNominalCurrent = regs[4],
                LeakageCurrentThreshold = regs[5],
                MinimumCurrent = regs[6],
                MinimumPower = regs[7],
                CurrentDirection = (CurrentDirection)((regs[8] >> 4) & 0x01),
                PhaseOrder = (PhaseOrderCT1P)(regs[8] & 0x0F),
                LeakageAlarmEnable = (EnableState)regs[9],
                ZctImpedance = (ZctImpedanceCT)regs[10],
            };
        }

        /// <summary>
        /// Dispatches each entry by runtime type; entries that are neither ConfigCT3P nor
        /// ConfigCT1P are skipped, and a null entry matches neither test. Each update is its own
        /// register sequence, so if one throws, the subunits before it stay written.
        /// </summary>
        public void UpdateCTConfigs(List<ConfigCT> configs)
        {
            foreach (var c in configs)
            {
                if (c is ConfigCT3P) {
                    UpdateCT3PConfig((ConfigCT3P)c);
                }
                else if (c is ConfigCT1P)
                {
                    UpdateCT1PConfig((ConfigCT1P)c);
                }
            }
        }

        public void UpdateCT3PConfig(ConfigCT3P config)
        {
            // The 32-bit mode is split high word first: the high word goes to array index 8,
            // register 1271, which GetConfigCT3P reads back as index 9.
            var mode = (uint)config.ModeAndPhase;
            // Element k goes to register 1263 + k, which is index k + 1 of the read layout. The
            // packed word uses the same bit 4 and low-nibble split, so direction 1 with phase
            // order 3 becomes 0x13.
            var regs = new ushort[12]
            {
                config.CTRatio,
                config.RatingCurrent,
                (ushort)config.TddSource,
                config.TddNominalCurrent,
                config.LeakageCurrentThreshold,
                config.MinimumCurrent,
                config.MinimumPower,
                (ushort)((((ushort)config.CurrentDirection & 0x01) << 4) | ((ushort)config.PhaseOrder & 0x0F)),
                (ushort)(mode >> 16),
                (ushort)(mode & 0xFFFF),
                (ushort)config.LeakageAlarmEnable,
                (ushort)((ushort)config.ZctImpedance & 0x07),
            };

            // The selector is written first, then the 12 data registers, and last the value 1 into
            // 1262, the register whose bit 15 the reader checks; the data is therefore in place
            // before 1262 changes.
            _client.WriteSingleRegister(1261, config.SubunitID);
            _client.WriteMultipleRegisters(1263, 12, regs);
            _client.WriteSingleRegister(1262, 1);
        }

        /// <summary>
        /// Mirrors the CT1P read layout: 10 registers from 1263 to 1272, no mode pair, and the ZCT
        /// impedance written unmasked. Uses the same three-step order as UpdateCT3PConfig.
        /// </summary>
        public void UpdateCT1PConfig(ConfigCT1P config)
        {
            var regs = new ushort[10]
            {
                config.CTRatio,
                config.RatingCurrent,
                (ushort)config.TddSource,
                config.TddNominalCurrent,
                config.LeakageCurrentThreshold,
                config.MinimumCurrent,
                config.MinimumPower,
                (ushort)((((ushort)config.CurrentDirection & 0x01) << 4) | ((ushort)config.PhaseOrder & 0x0F)),
                (ushort)(config.LeakageAlarmEnable),
                (ushort)(config.ZctImpedance),
            };

            _client.WriteSingleRegister(1261, config.SubunitID);
            _client.WriteMultipleRegisters(1263, 10, regs);
            _client.WriteSingleRegister(1262, 1);
        }

        #endregion

        #region Config CT1P3F

        /// <summary>
        /// Same filter as GetConfigCTList, but only CT1P3F and CT1P3FD units are read; a null from
        /// GetConfigCT1P3F is also added unchanged.
        /// </summary>
        public List<ConfigCT1P3F> GetConfigCT1P3FList()
        {
            var result = new List<ConfigCT1P3F>();
            var list = GetListComplexSubunitStateInfo();
            var sw = new Stopwatch();

            foreach (var sub in list)
            {
                sw.Restart();

                if (sub.IsManaged != true || sub.IsConnected != true)
                    continue;

                var type = sub.UnitType.GetProductType();
                switch (type)
                {
                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        var ct = GetConfigCT1P3F(sub.UnitID, sub.UnitType);
                        result.Add(ct);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads 17 registers from 1262 after selecting the subunit. Each of three feeders has its
        /// own nominal current, leakage threshold and phase selection.
        /// </summary>
        public ConfigCT1P3F GetConfigCT1P3F(ushort unitID, ushort unitType)
        {
            _client.WriteSingleRegister(1261, unitID);

            // 1262 ~ 1278 [17]
            var regs = new ushort[17];
            _client.ReadHoldingRegisters(1262, 17, regs);

            if ((regs[0] & 0x8000) == 0)
                return null;

            // regs[13] holds two byte fields: the high byte is the load direction and the low byte
            // the load connection, so 0x0102 decodes to direction 1 and connection 2.
            return new ConfigCT1P3F()
            {
                SubunitID = unitID,
                SubunitType = unitType,
                NominalCurrent1st = regs[1],
                NominalCurrent2nd = regs[2],
                NominalCurrent3rd = regs[3],
                TddSource = (TddSource)regs[4],
                LeakageCurrentThreshold1st = regs[5],
                LeakageCurrentThreshold2nd = regs[6],
                LeakageCurrentThreshold3rd = regs[7],
                MinimumCurrent = regs[8],
                MinimumZctCurrent = regs[9],
                LeakageAlarmEnable = (EnableState) regs[10],
                DIPolarity = (Polarity) regs[11],
                DIEvent = (DigitalInputEvent) regs[12],
                LoadDirection = (LoadDirection)(regs[13] >> 8),
                LoadConnection = (LoadConnection)(regs[13] & 0xFF),
                PhaseSelection1st = (PhaseOrderCT1P3F)regs[14],
                PhaseSelection2nd = (PhaseOrderCT1P3F)regs[15],
                PhaseSelection3rd = (PhaseOrderCT1P3F)regs[16],
            };
        }

        /// <summary>
        /// Writes 16 registers from 1263 to 1278, matching read indices 1 to 16, then ends with 1
        /// into 1262 like the CT updates. The connection is masked to the low byte, while the
        /// direction is shifted into the high byte, where the ushort cast drops any bits above 255.
        /// </summary>
        public void UpdateCT1P3FConfig(ConfigCT1P3F config)
        {
            var regs = new ushort[16]
            {
                config.NominalCurrent1st,
                config.NominalCurrent2nd,
                config.NominalCurrent3rd,
                (ushort) config.TddSource,
                config.LeakageCurrentThreshold1st,
                config.LeakageCurrentThreshold2nd,
                config.LeakageCurrentThreshold3rd,
                config.MinimumCurrent,
                config.MinimumZctCurrent,
                (ushort) config.LeakageAlarmEnable,
                (ushort) config.DIPolarity,
                (ushort) config.DIEvent,
                (ushort)(((ushort) config.LoadDirection << 8) | ((ushort) config.LoadConnection & 0xFF)),
                (ushort) config.PhaseSelection1st,
                (ushort) config.PhaseSelection2nd,
                (ushort) config.PhaseSelection3rd,
            };

            _client.WriteSingleRegister(1261, config.SubunitID);
            _client.WriteMultipleRegisters(1263, 16, regs);
            _client.WriteSingleRegister(1262, 1);
        }

        #endregion

        #region Backup CT 

        /// <summary>
        /// Builds one energy backup record per feeder that reports data. A CT3P or CT1P2F unit gets
        /// one record if its configuration read returns null or its mode is not _1P2F, and two
        /// records (first and second feeder) otherwise. A CT1P or CT1P3 gets one record, and a
        /// CT1P3F or CT1P3FD gets three. Records whose flag bit is clear are dropped here, unlike
        /// in the configuration lists.
        /// </summary>
        public List<BackupDataCT> GetBackupDataList()
        {
            var result = new List<BackupDataCT>();
            var list = GetListComplexSubunitStateInfo();

            foreach (var sub in list)
            {
                if (sub.IsManaged != true || sub.IsConnected != true)
                    continue;

                var type = sub.UnitType.GetProductType();
                switch (type)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        // The configuration is read only to learn the mode, so 0 is passed as the
                        // unit type of the object that is then discarded.
                        var ct3p = GetConfigCT3P(sub.UnitID, 0);
                        // single //
                        if (ct3p == null || ct3p.ModeAndPhase.GetMode() != ModeCT3P._1P2F)
                        {
                            var backup = MakeBackupData(sub.UnitID, FeederType.None, sub.UnitType);
                            if (backup != null)
                                result.Add(backup);
                        }
                        // dual //
                        else
                        {
                            var feeders = new FeederType[] { FeederType.First, FeederType.Second, };
                            foreach (var f in feeders)
                            {
                                var backup2 = MakeBackupData(sub.UnitID, f, sub.UnitType);
                                if (backup2 != null)
                                    result.Add(backup2);
                            }
                        }
                        break;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        var backup3 = MakeBackupData(sub.UnitID, FeederType.None, sub.UnitType);
                        if (backup3 != null)
                            result.Add(backup3);
                        break;

                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        var feeders2 = new FeederType[] { FeederType.First, FeederType.Second, FeederType.Third };
                        foreach (var f in feeders2)
                        {
                            var backup2 = MakeBackupData(sub.UnitID, f, sub.UnitType);
                            if (backup2 != null)
                                result.Add(backup2);
                        }
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads one backup record for a subunit and feeder, returning null when bit 15 of the
        /// status word at 1312 is clear.
        /// </summary>
        private BackupDataCT MakeBackupData(ushort unitID, FeederType feeder, ushort unitType)
        {
            // The unit ID fills the low byte and the feeder number the high byte, so unit 5 with a
            // feeder value of 2 gives 0x0205; a unit ID above 255 would add into the feeder byte.
            ushort reg = (ushort)(unitID + ((ushort)feeder << 8));

            _client.WriteSingleRegister(1311, reg);

            // 1311 ~ 1322 [12]
            var regs = new ushort[12];
            // The read starts at the selector itself, so regs[0] is the selector, regs[1] the
            // status word, and indices 2 to 11 hold five 32-bit counters of two registers each.
            _client.ReadHoldingRegisters(1311, 12, regs);

            if ((regs[1] & 0x8000) == 0)
                return null;

            return new BackupDataCT()
            {
                SubunitID = unitID,
                SubunitType = unitType,
                FeederID = feeder,
                KWh_Received = regs.ToUInt32(2),
                KWh_Delivered = regs.ToUInt32(4),
                KVARh_Received = regs.ToUInt32(6),
                KVARh_Delivered = regs.ToUInt32(8),
                KVAh = regs.ToUInt32(10),
            };
        }

        /// <summary>
        /// Writes every record in list order with no filtering.
        /// </summary>
        public void UpdateSubunitBackupData(List<BackupDataCT> backups)
        {
            foreach (var b in backups)
            {
                UpdateCTBackupData(b);
            }
        }

        /// <summary>
        /// Writes the five counters to 1313 onward first, then the selector and the value 1 into
        /// 1311 and 1312 in one two-register write. Here the selector comes after the data, unlike
        /// in the configuration updates.
        /// </summary>
        private void UpdateCTBackupData(BackupDataCT backup)
        {
            ushort reg = (ushort)(backup.SubunitID + ((ushort)backup.FeederID << 8));

            // Each 32-bit counter is split high word first, so 0x00012345 becomes 0x0001 then
            // 0x2345.
            var regs = new ushort[10]
            {
                (ushort)(backup.KWh_Received >> 16),
                (ushort)(backup.KWh_Received & 0xFFFF),
                (ushort)(backup.KWh_Delivered >> 16),
                (ushort)(backup.KWh_Delivered & 0xFFFF),
                (ushort)(backup.KVARh_Received >> 16), 
                (ushort)(backup.KVARh_Received & 0xFFFF),
                (ushort)(backup.KVARh_Delivered >> 16),
                (ushort)(backup.KVARh_Delivered & 0xFFFF),
                (ushort)(backup.KVAh >> 16),
                (ushort)(backup.KVAh & 0xFFFF),
            };

            var regs2 = new ushort[2] { reg, 0x0001 };

            _client.WriteMultipleRegisters(1313, 10, regs);
            _client.WriteMultipleRegisters(1311, 2, regs2);
        }

        #endregion

        #region Backup DCM 

        /// <summary>
        /// Same filter as GetBackupDataList, keeping only DCM units and dropping records whose flag
        /// bit is clear.
        /// </summary>
        public List<BackupDataDCM> GetBackupDataListDCM()
        {
            var result = new List<BackupDataDCM>();
            var list = GetListComplexSubunitStateInfo();

            foreach (var sub in list)
            {
                if (sub.IsManaged != true || sub.IsConnected != true)
                    continue;

                var type = sub.UnitType.GetProductType();
                switch (type)
                {
                    case ManagedSubunitType.DCM:
                        var backup = MakeBackupDataDCM(sub.UnitID, sub.UnitType);
                        if (backup != null)
                            result.Add(backup);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Same window as MakeBackupData but only 6 registers and no feeder byte: regs[1] is the
        /// status word and indices 2 to 5 hold two 32-bit counters.
        /// </summary>
        private BackupDataDCM MakeBackupDataDCM(ushort unitID, ushort unitType)
        {
            ushort reg = unitID;

            _client.WriteSingleRegister(1311, reg);

            // 1311 ~ 1316 [6]
            var regs = new ushort[6];
            _client.ReadHoldingRegisters(1311, 6, regs);

            if ((regs[1] & 0x8000) == 0)
                return null;

            return new BackupDataDCM()
            {
                SubunitID = unitID,
                SubunitType = unitType,
                WhReceived = regs.ToUInt32(2),
                WhDelivered = regs.ToUInt32(4),
            };
        }

        public void UpdateSubunitBackupDataDCM(List<BackupDataDCM> backups)
        {
            foreach (var b in backups)
            {
                UpdateDCMBackupData(b);
            }
        }

        /// <summary>
        /// Same order as UpdateCTBackupData: two counters split high word first into 1313 to 1316,
        /// then the selector and 1 into 1311 and 1312.
        /// </summary>
        private void UpdateDCMBackupData(BackupDataDCM backup)
        {
            ushort reg = backup.SubunitID;

            var regs = new ushort[4]
            {
                (ushort)(backup.WhReceived >> 16),
                (ushort)(backup.WhReceived & 0xFFFF),
                (ushort)(backup.WhDelivered >> 16),
                (ushort)(backup.WhDelivered & 0xFFFF),
            };

            var regs2 = new ushort[2] { reg, 0x0001 };

            _client.WriteMultipleRegisters(1313, 4, regs);
            _client.WriteMultipleRegisters(1311, 2, regs2);
        }

        #endregion

        /// <summary>
        /// Reads 7 registers from 0x0399 (921). Index 0 is not used, and indices 1 to 6 are the six
        /// registers SetTouchConfig writes from 922. The cover type lives apart, at 0x0393.
        /// </summary>
        public StuffA2300TouchConfig GetTouchConfig()
        {
            var r1 = new ushort[7];
            _client.ReadHoldingRegisters(0x0399, 7, r1);
            
            var r2 = new ushort[1];
            _client.ReadHoldingRegisters(0x0393, 1, r2);

            // Any nonzero beep register reads as Enable.
            return new StuffA2300TouchConfig()
            {
                TouchSensitivity = (TouchSensitivity)r1[1],
                TouchBeepSoundEnable = r1[2] == 0 ? EnableState.Disable : EnableState.Enable,
                TouchSamplingPeriod = r1[3],
                TouchFilterWindowSize = r1[4],
                TouchDownThreshold = r1[5],
                TouchUpThreshold = r1[6],
                TouchCoverType = (TouchCover)r2[0],
            };
        }

        /// <summary>
        /// Writes the cover type to 0x0393, the six touch values to 922 to 927 (0x039A to 0x039F),
        /// and last 1 into 921 (0x0399). Enable maps to 1 and every other beep state to 0.
        /// </summary>
        public void SetTouchConfig(StuffA2300TouchConfig r)
        {
            var r1 = new ushort[6] {
                (ushort)r.TouchSensitivity, 
                (r.TouchBeepSoundEnable == EnableState.Enable) ? (ushort)1 : (ushort)0,
                r.TouchSamplingPeriod,
                r.TouchFilterWindowSize,
                r.TouchDownThreshold,
                r.TouchUpThreshold,
            };

            _client.WriteSingleRegister(0x0393, (ushort)r.TouchCoverType);
            _client.WriteMultipleRegisters(922, 6, r1);
            _client.WriteSingleRegister(921, 0x0001);
        }

        /// <summary>
        /// Reads and writes the same single register, 0x0655; the raw value is cast to DisplayMode
        /// without a range check.
        /// </summary>
        public StuffA2300DisplayModeControl GetDisplayModeControl()
        {
            var regs = new ushort[1];
            _client.ReadHoldingRegisters(0x0655, 1, regs);
            
            return new StuffA2300DisplayModeControl()
            {
                Mode = (DisplayMode)regs[0],
            };
        }

        public void SetDisplayModeControl(StuffA2300DisplayModeControl r)
        {
            _client.WriteSingleRegister(0x0655, (ushort)r.Mode);
        }

        /// <summary>
        /// Each argument that is not null is written on its own, so any mix of settings can change
        /// in one call, and null arguments leave their registers untouched.
        /// </summary>
        public void SetGeneralConfigSeparately(byte[] userArea, DateTime? utc, short? timeOffset, EnableState? touchBeep)
        {
            if (userArea != null)
            {
                // The user area is always exactly 40 bytes: shorter input is padded with zero
                // bytes and longer input is cut, so 3 bytes become those 3 plus 37 zeros.
                var aa = userArea.Concat(Enumerable.Repeat((byte)0x00, 40)).Take(40);
                var data = aa.ToArray();

                var regs = new ushort[20];
                // BlockCopy copies raw memory, so the byte order inside each register follows the
                // host; on a little-endian host byte 0 becomes the low byte of register 0x2BD.
                Buffer.BlockCopy(data, 0, regs, 0, 40);
                _client.WriteMultipleRegisters(0x2BD, 20, regs);
            }

            if (utc != null)
            {
                // DateTime subtraction ignores Kind, so the value is counted as UTC whatever Kind
                // it carries. Whole seconds are truncated toward zero and must fit in an int, and
                // the remainder becomes microseconds, so 12.25 s gives 12 and 250000.
                var span = utc.Value - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                int seconds = (int)span.TotalSeconds;
                int microseconds = (int)((span.TotalSeconds - seconds) * 1000000);

                // Both values are written high word first into 0x02D1 to 0x02D4.
                var regs = new ushort[4]
                {
                    (ushort)((seconds >> 16) & 0xFFFF),
                    (ushort)((seconds >> 0) & 0xFFFF),
                    (ushort)((microseconds >> 16) & 0xFFFF),
                    (ushort)((microseconds >> 0) & 0xFFFF),
                };
                _client.WriteMultipleRegisters(0x02D1, 4, regs);
            }

            if(timeOffset != null)
            {
                // The cast keeps the two's-complement bits, so -60 is stored as 0xFFC4.
                _client.WriteSingleRegister(0x02D5, (ushort)timeOffset);
            }

            if(touchBeep != null)
            {
                // 0x039B is the register GetTouchConfig reads as the beep flag (index 2 from
                // 0x0399), and the next write of 1 into 0x0399 matches the final step of
                // SetTouchConfig. The enum's numeric value is written as is.
                _client.WriteSingleRegister(0x039B, (ushort)touchBeep);
                _client.WriteSingleRegister(0x0399, 0x0001);
            }
        }

        /// <summary>
        /// The time offset in minutes, at the register SetGeneralConfigSeparately writes it to.
        /// </summary>
        public short GetTimeOffset()
        {
            var regs = new ushort[1];
            _client.ReadHoldingRegisters(0x02D5, 1, regs);
            // Casting back to short restores negative values, so 0xFFC4 reads as -60.
            return (short)regs[0];
        }

        #region Reset

        public ushort GetResetKey()
        {
            var regs = new ushort[1];
            _client.ReadHoldingRegisters(0x2710, 1, regs);
            return regs[0];
        }

        public void SetResetKey(ushort v)
        {
            // Sends 16 consecutive values starting at v, each as a separate write to 0x2710, so v
            // = 100 sends 100 through 115; the ushort increment wraps from 65535 to 0.
            for (var i = 0; i < 16; i++)
                _client.WriteSingleRegister(0x2710, v++);
        }

        #endregion

        #region Subunit & TSEN

        /// <summary>
        /// Probes subunit IDs 0 to 39 one read at a time and keeps those whose status bit is set,
        /// so the result has at most 40 entries in ID order.
        /// </summary>
        public List<StuffA2300SubunitInfo> GetSubunitInfoList()
        {
            var list = new List<StuffA2300SubunitInfo>();
            for (ushort id = 0; id < 40; id++)
            {
                var info = GetSubunitInfo(id);
                if (info == null)
                    continue;
                list.Add(info);
            }
            return list;
        }
        
        public StuffA2300SubunitInfo GetSubunitInfo(ushort id)
        {
            var regs = new ushort[16];
            // Each ID has a 16-register block at 0x33 + id * 0x10, so ID 2 starts at 0x53 and ID
            // 39 at 0x2A3. Only indices 0 to 6 and 8 are decoded.
            _client.ReadHoldingRegisters((ushort)(0x33 + (id * 0x10)), 16, regs);
            
            if ((regs[0] >> 15) != 1)
                return null;

            return new StuffA2300SubunitInfo()
            {
                SubunitID = id,
                SubunitType = regs[1],
                SerialNumber = regs.ToUInt32(2),
                HardwareRevision = regs[4],
                FirmwareVersion = regs[5],
                BootloaderVersion = regs[6],
                ProductCode = regs[8],
            };
        }

        /// <summary>
        /// Selects the subunit at 0xFDFD and reads 120 registers from 0xFDFE. Returns null when bit
        /// 15 of the first register is clear, but an empty list when the count in regs[1] is zero.
        /// </summary>
        public List<StuffA2300TsenInfo> GetTsenInfoList(ushort id)
        {
            var regs = new ushort[120];
            _client.WriteSingleRegister(0xFDFD, id);
            _client.ReadHoldingRegisters(0xFDFE, 120, regs);

            if ((regs[0] >> 15) != 1)
                return null;

            var list = new List<StuffA2300TsenInfo>();
            ushort tsenCount = regs[1];

            // Each TSEN record spans 18 registers, indices i * 18 + 3 through i * 18 + 20. The
            // bound i * 18 + 20 < 120 holds only for i up to 5, so at most six records are
            // returned even if regs[1] reports more.
            for (int i = 0; i < tsenCount && i * 18 + 20 < regs.Length; i++)
            {
                var tsen = new StuffA2300TsenInfo()
                {
                    SubunitID = id,
                    TsenID = regs[i * 18 + 3],
                    InternalID = regs[i * 18 + 4],
                    SerialNumber = regs.ToSerialNumber(i * 18 + 8),
                    ApplicationVersion = regs[i * 18 + 11],
                    BootloaderVersion = regs[i * 18 + 12],
                    HardwareVersion = regs[i * 18 + 13],
                    PcbVersion = regs[i * 18 + 14],
                    OperatingState = (OperatingStateTsen)regs[i * 18 + 20],
                };

                list.Add(tsen);
            }

            return list;
        }
        #endregion

        #region Control DIDO

        /// <summary>
        /// Reads three registers from 0x065F: the DO state, the DO pin state, and a word whose bit
        /// 0 is DI1 and bit 1 is DI2, so 0b10 gives DI1 0 and DI2 1.
        /// </summary>
        public StuffA2300DIDOControl GetDIDOControlState()
        {
            var regs = new ushort[3];
            _client.ReadHoldingRegisters(0x065F, 3, regs);
            return new StuffA2300DIDOControl()
            {
                DOState =  regs[0],
                DOPinState = regs[1],
                DI1State = (ushort)(regs[2] & 0x01),
                DI2State = (ushort)((regs[2] >> 1) & 0x01),
            };
        }

        /// <summary>
        /// Writes to 0x065F, the register GetDIDOControlState returns as DOState, passing the value
        /// through unchanged.
        /// </summary>
        public void SetDOOutput(ushort value)
        {
            _client.WriteSingleRegister(0x065F, value);
        }

        #endregion
    }
}
