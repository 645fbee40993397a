/*
 * Every item carries a settable SubunitID. IStuffGroup adds two read-only texts, and IStuffRating
 * adds two settable ushort rating values.
 */
namespace LanvoNix.Modbus.A2700
{
    public interface IStuff
    {
        ushort SubunitID { get; set; }
    }

    public interface IStuffGroup : IStuff
    {
        string GroupText { get; }

        string OrderText { get; }
    }

    public interface IStuffRating : IStuff
    {
        ushort RatingCurrent { get; set; }

        ushort MotorFlc { get; set; }
    }
}
