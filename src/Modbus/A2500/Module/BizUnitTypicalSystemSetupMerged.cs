/*
 * Reads and writes the name, description and location texts of a module, choosing one of two
 * Modbus read/write bricks by module type. CM1P2F and CM1P3F use the larger brick at 3441, which
 * holds per-feeder texts. CM3P4W and every other type use the brick at 3361, which holds a single
 * set of texts. Every method runs the same type switch, so read, write, backup and restore always
 * address the same brick for a given type. MakeStuff expects the chosen read blocks to have been
 * run, and FillData must come before running the write blocks.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Module
{
    public class BizUnitTypicalSystemSetupMerged : IBizGetter<StuffUnitTypicalSystemSetupMerged>, IBizSetter<StuffUnitTypicalSystemSetupMerged>, IBizBackup
    {
        public ushort ModuleID { get; private set; }

        public ModuleType ModuleType { get; private set; }

        public string Model { get; private set; }

        /// <summary>
        /// Both bricks are built in the constructor whatever the type, but only the one picked by
        /// ModuleType is handed out or decoded.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwDescTypical;
        private readonly ModbusBrickUnitReadWrite _rwDescForCms;

        public BizUnitTypicalSystemSetupMerged(ushort id, ModuleType type, string model)
        {
            this.ModuleID = id;
            this.ModuleType = type;
            this.Model = model;
            _rwDescTypical = new ModbusBrickUnitReadWrite(0, 3361, 47, id, 1);
            _rwDescForCms = new ModbusBrickUnitReadWrite(0, 3441, 107, id, 1);
        }

        /// <summary>
        /// A type outside the named cases falls to the default branch, so an unknown type is
        /// treated like a single-setup module.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            switch (this.ModuleType)
            {
                case ModuleType.CM1P2F:
                case ModuleType.CM1P3F:
                    return _rwDescForCms.GetReadBlocks();
                case ModuleType.CM3P4W:
                default:
                    return _rwDescTypical.GetReadBlocks();
            }
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            switch (this.ModuleType)
            {
                case ModuleType.CM1P2F:
                case ModuleType.CM1P3F:
                    return _rwDescForCms.GetWriteBlocks();
                case ModuleType.CM3P4W:
                default:
                    return _rwDescTypical.GetWriteBlocks();
            }
        }

        /// <summary>
        /// Each text is a 15-position slice of the read buffer. In the feeder layout,
        /// name/description pairs sit at 0/15, 30/45 and 60/75, and one location at 90 is shared by
        /// every feeder object. The single layout uses a different order: name at 0, location at
        /// 15, description at 30. Slots of the merged record that a type does not use are set to
        /// null.
        /// </summary>
        public StuffUnitTypicalSystemSetupMerged MakeStuff()
        {
            switch (this.ModuleType)
            {
                // Example: Feeder3 of a CM1P3F gets its name from positions 60 to 74 and its
                // description from 75 to 89.
                case ModuleType.CM1P3F:
                    {
                        var location = _rwDescForCms.BlockRead.Buffer.ToByteArray(90, 15);

                        return new StuffUnitTypicalSystemSetupMerged
                        {
                            ModuleID = this.ModuleID,
                            ModuleType = this.ModuleType,
                            Model = this.Model,
                            Single = null,
                            Feeder1 = new StuffUnitTypicalSystemSetup(this.ModuleID, this.ModuleType, this.Model, ModuleFeederType.Feeder1)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(0, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(15, 15),
                                Location = location,
                            },
                            Feeder2 = new StuffUnitTypicalSystemSetup(this.ModuleID, this.ModuleType, this.Model, ModuleFeederType.Feeder2)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(30, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(45, 15),
                                Location = location,
                            },
                            Feeder3 = new StuffUnitTypicalSystemSetup(this.ModuleID, this.ModuleType, this.Model, ModuleFeederType.Feeder3)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(60, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(75, 15),
                                Location = location,
                            },
                        };
                    }
                // CM1P2F reads the same layout as CM1P3F but skips positions 60 to 89 and leaves
                // Feeder3 null.
                case ModuleType.CM1P2F:
                    {
                        var location = _rwDescForCms.BlockRead.Buffer.ToByteArray(90, 15);

                        return new StuffUnitTypicalSystemSetupMerged
                        {
                            ModuleID = this.ModuleID,
                            ModuleType = this.ModuleType,
                            Model = this.Model,
                            Single = null,
                            Feeder1 = new StuffUnitTypicalSystemSetup(this.ModuleID, this.ModuleType, this.Model, ModuleFeederType.Feeder1)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(0, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(15, 15),
                                Location = location,
                            },
                            Feeder2 = new StuffUnitTypicalSystemSetup(this.ModuleID, this.ModuleType, this.Model, ModuleFeederType.Feeder2)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(30, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(45, 15),
                                Location = location,
                            },
                            Feeder3 = null,
                        };
                    }
                // The single layout ends at position 44, within the 47 words the typical brick was
                // created with. Feeder1 to Feeder3 stay null.
                case ModuleType.CM3P4W:
                default:
                    return new StuffUnitTypicalSystemSetupMerged
                    {
                        ModuleID = this.ModuleID,
                        ModuleType = this.ModuleType,
                        Model = this.Model,
                        Feeder1 = null,
                        Feeder2 = null,
                        Feeder3 = null,
                        Single = new StuffUnitTypicalSystemSetup(this.ModuleID, this.ModuleType, this.Model, ModuleFeederType.None)
                        {
                            Name = _rwDescTypical.BlockRead.Buffer.ToByteArray(0, 15),
                            Location = _rwDescTypical.BlockRead.Buffer.ToByteArray(15, 15),
                            Description = _rwDescTypical.BlockRead.Buffer.ToByteArray(30, 15)
                        },
                    };
            }

        }

        /// <summary>
        /// Writes the same slices that MakeStuff reads. CM1P3F needs Feeder1 to Feeder3 set, CM1P2F
        /// needs Feeder1 and Feeder2, and other types need Single; a missing one throws
        /// NullReferenceException. Only Feeder1.Location is written to the shared location slot, so
        /// a location changed on Feeder2 or Feeder3 is not sent.
        /// </summary>
        public void FillData(StuffUnitTypicalSystemSetupMerged r)
        {
            switch (this.ModuleType)
            {
                case ModuleType.CM1P3F:
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(0, 15, r.Feeder1.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(15, 15, r.Feeder1.Description);

                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(30, 15, r.Feeder2.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(45, 15, r.Feeder2.Description);

                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(60, 15, r.Feeder3.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(75, 15, r.Feeder3.Description);

                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(90, 15, r.Feeder1.Location);
                    break;
                // For a two-feeder module, positions 60 to 89 of the write buffer are left
                // untouched.
                case ModuleType.CM1P2F:
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(0, 15, r.Feeder1.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(15, 15, r.Feeder1.Description);

                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(30, 15, r.Feeder2.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(45, 15, r.Feeder2.Description);

                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(90, 15, r.Feeder1.Location);
                    break;
                case ModuleType.CM3P4W:
                default:
                    _rwDescTypical.BlockWrite.Buffer.SetByteArray(0, 15, r.Single.Name);
                    _rwDescTypical.BlockWrite.Buffer.SetByteArray(15, 15, r.Single.Location);
                    _rwDescTypical.BlockWrite.Buffer.SetByteArray(30, 15, r.Single.Description);
                    break;
            }
        }

        /// <summary>
        /// As an iterator, the type switch runs only when the result is enumerated. It yields
        /// exactly one block: the read buffer of the brick used for reads.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            switch (this.ModuleType)
            {
                case ModuleType.CM1P2F:
                case ModuleType.CM1P3F:
                    yield return _rwDescForCms.BlockRead;
                    break;
                case ModuleType.CM3P4W:
                default:
                    yield return _rwDescTypical.BlockRead;
                    break;
            }
        }

        /// <summary>
        /// Yields the write buffer of the same brick whose read buffer backup yields, so backup and
        /// restore address one brick for a given type.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            switch (this.ModuleType)
            {
                case ModuleType.CM1P2F:
                case ModuleType.CM1P3F:
                    yield return _rwDescForCms.BlockWrite;
                    break;
                case ModuleType.CM3P4W:
                default:
                    yield return _rwDescTypical.BlockWrite;
                    break;
            }
        }
    }
}
