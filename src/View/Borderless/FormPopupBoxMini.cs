namespace LanvoNix.View.Borderless
{
    /// <summary>
    /// A popup with a slimmer caption whose resizing is given here instead of by the panel.
    /// </summary>
    public class FormPopupBoxMini : FormPopupBox
    {
        private const int CAPTION_HEIGHT_MINI = 20;

        public FormPopupBoxMini(bool resizable) : base(CAPTION_HEIGHT_MINI)
        {
            SetResizable(resizable);
        }
    }
}
