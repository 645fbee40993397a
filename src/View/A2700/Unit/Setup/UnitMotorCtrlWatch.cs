using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// Watch model of one unit's control setup, one XObject per setting of StuffUnitMotorControlSetup.
    /// </summary>
    public class UnitMotorCtrlWatch : Watchable<StuffUnitMotorControlSetup>
    {
        public XObject SubunitID { get; set; }
        public XObject MotorControlMode { get; set; }
        public XObject StarterFunc { get; set; }
        public XObject EmergencyStartFunction { get; set; }
        public XObject ControlTransferMode { get; set; }
        public XObject TransitionTimeout { get; set; }
        public XObject Step1Timeout { get; set; }
        public XObject Step1EndThreshold { get; set; }
        public XObject CTSensingPosition { get; set; }
        public XObject ControlDirectTransition { get; set; }
        public XObject MotorControlBlocking { get; set; }
        public XObject StartLimitFunction { get; set; }
        public XObject StartLimitAllowedStartNumber { get; set; }
        public XObject StartLimitTimeWindow { get; set; }
        public XObject StartCommandCheck { get; set; }
        public XObject RunCheckBack { get; set; }
        public XObject StopCommandCheck { get; set; }
        public XObject StopCheckBack { get; set; }
        public XObject AutoRestartFunction { get; set; }
        public XObject AutoRestartEnableTime { get; set; }
        public XObject AutoRestartDisableTime { get; set; }
        public XObject AutoRestartTimeDelay { get; set; }
        public XObject FaultRemoteResetEnable { get; set; }
        public XObject InverterSupport { get; set; }
        public XObject InverterSelectButton { get; set; }
        public XObject InverterAutoBypass { get; set; }
        public XObject InverterFaultEnable { get; set; }
        public XObject InverterAlarmEnable { get; set; }

        public XObject LoLo_StartDI { get; set; }
        public XObject LoLo_StopDI { get; set; }
        public XObject LoLo_StartHMI1 { get; set; }
        public XObject LoLo_StopHMI1 { get; set; }
        public XObject LoLo_StartHMI2 { get; set; }
        public XObject LoLo_StopHMI2 { get; set; }
        public XObject LoLo_StartLC { get; set; }
        public XObject LoLo_StopLC { get; set; }
        public XObject LoLo_StartNET { get; set; }
        public XObject LoLo_StopNET { get; set; }

        public XObject LoRe_StartDI { get; set; }
        public XObject LoRe_StopDI { get; set; }
        public XObject LoRe_StartHMI1 { get; set; }
        public XObject LoRe_StopHMI1 { get; set; }
        public XObject LoRe_StartHMI2 { get; set; }
        public XObject LoRe_StopHMI2 { get; set; }
        public XObject LoRe_StartLC { get; set; }
        public XObject LoRe_StopLC { get; set; }
        public XObject LoRe_StartNET { get; set; }
        public XObject LoRe_StopNET { get; set; }

        public XObject ReLo_StartDI { get; set; }
        public XObject ReLo_StopDI { get; set; }
        public XObject ReLo_StartHMI1 { get; set; }
        public XObject ReLo_StopHMI1 { get; set; }
        public XObject ReLo_StartHMI2 { get; set; }
        public XObject ReLo_StopHMI2 { get; set; }
        public XObject ReLo_StartLC { get; set; }
        public XObject ReLo_StopLC { get; set; }
        public XObject ReLo_StartNET { get; set; }
        public XObject ReLo_StopNET { get; set; }

        public XObject ReRe_StartDI { get; set; }
        public XObject ReRe_StopDI { get; set; }
        public XObject ReRe_StartHMI1 { get; set; }
        public XObject ReRe_StopHMI1 { get; set; }
        public XObject ReRe_StartHMI2 { get; set; }
        public XObject ReRe_StopHMI2 { get; set; }
        public XObject ReRe_StartLC { get; set; }
        public XObject ReRe_StopLC { get; set; }
        public XObject ReRe_StartNET { get; set; }
        public XObject ReRe_StopNET { get; set; }

        public XObject Variable_0 { get; set; }
        public XObject Variable_1 { get; set; }
        public XObject Variable_2 { get; set; }
        public XObject Variable_3 { get; set; }
        public XObject Variable_4 { get; set; }
        public XObject Variable_5 { get; set; }
        public XObject Variable_6 { get; set; }
        public XObject Variable_7 { get; set; }
        public XObject Variable_8 { get; set; }
        public XObject Variable_9 { get; set; }
    }
}
