using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Control setup of one motor unit: starter, limits, command checks, auto restart, inverter,
    /// the local/remote permission matrix (LoLo: MCC local, LOP local ... ReRe: both remote) and the
    /// user defined timers (Variable_N: value of timer N, null when the timer is not used).
    /// </summary>
    public class StuffUnitMotorControlSetup : IStuff
    {
        public ushort SubunitID { get; set; }

        public ModuleTypeLC ModuleTypeLC { get; set; }
        public ModuleTypeD ModuleTypeD { get; set; }
        public EnableState LCCheckFunc { get; set; }
        public MotorControlMode MotorControlMode { get; set; }

        public StarterType StarterFunc { get; set; }
        public EnableState EmergencyStartFunction { get; set; }
        public TransferMode ControlTransferMode { get; set; }
        public ushort TransitionTimeout { get; set; }
        public ushort Step1Timeout { get; set; }
        public ushort Step1EndThreshold { get; set; }
        public CtPosition CTSensingPosition { get; set; }
        public OnOffType ControlDirectTransition { get; set; }
        public EnableState MotorControlBlocking { get; set; }
        public EnableState StartLimitFunction { get; set; }
        public ushort StartLimitAllowedStartNumber { get; set; }
        public ushort StartLimitTimeWindow { get; set; }
        public DiagnosticType StartCommandCheck { get; set; }
        public DiagnosticType RunCheckBack { get; set; }
        public DiagnosticType StopCommandCheck { get; set; }
        public DiagnosticType StopCheckBack { get; set; }
        public EnableState AutoRestartFunction { get; set; }
        public ushort AutoRestartEnableTime { get; set; }
        public ushort AutoRestartDisableTime { get; set; }
        public ushort AutoRestartTimeDelay { get; set; }
        public EnableState FaultRemoteResetEnable { get; set; }
        public EnableState InverterSupport { get; set; }
        public InverterSelector InverterSelectButton { get; set; }
        public EnableState InverterAutoBypass { get; set; }
        public InverterFaultType InverterFaultEnable { get; set; }
        public InverterAlarmType InverterAlarmEnable { get; set; }

        public EnableState LoLo_StartDI { get; set; }
        public EnableState LoLo_StopDI { get; set; }
        public EnableState LoLo_StartHMI1 { get; set; }
        public EnableState LoLo_StopHMI1 { get; set; }
        public EnableState LoLo_StartHMI2 { get; set; }
        public EnableState LoLo_StopHMI2 { get; set; }
        public EnableState LoLo_StartLC { get; set; }
        public EnableState LoLo_StopLC { get; set; }
        public EnableState LoLo_StartNET { get; set; }
        public EnableState LoLo_StopNET { get; set; }

        public EnableState LoRe_StartDI { get; set; }
        public EnableState LoRe_StopDI { get; set; }
        public EnableState LoRe_StartHMI1 { get; set; }
        public EnableState LoRe_StopHMI1 { get; set; }
        public EnableState LoRe_StartHMI2 { get; set; }
        public EnableState LoRe_StopHMI2 { get; set; }
        public EnableState LoRe_StartLC { get; set; }
        public EnableState LoRe_StopLC { get; set; }
        public EnableState LoRe_StartNET { get; set; }
        public EnableState LoRe_StopNET { get; set; }

        public EnableState ReLo_StartDI { get; set; }
        public EnableState ReLo_StopDI { get; set; }
        public EnableState ReLo_StartHMI1 { get; set; }
        public EnableState ReLo_StopHMI1 { get; set; }
        public EnableState ReLo_StartHMI2 { get; set; }
        public EnableState ReLo_StopHMI2 { get; set; }
        public EnableState ReLo_StartLC { get; set; }
        public EnableState ReLo_StopLC { get; set; }
        public EnableState ReLo_StartNET { get; set; }
        public EnableState ReLo_StopNET { get; set; }

        public EnableState ReRe_StartDI { get; set; }
        public EnableState ReRe_StopDI { get; set; }
        public EnableState ReRe_StartHMI1 { get; set; }
        public EnableState ReRe_StopHMI1 { get; set; }
        public EnableState ReRe_StartHMI2 { get; set; }
        public EnableState ReRe_StopHMI2 { get; set; }
        public EnableState ReRe_StartLC { get; set; }
        public EnableState ReRe_StopLC { get; set; }
        public EnableState ReRe_StartNET { get; set; }
        public EnableState ReRe_StopNET { get; set; }

        public ushort? Variable_0 { get; set; }
        public ushort? Variable_1 { get; set; }
        public ushort? Variable_2 { get; set; }
        public ushort? Variable_3 { get; set; }
        public ushort? Variable_4 { get; set; }
        public ushort? Variable_5 { get; set; }
        public ushort? Variable_6 { get; set; }
        public ushort? Variable_7 { get; set; }
        public ushort? Variable_8 { get; set; }
        public ushort? Variable_9 { get; set; }

        public List<ItemUnitStarterFunc> ListStarterFunc { get; set; } = new List<ItemUnitStarterFunc>();

        public List<ItemUnitStarterTimer> ListStarterTimer { get; set; } = new List<ItemUnitStarterTimer>();
    }
}
