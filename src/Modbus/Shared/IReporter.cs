using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.Shared
{
    /// <summary>
    /// T is the kind of shared change. Subscribers get SharedChangedArgs&lt;T&gt; through
    /// OnReporting, which is null when nobody subscribes.
    /// </summary>
    public interface IReporter<T>
    {
        /// <summary>
        /// OnReporting 은 Null 인경우 Handling 이 필요하지만,
        /// 구독모델에서 참조/역참조 카운트를 관리하는 언어에서는 문제가되지 않으니 패스한다
        /// Null check는 UI쓰레드 Method에서도 필요하고, 그 외 Task 쓰레드에서도 필요하니 (별도 Lock걸린 Evt.Invoke 사용하여) Null 검사하자
        /// Closed Event: 마지막 창이 닫혔을때 처리를 전담하는 Event
        /// </summary>
        event EventHandler<SharedChangedArgs<T>> OnReporting;
    }

    /// <summary>
    /// Receives updates by a direct RenewControl call with the affected IP addresses and change
    /// kind, not by subscribing.
    /// </summary>
    public interface IReportee<T>
    {
        /// <summary>
        /// BindEvent/UnbindEvent 할 수 있지만..,
        /// 역참조 (Evt.Invoke 할 때 Delegate Null 검사) 에서 Exception Handling 도 해야 한다는 단점을 고려하여 Single Call 로만 Event Receive
        /// </summary>
        void RenewControl(List<string> ipAddresses, T sharedDataType);
    }
}
