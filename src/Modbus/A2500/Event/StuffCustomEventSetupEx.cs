/*
 * Extension methods that clamp the user event's module and phase enums to the values the setup
 * accepts, and turn those enums into display text. Each clamp keeps allowed values unchanged and
 * maps everything else to a fixed default, and each display method falls back to the raw enum
 * value for anything it does not name.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    public static class StuffCustomEventSetupEx
    {
        /// <summary>
        /// CM1P를 모듈종류로 사용할 수 있게 범위 제한하기
        /// </summary>
        public static CustomEventModuleType FitToRange_Module(this CustomEventModuleType it)
        {
            // MCU is not in the allowed list, so it becomes CM1P along with any undefined value.
            switch (it)
            {
                case CustomEventModuleType.CM1P:
                case CustomEventModuleType.CM3P:
                case CustomEventModuleType.IO:
                case CustomEventModuleType.TEMP: return it;
            }
            return CustomEventModuleType.CM1P;
        }
        /// <summary>
        /// CM1P를 cm모듈종류로 사용할 수 있게 범위 제한하기
        /// </summary>
        public static CustomEventModuleType FitToRange_ModuleCm(this CustomEventModuleType it)
        {
            // Narrower than FitToRange_Module: IO, TEMP and MCU all map to CM1P here.
            switch (it)
            {
                case CustomEventModuleType.CM1P:
                case CustomEventModuleType.CM3P: return it;
            }
            return CustomEventModuleType.CM1P;
        }
        /// <summary>
        /// 범위에 맞게 Phase값 바로잡기.
        /// </summary>
        public static CustomEventPhaseType FitToRange(this CustomEventPhaseType it)
        {
            // Any phase other than A, B, C or All, including undefined numeric values, becomes A.
            switch (it)
            {
                case CustomEventPhaseType.A:
                case CustomEventPhaseType.B:
                case CustomEventPhaseType.C:
                case CustomEventPhaseType.All: return it;
            }
            return CustomEventPhaseType.A;
        }
        /// <summary>
        /// 이벤트 Phase를 화면 표시용 문자열로 변환
        /// </summary>
        public static string ToDisplayString(this CustomEventPhaseType it, bool isAverage)
        {
            switch (it)
            {
                case CustomEventPhaseType.A: return "A";
                case CustomEventPhaseType.B: return "B";
                case CustomEventPhaseType.C: return "C";
                // All is shown as an average or a total, depending on what the caller says the
                // value is.
                case CustomEventPhaseType.All: return isAverage ? "Average" : "Total";
                // Undefined values print through the enum's ToString inside parentheses, so a raw
                // 7 shows as (7).
                default: return string.Format("({0})", it);
            }
        }
        /// <summary>
        /// 사용자 Event에서 ModuleType 표시용 문자열 구하기
        /// </summary>
        public static string ToDisplayString(this CustomEventModuleType it)
        {
            switch (it)
            {
                case CustomEventModuleType.MCU: return "A2500M";
                case CustomEventModuleType.CM1P: return "A2550CM-1P";
                case CustomEventModuleType.CM3P: return "A2550CM-3P";
                case CustomEventModuleType.IO: return "A2550IO";
                case CustomEventModuleType.TEMP: return "A2550TEMP";
                // Unknown module types are shown in quotes, which sets them apart from the named
                // models above.
                default: return string.Format("'{0}'", it);
            }
        }
    }
}
