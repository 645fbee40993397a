/*
 * Implementers rearrange themselves through a parameterless Transform.
 */
namespace LanvoNix.View
{
    public interface ITransform
    {
        void Transform();
    }
}
