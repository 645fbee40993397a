namespace LanvoNix.Modbus.A3700N
{
    /// <summary> 모듈의 장착여부를 표현하는 역할로만 제한,, 모듈 보드에 대한 정보가 아님 </summary>
    public interface IStuff
    {
        /// <summary> 모듈의 종류와 상관 없이 장착된 모듈의 종류를 표현 </summary>
        ushort ModuleID { get; set; }
    }
}
