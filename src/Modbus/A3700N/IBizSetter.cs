using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N
{
    /// <summary> a3700n 설정부 비지니스객체 입력 인터페이스 </summary>
    public interface IBizSetter<in T>
    {
        /// <summary> FC 10의 블록 형태로 소속된 모든 레지스터 정보를 반환 </summary>
        IEnumerable<IModbusBlock> GetBlocksWrite();

        /// <summary> 어떤 데이터로 AA의 Setup을 채울 것인지 지정 </summary>
        void FillData(T data);
    }

    /// <summary>
    /// Adds section-aware filling. FillData with a section list limits which sections become write
    /// targets, and GetBlocksWriteSmart still covers every possible buffer while telling filled
    /// ones apart.
    /// </summary>
    public interface IBizSetterSmart<in T> : IBizSetter<T>
    {
        /// <summary>
        /// GetBlocksWrite에서 반환할 수 있는 가능한 모든 버퍼를 리턴하지만,
        /// 내용이 있는 지점은 구분하여 Smart하게 처리
        /// </summary>
        IEnumerable<IModbusBlock> GetBlocksWriteSmart();

        /// <summary> Which 섹션을 Write 대상으로 할 것인지 구분하여 Fill Data </summary>
        void FillData(T data, List<SectionType> sections);
    }
}
