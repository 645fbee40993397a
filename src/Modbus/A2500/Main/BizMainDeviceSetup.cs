/*
 * Links one register brick to the device assignment settings. MakeStuff decodes words 0 and 1 of
 * its read buffer, FillData writes them into its write buffer, and the getters hand out that
 * brick's blocks lazily. FillData with a section list stores the list in _sections so that
 * GetBlocksWriteSmart can limit what is written. The plain overload clears the list, so every
 * write block goes out. Backup yields the brick's read block and restore yields its write block
 * directly.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class BizMainDeviceSetup :
        IBizGetter<StuffMainDeviceSetup>,
        IBizSetterSmart<StuffMainDeviceSetup>,
        IBizBackup
    {
        #region --> IBizGetter<StuffMainDeviceSetup> Implementation

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var block in _rwDevice.GetReadBlocks()) yield return block;
        }
        #endregion


        #region --> IBizSetter<StuffMainDeviceSetup> Implementation

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var block in _rwDevice.GetWriteBlocks()) yield return block;
        }


        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // A null list and an empty list both count as no sections, so either one falls back to
            // writing every block.
            bool noSections = _sections?.Any() != true;
            if (noSections) return GetBlocksWrite();

            // Sections are sorted by enum value and mapped to bricks. Unmapped sections drop out,
            // and a section listed twice sends its blocks twice.
            var readWritesToSend =
                from section in _sections.OrderBy(f => f)
                select section switch
                {
                    SectionType.Main_Device => _rwDevice,
                    _ => null,
                }
                into area
                where area != null
                select area;


            // ToList fixes the brick list at this call, so a later FillData that replaces
            // _sections does not change a sequence already returned.
            return readWritesToSend.ToList().SelectMany(f => f.GetWriteBlocks());
        }


        public StuffMainDeviceSetup MakeStuff()
        {
            var result = new StuffMainDeviceSetup()
            {
                AssignmentEnable = (EnableState)_rwDevice.BlockRead.Buffer[0],
                AssignmentModuleID = _rwDevice.BlockRead.Buffer[1],
            };
            return result;
        }


        /// <summary>
        /// 完全写回一个设备端的可写设置数据集。
        /// </summary>
        public void FillData(StuffMainDeviceSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        public void FillData(StuffMainDeviceSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainDeviceSetup r)
        {
            _rwDevice.BlockWrite.Buffer[0] = (ushort)r.AssignmentEnable;
            _rwDevice.BlockWrite.Buffer[1] = r.AssignmentModuleID;
        }
        #endregion


        #region --> IBizBackup Implementation

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwDevice.BlockRead;
        }


        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwDevice.BlockWrite;
        }
        #endregion


        private readonly ModbusBrickMainReadWrite _rwDevice = new ModbusBrickMainReadWrite(0, 3421, 3, 1);

        private List<SectionType> _sections = null;
    }
}
