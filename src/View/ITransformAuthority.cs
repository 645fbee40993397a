/*
 * Transform that adapts to administrator and developer authority flags.
 */
namespace LanvoNix.View
{
    public interface ITransformAuthority
    {
        void Transform(bool authAdmin, bool authDeveloper);
    }
}
