/*
 * Implemented by views that can redraw with a new A2300 energy unit.
 */
namespace LanvoNix.View.A2300
{
    public interface IRenewableEnergyUnit
    {
        void RenewEnergyUnit(Modbus.A2300.EnergyUnit energyUnit);
    }
}
