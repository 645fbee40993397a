using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// Plain settings holder filled by BizMainMeasurementSetup.MakeStuff and read back by FillData.
    /// Properties marked Browsable(false) still round-trip through those methods, apart from
    /// RatedCurrent, which is only read.
    /// </summary>
    public sealed class StuffMainMeasurementSetup
    {
        // [0x0600à0x06FF] 전력량 옵션

        // 0 3 전력량 구성선식
        public WiringMode WiringMode { get; set; }

        // 1 2 전력량 기준 전압
        public uint RefVoltage { get; set; }

        // 2 2 전력량 변성비 1차
        public uint VoltagePrimary { get; set; }

        // 3 1 전력량 변성비 2차
        public ushort VoltageSecondary { get; set; }

        // 4 1 최소측정 전압
        public ushort VoltageMinMeasure { get; set; }

        // 5 1 기준 전압 시 UNBAL
        public RefVoltageMode RefVoltageMode { get; set; }

        // 6 1 전압 상(相) 선택
        public PhaseSelection VoltagePhaseSelection { get; set; }

        // 7 1 전압 극성 반전 선택 (A상)
        // 8 1 전압 극성 반전 선택 (B상)
        // 9 1 전압 극성 반전 선택 (C상)
        public Polarity VoltagePolarityA { get; set; }
        /// <summary>
        /// B and C follow A in consecutive registers, so their relative order here must match the
        /// buffer offsets 10, 11 and 12.
        /// </summary>
        public Polarity VoltagePolarityB { get; set; }
        public Polarity VoltagePolarityC { get; set; }

        // 10 2 전력량 기준 전류
        public uint CurrentReference { get; set; }

        // 11 2 전력량 변성비 1차
        public uint CurrentPrimary { get; set; }

        // 12 1 전력량 변성비 2차
        public ushort CurrentSecondary { get; set; }

        // 13 1 최소측정 전류
        public ushort CurrentMinMeasure { get; set; }

        // 14 2 TDD 정격 전류
        public uint TddNominalCurrent { get; set; }

        // 15 1 TDD 정격 기준 전류 선택
        public TddReference TddReferenceSelection { get; set; }

        // 16 1 전류 상(相) 선택
        public PhaseSelection CurrentPhaseSelection { get; set; }

        // 17 1 전류 방향 반전 선택 (A상)
        // 18 1 전류 방향 반전 선택 (B상)
        // 19 1 전류 방향 반전 선택 (C상)
        public PhaseDirection CurrentDirectionA { get; set; }
        /// <summary>
        /// B and C follow A in consecutive registers, so their relative order must match the buffer
        /// offsets 24, 25 and 26.
        /// </summary>
        public PhaseDirection CurrentDirectionB { get; set; }
        public PhaseDirection CurrentDirectionC { get; set; }

        // 20 1 수요전력 동기
        public DemandSyncMode DemandSyncMode { get; set; }

        // 21   Demand 측정 [1:30] 숫자 지정 1 3 Demand 연동간격 수
        // ex) 3 이면 연동 시 15분 Time duration

        // 21  부속시간 [10:12]  1 3 Demand 연동간격수
        public ushort DemandSubIntervalNum { get; set; }

        // 21 부속시간 [0:1] 1 1 Demand 간격 내 부속시간 설정
        // ex) 11이면  2.5분 Clock
        public ushort DemandSubInterval { get; set; }

        // 22 1 Thermal Demand 응답지수
        public ushort ThermalDemandRespIndex { get; set; }

        // 23 1 Demand 계산 전력 선택
        public DemandPowerType DemandPowerType { get; set; }

        // 24 1 상별 전력 계산 기준 선택
        public PhasePowerCalc PhasePowerCalc { get; set; }

        // 25 1 총합 전력 계산 기준 선택
        public TotalPowerCalc TotalPowerCalc { get; set; }

        // 26 1 Power Factor 무부하 선택
        public PowerFactorNoLoad PowerFactorNoLoad { get; set; }

        // 27 1 Power Factor 부호 선택
        public SignType PowerFactorSign { get; set; }

        // 28 1 무효전력 부호 선택
        public SignType ReactivePowerSign { get; set; }

        // 29 1 Frequency 기본 선택 (Default)
        [Browsable(false)]
        public FrequencyType FrequencyDefault { get; set; }

        // 30 1 고조파 최대 계산 차수
        [Browsable(false)]
        public ushort MaxHarmonicOrder { get; set; }

        // 31 1 회전방향
        public RotatingSequence RotatingSequence { get; set; }

        // [0x0500à0x05FF] Neutral Current 옵션

        // 0 2 정격 전류
        [Browsable(false)]
        public ushort RatedCurrent { get; set; }
    }
}
