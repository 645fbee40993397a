/*
 * Base for a module's decoded measurement snapshot, holding the identity, voltage class, model
 * names and display option that the derived types share. Option stays None until a caller sets it.
 */
using System;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    public abstract class StuffMeas : IStuff
    {
        public UInt16 ModuleID
        {
            get;
            set;
        }

        public MeasModuleType ModuleType
        {
            get;
            set;
        }

        public VoltageType ModuleVoltage
        {
            get;
            set;
        }

        public string ModelName
        {
            get;
            set;
        }

        public string ModelNameShort
        {
            get;
            set;
        }

        public MeasDisplayOption Option
        {
            get;
            set;
        } = MeasDisplayOption.None;
    }
}
