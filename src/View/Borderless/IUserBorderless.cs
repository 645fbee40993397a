namespace LanvoNix.View.Borderless
{
    /// <summary>
    /// A borderless window; Resizable tells whether its edges can be dragged to resize it.
    /// </summary>
    public interface IUserBorderless
    {
        bool Resizable { get; }
    }
}
