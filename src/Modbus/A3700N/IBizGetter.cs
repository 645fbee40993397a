using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N
{
    /// <summary> a3700n 측정부 비지니스객체 입력/출력 인터페이스 </summary>
    public interface IBizGetter<out T>
    {
        /// <summary> FC 03의 블록 형태로 소속된 모든 레지스터 정보를 반환 </summary>
        IEnumerable<IModbusBlock> GetBlocksRead();

        /// <summary> 비지니스 객체를 만들어 낸다 </summary>
        T MakeStuff();
    }
}
