using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.SharedV2
{
    /// <summary>
    /// Non-generic form: the kind of change travels inside SharedAliasEventArgs.
    /// </summary>
    public interface IReporterAlias
    {
        /// <summary>
        /// OnReporting 은 Null 인경우 Handling 이 필요하지만,
        /// 구독모델에서 참조/역참조 카운트를 관리하는 언어에서는 문제가되지 않으니 패스한다
        /// Null check는 UI쓰레드 Method에서도 필요하고, 그 외 Task 쓰레드에서도 필요하니 (별도 Lock걸린 Evt.Invoke 사용하여) Null 검사하자
        /// Closed Event: 마지막 창이 닫혔을때 처리를 전담하는 Event
        /// </summary>
        event EventHandler<SharedAliasEventArgs> OnReporting;
    }

    /// <summary>
    /// Each RenewControl call carries the map type, the affected IP addresses and exactly one
    /// SharedCategory.
    /// </summary>
    public interface IReporteeAlias
    {
        /// <summary>
        /// BindEvent/UnbindEvent 할 수 있지만..,
        /// 역참조 (Evt.Invoke 할 때 Delegate Null 검사) 에서 Exception Handling 도 해야 한다는 단점을 고려하여 Single Call 로만 Event Receive
        /// </summary>
        void RenewControl(DaldadexType mapType, List<string> ipAddresses, SharedCategory cate);
    }
}
