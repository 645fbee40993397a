using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary> Main_Measurement_Setup </summary>
    public sealed class BizMainMeasurementSetup : IBizGetter<StuffMainMeasurementSetup>,
                                                  IBizSetter<StuffMainMeasurementSetup>,
                                                  IBizBackup
    {
        /// <summary>
        /// Read-only block of 7 registers at address 51. Only its last register, index 6, is used,
        /// and it feeds RatedCurrent.
        /// </summary>
        ModbusBlockRead _rInfoMcu;
        ModbusBlockWrite _wMcu;
        ModbusBrickUnitReadWrite _rwMeasurement;

        /// <summary>
        /// All blocks use slave 0. The brick covers 42 registers starting at 6001, selected through
        /// the MAIN unit value.
        /// </summary>
        public BizMainMeasurementSetup()
        {
            _rInfoMcu = new ModbusBlockRead(0, 51, 7);

            // A one-register write of the MAIN constant to 6001. GetBlocksWrite sends it ahead of
            // the brick's own writes.
            _wMcu = new ModbusBlockWrite(0, 6001, new ushort[] { _MyConstants.MAIN });

            _rwMeasurement = new ModbusBrickUnitReadWrite(0, 6001, 42, _MyConstants.MAIN, _MyConstants.MAIN);
        }

        /// <summary>
        /// The brick blocks are yielded before the info block, so both buffers are filled before
        /// MakeStuff reads them.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var ii in _rwMeasurement.GetReadBlocks())
                yield return ii;

            yield return _rInfoMcu;
        }

        /// <summary>
        /// The brick blocks are materialized first, and then _wMcu is yielded before them, so the
        /// MAIN selector always reaches 6001 before the setting registers.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var listBlk = new[] { _rwMeasurement.GetWriteBlocks() }.SelectMany(f => f).ToList();

            yield return _wMcu;

            foreach (var ii in listBlk)
                yield return ii;
        }

        /// <summary>
        /// Backup and restore cover only the 42-register brick. RatedCurrent from _rInfoMcu is not
        /// part of them.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwMeasurement.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwMeasurement.BlockWrite;
        }

        /// <summary>
        /// Buffer offsets do not equal the row numbers in the comments. Two-register values take
        /// two slots each, and for example row 10 starts at buffer offset 14. Index 1 and index 13
        /// are never read.
        /// </summary>
        public StuffMainMeasurementSetup MakeStuff()
        {
            var d = new StuffMainMeasurementSetup();


            // [0x0600à0x06FF] 전력량 옵션

            // 0 3 전력량 구성선식
            d.WiringMode = (WiringMode)_rwMeasurement.BlockRead.Buffer[0];

            // 1 2 전력량 기준 전압
            d.RefVoltage = IDeviceEx.ToUInt32(_rwMeasurement.BlockRead.Buffer, 2);

            // 2 2 전력량 변성비 1차
            d.VoltagePrimary = IDeviceEx.ToUInt32(_rwMeasurement.BlockRead.Buffer, 4);

            // 3 1 전력량 변성비 2차
            d.VoltageSecondary = _rwMeasurement.BlockRead.Buffer[6];

            // 4 1 최소측정 전압
            d.VoltageMinMeasure = _rwMeasurement.BlockRead.Buffer[7];

            // 5 1 기준 전압 시 UNBAL
            d.RefVoltageMode = (RefVoltageMode)_rwMeasurement.BlockRead.Buffer[8];

            // 6 1 전압 상(相) 선택
            d.VoltagePhaseSelection = (PhaseSelection)_rwMeasurement.BlockRead.Buffer[9];

            // 7 1 전압 극성 반전 선택 (A상)
            // 8 1 전압 극성 반전 선택 (B상)
            // 9 1 전압 극성 반전 선택 (C상)
            d.VoltagePolarityA = (Polarity)_rwMeasurement.BlockRead.Buffer[10];
            // Offsets 10, 11 and 12 hold phases A, B and C, mirrored exactly by FillData.
            d.VoltagePolarityB = (Polarity)_rwMeasurement.BlockRead.Buffer[11];
            d.VoltagePolarityC = (Polarity)_rwMeasurement.BlockRead.Buffer[12];

            // 10 2 전력량 기준 전류
            d.CurrentReference = IDeviceEx.ToUInt32(_rwMeasurement.BlockRead.Buffer, 14);

            // 11 2 전력량 변성비 1차
            d.CurrentPrimary = IDeviceEx.ToUInt32(_rwMeasurement.BlockRead.Buffer, 16);

            // 12 1 전력량 변성비 2차
            d.CurrentSecondary = _rwMeasurement.BlockRead.Buffer[18];

            // 13 1 최소측정 전류
            d.CurrentMinMeasure = _rwMeasurement.BlockRead.Buffer[19];

            // 14 2 TDD 정격 전류
            d.TddNominalCurrent = IDeviceEx.ToUInt32(_rwMeasurement.BlockRead.Buffer, 20);

            // 15 1 TDD 정격 기준 전류 선택
            d.TddReferenceSelection = (TddReference)_rwMeasurement.BlockRead.Buffer[22];

            // 16 1 전류 상(相) 선택
            d.CurrentPhaseSelection = (PhaseSelection)_rwMeasurement.BlockRead.Buffer[23];

            // 17 1 전류 방향 반전 선택 (A상)
            // 18 1 전류 방향 반전 선택 (B상)
            // 19 1 전류 방향 반전 선택 (C상)
            d.CurrentDirectionA = (PhaseDirection)_rwMeasurement.BlockRead.Buffer[24];
            // Offsets 24, 25 and 26 hold phases A, B and C, mirrored exactly by FillData.
            d.CurrentDirectionB = (PhaseDirection)_rwMeasurement.BlockRead.Buffer[25];
            d.CurrentDirectionC = (PhaseDirection)_rwMeasurement.BlockRead.Buffer[26];

            // 20 1 수요전력 동기
            d.DemandSyncMode = (DemandSyncMode)_rwMeasurement.BlockRead.Buffer[27];

            // 21   Demand 측정 [1:30] 숫자 지정 1 3 Demand 연동간격 수
            // ex) 3 이면 연동 시 15분 Time duration

            // 21  부속시간 [10:12]  1 3 Demand 연동간격수
            d.DemandSubIntervalNum = _rwMeasurement.BlockRead.Buffer[28];

            // 21 부속시간 [0:1] 1 1 Demand 간격 내 부속시간 설정
            // ex) 11이면  2.5분 Clock
            d.DemandSubInterval = _rwMeasurement.BlockRead.Buffer[29];

            // 22 1 Thermal Demand 응답지수
            d.ThermalDemandRespIndex = _rwMeasurement.BlockRead.Buffer[30];

            // 23 1 Demand 계산 전력 선택
            d.DemandPowerType = (DemandPowerType)_rwMeasurement.BlockRead.Buffer[31];

            // 24 1 상별 전력 계산 기준 선택
            d.PhasePowerCalc = (PhasePowerCalc)_rwMeasurement.BlockRead.Buffer[32];

            // 25 1 총합 전력 계산 기준 선택
            d.TotalPowerCalc = (TotalPowerCalc)_rwMeasurement.BlockRead.Buffer[33];

            // 26 1 Power Factor 무부하 선택
            d.PowerFactorNoLoad = (PowerFactorNoLoad)_rwMeasurement.BlockRead.Buffer[34];

            // 27 1 Power Factor 부호 선택
            d.PowerFactorSign = (SignType)_rwMeasurement.BlockRead.Buffer[35];

            // 28 1 무효전력 부호 선택
            d.ReactivePowerSign = (SignType)_rwMeasurement.BlockRead.Buffer[36];

            // 29 1 Frequency 기본 선택 (Default)
            d.FrequencyDefault = (FrequencyType)_rwMeasurement.BlockRead.Buffer[37];

            // 30 1 고조파 최대 계산 차수
            d.MaxHarmonicOrder = _rwMeasurement.BlockRead.Buffer[38];

            // 31 1 회전방향
            d.RotatingSequence = (RotatingSequence)_rwMeasurement.BlockRead.Buffer[39];


            // [0x0500à0x05FF] Neutral Current 옵션

            // 0 2 정격 전류
            d.RatedCurrent = _rInfoMcu.Buffer[6];

            // RatedCurrent is taken from _rInfoMcu, not from the brick. Both read sets must have
            // completed before this call.
            return d;
        }

        /// <summary>
        /// Writes offsets 0 to 39 of the brick buffer using the same layout MakeStuff reads.
        /// Indices 1, 13, 40 and 41 are left as they already are, and RatedCurrent is never
        /// written.
        /// </summary>
        public void FillData(StuffMainMeasurementSetup r)
        {
            #region size 40

            // [0x0600à0x06FF] 전력량 옵션

            // 0 3 전력량 구성선식
            _rwMeasurement.BlockWrite.Buffer[0] = (ushort)r.WiringMode;

            // 1 2 전력량 기준 전압
            _rwMeasurement.BlockWrite.Buffer[2] = (ushort)(r.RefVoltage >> 16);
            // High word first. For example, 0x00012345 becomes 0x0001 at [2] and 0x2345 at [3],
            // which matches how ToUInt32 reads it in MakeStuff.
            _rwMeasurement.BlockWrite.Buffer[3] = (ushort)(r.RefVoltage >> 0);

            // 2 2 전력량 변성비 1차
            _rwMeasurement.BlockWrite.Buffer[4] = (ushort)(r.VoltagePrimary >> 16);
            // High word first, as with RefVoltage. Any change here must stay paired with ToUInt32
            // at offset 4.
            _rwMeasurement.BlockWrite.Buffer[5] = (ushort)(r.VoltagePrimary >> 0);

            // 3 1 전력량 변성비 2차
            _rwMeasurement.BlockWrite.Buffer[6] = r.VoltageSecondary;

            // 4 1 최소측정 전압		
            _rwMeasurement.BlockWrite.Buffer[7] = r.VoltageMinMeasure;

            // 5 1 기준 전압 시 UNBAL
            _rwMeasurement.BlockWrite.Buffer[8] = (ushort)r.RefVoltageMode;

            // 6 1 전압 상(相) 선택
            _rwMeasurement.BlockWrite.Buffer[9] = (ushort)r.VoltagePhaseSelection;

            // 7 1 전압 극성 반전 선택 (A상)
            // 8 1 전압 극성 반전 선택 (B상)
            // 9 1 전압 극성 반전 선택 (C상)
            _rwMeasurement.BlockWrite.Buffer[10] = (ushort)r.VoltagePolarityA;
            // The phase order must stay A, B, C at offsets 10, 11 and 12 so that a read followed
            // by a write leaves the values unchanged.
            _rwMeasurement.BlockWrite.Buffer[11] = (ushort)r.VoltagePolarityB;
            _rwMeasurement.BlockWrite.Buffer[12] = (ushort)r.VoltagePolarityC;

            // 10 2 전력량 기준 전류
            _rwMeasurement.BlockWrite.Buffer[14] = (ushort)(r.CurrentReference >> 16);
            // High word first at 14 and low word at 15. The cast to ushort keeps only the lower 16
            // bits of each shifted value.
            _rwMeasurement.BlockWrite.Buffer[15] = (ushort)(r.CurrentReference >> 0);

            // 11 2 전력량 변성비 1차
            _rwMeasurement.BlockWrite.Buffer[16] = (ushort)(r.CurrentPrimary >> 16);
            // High word first at 16 and low word at 17.
            _rwMeasurement.BlockWrite.Buffer[17] = (ushort)(r.CurrentPrimary >> 0);

            // 12 1 전력량 변성비 2차
            _rwMeasurement.BlockWrite.Buffer[18] = r.CurrentSecondary;

            // 13 1 최소측정 전류
            _rwMeasurement.BlockWrite.Buffer[19] = r.CurrentMinMeasure;

            // 14 2 TDD 정격 전류
            _rwMeasurement.BlockWrite.Buffer[20] = (ushort)(r.TddNominalCurrent >> 16);
            // High word first at 20 and low word at 21.
            _rwMeasurement.BlockWrite.Buffer[21] = (ushort)(r.TddNominalCurrent >> 0);

            // 15 1 TDD 정격 기준 전류 선택
            _rwMeasurement.BlockWrite.Buffer[22] = (ushort)r.TddReferenceSelection;

            // 16 1 전류 상(相) 선택
            _rwMeasurement.BlockWrite.Buffer[23] = (ushort)r.CurrentPhaseSelection;

            // 17 1 전류 방향 반전 선택 (A상)
            // 18 1 전류 방향 반전 선택 (B상)
            // 19 1 전류 방향 반전 선택 (C상)
            _rwMeasurement.BlockWrite.Buffer[24] = (ushort)r.CurrentDirectionA;
            // The phase order must stay A, B, C at offsets 24, 25 and 26.
            _rwMeasurement.BlockWrite.Buffer[25] = (ushort)r.CurrentDirectionB;
            _rwMeasurement.BlockWrite.Buffer[26] = (ushort)r.CurrentDirectionC;

            // 20 1 수요전력 동기		
            _rwMeasurement.BlockWrite.Buffer[27] = (ushort)r.DemandSyncMode;

            // 21   Demand 측정 [1:30] 숫자 지정 1 3 Demand 연동간격 수
            // ex) 3 이면 연동 시 15분 Time duration
            // 21  부속시간 [10:12]  1 3 Demand 연동간격수
            _rwMeasurement.BlockWrite.Buffer[28] = r.DemandSubIntervalNum;

            // 21 부속시간 [0:1] 1 1 Demand 간격 내 부속시간 설정
            // ex) 11이면  2.5분 Clock
            _rwMeasurement.BlockWrite.Buffer[29] = r.DemandSubInterval;

            // 22 1 Thermal Demand 응답지수
            _rwMeasurement.BlockWrite.Buffer[30] = r.ThermalDemandRespIndex;

            // 23 1 Demand 계산 전력 선택
            _rwMeasurement.BlockWrite.Buffer[31] = (ushort)r.DemandPowerType;
                
            // 24 1 상별 전력 계산 기준 선택
            _rwMeasurement.BlockWrite.Buffer[32] = (ushort)r.PhasePowerCalc;

            // 25 1 총합 전력 계산 기준 선택
            _rwMeasurement.BlockWrite.Buffer[33] = (ushort)r.TotalPowerCalc;

            // 26 1 Power Factor 무부하 선택
            _rwMeasurement.BlockWrite.Buffer[34] = (ushort)r.PowerFactorNoLoad;

            // 27 1 Power Factor 부호 선택
            _rwMeasurement.BlockWrite.Buffer[35] = (ushort)r.PowerFactorSign;

            // 28 1 무효전력 부호 선택
            _rwMeasurement.BlockWrite.Buffer[36] = (ushort)r.ReactivePowerSign;

            // 29 1 Frequency 기본 선택 (Default)
            _rwMeasurement.BlockWrite.Buffer[37] = (ushort)r.FrequencyDefault;

            // 30 1 고조파 최대 계산 차수
            _rwMeasurement.BlockWrite.Buffer[38] = r.MaxHarmonicOrder;

            // 31 1 회전방향
            _rwMeasurement.BlockWrite.Buffer[39] = (ushort)r.RotatingSequence;

            #endregion 
        }
    }
}
