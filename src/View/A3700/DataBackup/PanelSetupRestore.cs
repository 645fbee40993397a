using System;
using System.ComponentModel;

namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// Chooses the sections to restore among those the file holds (SourceSetupValid); shows when
    /// the file was made.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelSetupRestore : PanelSetupSelect
    {
        public DateTime CreationTime { get; set; }
        public SetupType SourceSetupValid { get; set; }

        public override string Title { get { return "Setup Restore"; } }

        public override void DoPrerequisites()
        {
            _lHeader.Text = string.Format("Backup of {0:yyyy-MM-dd HH:mm:ss}, sections to restore:", CreationTime);
            SetValid(SourceSetupValid);
        }
    }
}
