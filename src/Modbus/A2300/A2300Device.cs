using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        #region MEMBER
        private IModbus _client;
        #endregion

        private const ushort MODULAR = 10000;

        public LanvoNix.Modbus.A2300.Calib.NewModel.CalParamForA2300N GetMcuCalibParameter()
        {
            // A2300N ONLY

            // 기본 정보 읽기
            ModbusBlockRead read1 = new ModbusBlockRead(0xFFFF, 1001, 2);   // time
            // 교정 정보 읽기
            ModbusBlockRead read2 = new ModbusBlockRead(0xFFFF, 10101, 110);   // calib
            // Both blocks go in one call. The Buffer of each block is read only after this
            // returns.
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { read1, read2 });

            ushort[] buffer = read2.Buffer;

            // Combines the two registers of the time block as a signed count of seconds since
            // 1970-01-01. The result has DateTimeKind.Unspecified.
            DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(IDeviceEx.ToInt32(read1.Buffer, 1, 0));

            var model = new LanvoNix.Modbus.A2300.Calib.NewModel.CalParamForA2300N { Date = date };

            // Q31 fixed point maps a signed 32-bit value to [-1, 1). Example: 1073741824 * 2^-31 =
            // 0.5, and Int32.MinValue gives -1.0.
            float factor = 1 / (float)(Math.Pow(2.0, 31));
            model.BaseDC = new LanvoNix.Modbus.A2300.Calib.NewModel.CalParamItem<float>(LanvoNix.Modbus.A2300.Calib.NewModel.ParameterCategory.BaseDC,
                IDeviceEx.ToInt32(buffer, 1, 0) * factor,
                IDeviceEx.ToInt32(buffer, 3, 2) * factor,
                IDeviceEx.ToInt32(buffer, 5, 4) * factor,
                IDeviceEx.ToInt32(buffer, 7, 6) * factor);
            model.SamplingDelay = new LanvoNix.Modbus.A2300.Calib.NewModel.CalParamItem<ushort>(LanvoNix.Modbus.A2300.Calib.NewModel.ParameterCategory.SamplingDelay,
                buffer[8],
                buffer[9],
                buffer[10],
                buffer[11]);
            model.AafFc = new LanvoNix.Modbus.A2300.Calib.NewModel.CalParamItem<float>(LanvoNix.Modbus.A2300.Calib.NewModel.ParameterCategory.AAF_Fc,
                IDeviceEx.ToFloat(buffer, 13, 12),
                IDeviceEx.ToFloat(buffer, 15, 14),
                IDeviceEx.ToFloat(buffer, 17, 16),
                IDeviceEx.ToFloat(buffer, 19, 18));

            // Word 85 holds the point count. Frequencies start at word 94, two words each, so a
            // 110-word buffer fits at most 8 points.
            ushort points = buffer[85];
            for (ushort i = 0; i < points; i++)
            {
                // 주파수
                int index = 94 + i * 2;
                // Divided by 1000, so 60000 gives 60.0.
                float point = IDeviceEx.ToInt32(buffer, index + 1, index) / 1000.0f;
                model.Points.Add(point);

                // The gain, offset, vref and iref tables each take 16 words, two per point,
                // starting at words 28, 44, 60 and 76.
                int gainStart = 28 + i * 2;
                int offsetStart = 44 + i * 2;
                int vrefStart = 60 + i * 2;
                int irefStart = 76 + i * 2;
                LanvoNix.Modbus.A2300.Calib.NewModel.CalParamItem<float> data = new LanvoNix.Modbus.A2300.Calib.NewModel.CalParamItem<float>(LanvoNix.Modbus.A2300.Calib.NewModel.ParameterCategory.Magnitude,
                    IDeviceEx.ToInt32(buffer, gainStart + 1, gainStart) * factor,
                    IDeviceEx.ToInt32(buffer, offsetStart + 1, offsetStart) * factor,
                    IDeviceEx.ToInt32(buffer, vrefStart + 1, vrefStart) * factor,
                    IDeviceEx.ToInt32(buffer, irefStart + 1, irefStart) * factor)
                {
                    Value = point
                };
                model.Magnitude.Add(data);
            }

            return model;
        }

        /// <summary>
        /// 장비 생성
        /// </summary>
        /// <param name="iModbus">통신 클라이언트</param>
        public A2300Device(IModbus iModbus)
        {
            _client = iModbus;
        }

        public static implicit operator A2300Device(ModbusTcpClient device)
        {
            // A null client converts to null instead of a device wrapping null.
            if (device == null) return null;
            else return new A2300Device(device);
        }

        #region PUBLIC FUNCTION

        #region General Parameter(parameter valid, unlock/lock methods)
        /// <summary>
        /// 설정 모드 동작
        /// </summary>
        public void UnlockSetup()
        {
            // 현재 보안모드인 지 체크
            ushort[] securityData = new ushort[1];
            _client.ReadHoldingRegisters(700, 1, securityData);

            // 보안모드인 경우에만 Unlock
            if (securityData[0] != 0)
            {
                _client.WriteSingleRegister(700, 2300);
                _client.WriteSingleRegister(700, 0);
                _client.WriteSingleRegister(700, 700);
                _client.WriteSingleRegister(700, 1);
            }
        }
        /// <summary>
        /// 설정 모드 해제(보안모드)
        /// </summary>
        public void LockSetup()
        {
            _client.WriteSingleRegister(700, 65535);
        }
        /// <summary>
        /// 제어 모드 동작
        /// </summary>
        public void UnlockControl()
        {
            // 현재 보안모드인 지 체크
            ushort[] securityData = new ushort[1];
            _client.ReadHoldingRegisters(1600, 1, securityData);

            // 보안모드인 경우에만 Unlock
            if (securityData[0] != 0)
            {
                _client.WriteSingleRegister(1600, 2300);
                _client.WriteSingleRegister(1600, 0);
                _client.WriteSingleRegister(1600, 1600);
                _client.WriteSingleRegister(1600, 1);
            }
        }
        /// <summary>
        /// 제어 모드 해제(보안모드)
        /// </summary>
        public void LockControl()
        {
            _client.WriteSingleRegister(1600, 65535);
        }
        /// <summary>
        /// 교정 모드 요청
        /// </summary>
        public void UnlockCalibration()
        {
            ushort[] ackSecurityData = new ushort[1];
            _client.ReadHoldingRegisters(9002, 1, ackSecurityData);

            // 보안모드인 경우에만 Unlock
            if (ackSecurityData[0] == 1)
            {
                _client.WriteSingleRegister(9002, 9215);
                _client.WriteSingleRegister(9002, 4660);
                _client.WriteSingleRegister(9002, 9002);
                _client.WriteSingleRegister(9002, 1);
            }
        }
        /// <summary>
        /// 교정 모드 해제(보안모드)
        /// </summary>
        public void LockCalibration()
        {
            _client.WriteSingleRegister(9002, 255);
        }
        #endregion
        public bool IsValidDevice()
        {
            ushort[] data = new ushort[1];
            _client.ReadHoldingRegisters(1, 1, data);

            // Any value other than 2300 in register 1 returns false. The same register is also the
            // first word of GetSystemInfo's 33-word read.
            return data[0] == 2300;
        }

        #region System Configruation
        /// <summary>
        /// 기본 시스템 정보
        /// </summary>
        /// <returns>기본 시스템 정보에 대한 데이터 구조체</returns>
        public StuffA2300SystemInfo GetSystemInfo()
        {
            // Device type / Model / Code Version
            ushort[] typeCodeData = new ushort[33];
            _client.ReadHoldingRegisters(1, 33, typeCodeData);
            return StuffA2300SystemInfo.From(typeCodeData);
        }

        /// <summary>
        /// 기본 시스템 모델 정보:: stuffType으로 구조체 형성 파라메터 대신 단순 enumeration으로 제공
        /// </summary>
        /// <returns>기본 시스템 모델을 단순 enumeration으로 제공</returns>
        public ModelTypeA2300 GetModelTypeV2()
        {
            StuffA2300SystemInfo deviceTypeCodeVersionInfo = GetSystemInfo();
            return deviceTypeCodeVersionInfo.Model.ToSimple();
        }
        #endregion

        #region System/Display/Measurement/DipSwell Event Init
        /// <summary>
        /// (Display) 이벤트 클리어
        /// </summary>
        public void SetEventDisplayClear()
        {
            _client.WriteSingleRegister(4098, 1);
        }

        /// <summary>
        /// (Measurement) 이벤트 클리어
        /// </summary>
        public void SetEventMeasurementClear()
        {
            _client.WriteSingleRegister(4099, 1);
        }

        /// <summary>
        /// (System) 이벤트 클리어
        /// </summary>
        public void SetEventSystemClear()
        {
            _client.WriteSingleRegister(4299, 1);
        }
        #endregion
        #endregion

        #region PUBLIC(Device Managerment)
        #region One-shot List of Subunit State Info
        /// <summary>
        /// RS-485(RJ45 규격) 통신의 포트 A, 포트 B 에 연결된 각각의 최대 40대(최대 80대)의
        /// 유닛 타입/유닛 ID/연결 및 데이터 수집 상태 정보를 블럭 단위로 한 번에 읽기 위한 기능
        /// </summary>
        /// <returns>One-shot List of Subunit State Info</returns>
        public List<ItemA2300SubunitStateInfo> GetSubunitStateInfoList()
        {
            // The block at 971 has two counts (words 1 and 2), then three 40-slot tables: types at
            // 3, IDs at 43 and state words at 83. The combined count of both ports has to fit
            // those 40 slots.
            ushort[] unitInfo_block = new ushort[123];
            _client.ReadHoldingRegisters(971, (ushort)unitInfo_block.Length, unitInfo_block);

            int portA_unit_cnt = unitInfo_block[1];
            int portB_unit_cnt = unitInfo_block[2];

            List<ItemA2300SubunitStateInfo> unitInfo_list = new List<ItemA2300SubunitStateInfo>();

            for (int i = 0; i < portA_unit_cnt + portB_unit_cnt; i++)
            {
                ushort netState = unitInfo_block[83 + i];
                ItemA2300SubunitStateInfo item = new ItemA2300SubunitStateInfo()
                {
                    UnitType = unitInfo_block[3 + i],
                    UnitID = unitInfo_block[43 + i],

                    Connection = (SubunitConnectionState)(netState & 0x0F),
                    DataGathering = (SubunitDataGatheringState)((netState >> 4) & 0x0F),
                    SetupChanged = (SubunitSetupChangedState)((netState >> 8) & 0x01),

                    Port = i < portA_unit_cnt ? RJ12PortType.A : RJ12PortType.B,
                    IsManaged = null,
                    IsConnected = true
                };

                unitInfo_list.Add(item);
            }
            return unitInfo_list;
        }
        #endregion
        #region Dependent-Unit ID Assignment & Update
        /// <summary>
        /// Method of that enables to withdraw the all SIDs.
        /// </summary>
        public void ClearSubunitIDs()
        {
            _client.WriteSingleRegister(971, 1);
        }

        /// <summary>
        /// Simply, SID assigning followed by simple subunit catch
        /// </summary>
        /// <param name="assignMethod">SID 할당 방법</param>
        public void AssignSubunitIDs(SubunitIDAssignMethod assignMethod)
        {
            _client.WriteSingleRegister(971, (ushort)assignMethod);
        }

        /// <summary>
        /// Specific operating method that let the devices assign their unit ID/Type to devices connected with RS-485/RS-422 pulgin
        /// SID re-definition and subunit catch concrete rule applied from user 
        /// Bootup ID assignment re-assigning over default protocol rule that may have a problem depending on connected units may happen
        /// </summary>
        /// <param name="idList">Unit IDs are assigned to connected devices sequentially.</param>
        public void AssignSubunitIDs(ushort[] idList)
        {
            // A null list is treated as empty.
            if (idList == null) idList = new ushort[0];

            // Padded to 40 slots. IDs past the 40th are dropped, and only min(length, 40) words
            // are written.
            ushort[] postProcessedIdList = new ushort[40];
            for (int i = 0; i < idList.Length; i++)
            {
                if (i < postProcessedIdList.Length) postProcessedIdList[i] = idList[i];
            }

            _client.WriteMultipleRegisters(1014, (ushort)Math.Min(idList.Length, postProcessedIdList.Length), postProcessedIdList);
            // The ID list is written first and the command to 971 second, so the list is in place
            // when the command is issued. Register 971 also takes the clear (1) and assignMethod
            // commands.
            _client.WriteSingleRegister(971, 6);
        }
        #endregion

        #region Managed Subunit Main Config
        /// <summary>
        /// Complex Subunit Capabilities info
        /// </summary>
        /// <returns>List of Subunit State Info</returns>
        public List<ItemA2300SubunitStateInfo> GetListComplexSubunitStateInfo()
        {
            // The live list is the base. Each live unit is marked managed if a managed entry has
            // the same UnitID, and the first match wins on duplicates.
            List<ItemA2300SubunitStateInfo> managedList = GetListManagedSubunitStateInfo();
            List<ItemA2300SubunitStateInfo> unmanagedList = GetSubunitStateInfoList();

            for (int i = 0; i < unmanagedList.Count; i++)
            {
                var ssi = unmanagedList[i];
                var managedSubunitInfo = managedList.FirstOrDefault(f => f.UnitID == ssi.UnitID);
                if (managedSubunitInfo != null)
                {
                    ssi.IsManaged = true;
                    ssi.IsConnected = true;// default="Online" state
                    // UnitTypeAltered keeps the managed type only when it differs from the type
                    // reported live.
                    if (ssi.UnitType != managedSubunitInfo.UnitType) ssi.UnitTypeAltered = managedSubunitInfo.UnitType;
                }
                else
                {
                    ssi.IsManaged = false;
                    ssi.IsConnected = true;// default="Online" state
                }
            }

            // Managed IDs with no live unit are appended and flagged offline.
            for (int i = 0; i < managedList.Count; i++)
            {
                var managedSubunit = managedList[i];
                var ssi = unmanagedList.FirstOrDefault(f => f.UnitID == managedSubunit.UnitID);
                if (ssi == null)
                {
                    // 추가
                    managedSubunit.IsManaged = true;
                    managedSubunit.IsConnected = false;// default="Offline" state
                    unmanagedList.Add(managedSubunit);
                }
            }

            return unmanagedList;
        }

        /// <summary>
        /// Information to check and apply to whether sub units connected with RS-485 port are managed or not
        /// </summary>
        /// <returns>Query SubUnit List of database just connected(valid) </returns>
        public List<ItemA2300SubunitStateInfo> GetListManagedSubunitStateInfo()
        {
            ushort[] unitInfo_block = new ushort[123];
            _client.ReadHoldingRegisters(1111, (ushort)unitInfo_block.Length, unitInfo_block);
            List<ItemA2300SubunitStateInfo> unitInfo_list = new List<ItemA2300SubunitStateInfo>();

            // Word 1 of this block is the managed count. It indexes the same 40-slot tables.
            for (int i = 0; i < unitInfo_block[1]; i++)
            {
                ushort netState = unitInfo_block[83 + i];
                ItemA2300SubunitStateInfo item = new ItemA2300SubunitStateInfo()
                {
                    UnitID = unitInfo_block[3 + i],
                    UnitType = unitInfo_block[43 + i],
                    Connection = (SubunitConnectionState)(netState & 0x0F),
                    DataGathering = (SubunitDataGatheringState)((netState >> 4) & 0x0F),
                    SetupChanged = (SubunitSetupChangedState)((netState >> 8) & 0x01),
                    IsManaged = true,
                    IsConnected = null
                };

                unitInfo_list.Add(item);
            }
            return unitInfo_list;
        }

        /// <summary>
        /// make available sid list by relying on [ItemA4GrossUnitStateInfo] so that 2300 recalculates the count (and notices as non managed state in this system context))
        /// </summary>
        public void UpdateManagedSubunitsAvailable()
        {
            _client.WriteSingleRegister(1111, 2);
        }

        /// <summary>
        /// Method that let the device manage the hdl id container specifically additionally defined by user on device runtime context
        /// </summary>
        /// <param name="dictionary">Device Id</param>
        public void UpdateManagedSubunits(Dictionary<ushort, ManagedSubunitType> dictionary)
        {
            // Keys go in words 0-39 and types in words 40-79. All 80 words are always written, so
            // unused slots are sent as 0.
            ushort[] buff = new ushort[2 * 40];

            for (int i = 0; i < 40; i++)
            {
                // Entries are taken in the dictionary's enumeration order, and only the first 40
                // are used. The dictionary must not be null, because Count is read on it.
                if (i >= dictionary.Count) break;

                var tmp = dictionary.ElementAt(i);
                buff[i] = tmp.Key;
                buff[i + 40] = (ushort)tmp.Value;
            }
            int count = dictionary.Count < 40 ? dictionary.Count : 40;
            // The count goes in first, then the tables, then command 1 to 1111, the same command
            // register that UpdateManagedSubunitsAvailable writes 2 to.
            _client.WriteSingleRegister(1112, (ushort)count);
            _client.WriteMultipleRegisters(1114, 80, buff);
            _client.WriteSingleRegister(1111, 1);
        }
        #endregion

        #region Event Read
        /// <summary>
        /// 이벤트 로그 정보
        /// lastIndex가 0XFFFF(no-assigned)이면 성능위해 Max Count만큼 조회
        /// 아니면 전부다
        /// </summary>
        /// <param name="lastIndex">지난 데이터 조회 시점의 마지막 처리 위치</param>
        /// <param name="token">취소 토큰</param>
        /// <returns></returns>
        public List<EventData> GetEventList(ref ushort lastIndex, CancellationToken token)
        {
            int nowIndex = GetNewestEventIndex();
            const int MAX_BUFFER = 99;
            if (nowIndex == 0xFFFF) return null;
            // Start of the walk toward older entries. If lastIndex is 0xFFFF, start 99 entries
            // below the newest, wrapping by 999. Otherwise start at the caller's last position,
            // which is not reread. Example: newest 500 reads 500 down to 402; lastIndex 495 reads
            // 500 down to 496.
            int temp = (lastIndex == 0xFFFF ? nowIndex - MAX_BUFFER : lastIndex);
            if (temp < 0) temp += 999;
            // lastIndex is advanced before any entry is read, so a cancelled run, or one stopped
            // by a null entry, does not reread these entries on the next call.
            lastIndex = (ushort)nowIndex;
            List<EventData> retVal = new List<EventData>();
            // If the newest index equals lastIndex, the loop never runs and an empty list comes
            // back. A null result means only that the newest-index register held 0xFFFF.
            while (nowIndex != temp)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }
                try
                {
                    // The index must be selected before GetEventData, because the entry read
                    // depends on the selection.
                    SetEventIndexSelection((ushort)nowIndex);
                    EventData data = GetEventData();
                    if (data == null)
                    {
                        break;
                    }
                    retVal.Add(data);
                }
                catch (Exception ex)
                {
                    // A failing entry is logged and skipped, and the walk goes on to the next
                    // older index. Only a null entry ends the walk early.
                    Debug.WriteLine(ex);
                }
                // Wraps from 0 to 999.
                if (nowIndex == 0) nowIndex = 999;
                else nowIndex--;
            }
            return retVal;
        }

        internal List<EventData> GetEventList(CancellationToken token)
        {
            int nowIndex = GetNewestEventIndex();
            const int MAX_BUFFER = 99;
            int temp = nowIndex - MAX_BUFFER;
            if (temp < 0) temp += 999;
            List<EventData> retVal = new List<EventData>();
            while (nowIndex != temp)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }
                try
                {
                    SetEventIndexSelection((ushort)nowIndex);
                    EventData data = GetEventData();
                    if (data == null)
                    {
                        break;
                    }
                    retVal.Add(data);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }
                if (nowIndex == 0) nowIndex = 999;
                else nowIndex--;
            }
            return retVal;
        }

        internal List<EventData> GetEventList()
        {
            int nowIndex = GetNewestEventIndex();
            const int MAX_BUFFER = 99;
            int temp = nowIndex - MAX_BUFFER;
            if (temp < 0) temp += 999;
            List<EventData> retVal = new List<EventData>();
            int i = nowIndex;
            while (i != temp)
            {
                try
                {
                    SetEventIndexSelection((ushort)i);
                    EventData data = GetEventData();
                    if (data == null)
                    {
                        break;
                    }
                    retVal.Add(data);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }
                if (i == 0) i = 999;
                else i--;
            }
            return retVal;
        }
        #endregion

        #endregion

        #region PRIVATE FUNCTION

        #region Event Read

        /// <summary>
        /// 현재 이벤트 로그의 기동 Index(0~999) 반환
        /// </summary>
        /// <returns>현재 이벤트 로그의 기동 Index(0~999)</returns>
        private ushort GetNewestEventIndex()
        {
            ushort[] eventIndex = new ushort[1];
            _client.ReadHoldingRegisters(4002, 1, eventIndex);
            return eventIndex[0];
        }

        /// <summary>
        /// 이벤트 로그를 읽기 전, 그 기동 Index를 (0~999) 선택
        /// </summary>
        /// <param name="index">이벤트 로그 Index</param>
        private void SetEventIndexSelection(ushort index)
        {
            _client.WriteSingleRegister(4001, index);
        }
        #endregion

        #endregion
    }
}
