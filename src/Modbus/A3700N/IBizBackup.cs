using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N
{
    /// <summary> 데이터 백업 / 복원에 사용 가능한 형태로 빌드된 FC 03 / FC 10을 지원 </summary>
    public interface IBizBackup
    {
        /// <summary> FC 03의 블록 형태로 소속된 모든 레지스터 정보를 반환 </summary>
        IEnumerable<IModbusBlock> GetBlocksRead();

        /// <summary> FC 10의 블록 형태로 소속된 모든 레지스터 정보를 반환 </summary>
        IEnumerable<IModbusBlock> GetBlocksWrite();

        /// <summary> Backup 과 단일 값 Read 를 hold 한다. </summary>
        IEnumerable<ModbusBlockRead> GetBlockBackup();

        /// <summary> Restore 와 단일 값 Write 를 hold 한다. </summary>
        IEnumerable<ModbusBlockWrite> GetBlockRestore();
    }
}
