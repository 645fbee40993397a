/*
 * Implementers adjust the height of their inner content.
 */
namespace LanvoNix.View
{
    /// <summary>Include AdJustInnerHeight!</summary>
    public interface IResizable
    {
        void AdjustInnerHeight();
    }
}
