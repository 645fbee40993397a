/*
 * A3700N view that exposes a watch object, constrained to Watchable<T>.
 */
namespace LanvoNix.View.A3700N.Main
{
    public interface IView<T, TWatch> where TWatch : Watchable<T>
    {
        TWatch Watch { get; }
    }
}
