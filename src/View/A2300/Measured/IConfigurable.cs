/*
 * Implemented by measured-data parts that can rearrange their own layout.
 */
namespace LanvoNix.View.A2300.Measured
{
    public interface IConfigurable
    {
        void Transform();
    }
}
