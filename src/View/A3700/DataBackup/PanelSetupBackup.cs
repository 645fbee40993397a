using System.ComponentModel;

namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// Chooses the sections to back up.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelSetupBackup : PanelSetupSelect
    {
        public override string Title { get { return "Setup Backup"; } }

        public override void DoPrerequisites()
        {
            _lHeader.Text = "Sections to back up:";
        }
    }
}
