using LanvoNix.Modbus.A2300;
using LanvoNix.View.Borderless;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// Popup body of the flow screen's annotation button: the next unique number the meter holds
    /// for each flow type (from the last read; null shows nothing).
    /// </summary>
    [ToolboxItem(false)]
    public class PanelAnnotation : UserControl, IPopupSupport
    {
        private readonly DataGridView _dvAnnotation;

        public AnnotationGlobal Source { get; set; }

        public string Title { get { return "Annotation"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }

        public PanelAnnotation()
        {
            _dvAnnotation = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window,
            };
            _dvAnnotation.Columns.Add("colFlowType", "Flow Type");
            _dvAnnotation.Columns.Add("colNextNumber", "Next Number");
            Controls.Add(_dvAnnotation);
            Size = new Size(260, 180);
        }

        public void DoPrerequisites()
        {
            _dvAnnotation.Rows.Clear();
            if (Source == null) return;
            _dvAnnotation.Rows.Add(UserExprFlowType.PCW, Source.NextNumber_PCW);
            _dvAnnotation.Rows.Add(UserExprFlowType.CDA, Source.NextNumber_CDA);
            _dvAnnotation.Rows.Add(UserExprFlowType.DI, Source.NextNumber_DI);
            _dvAnnotation.Rows.Add(UserExprFlowType.PN, Source.NextNumber_PN);
            _dvAnnotation.Rows.Add(UserExprFlowType.GN, Source.NextNumber_GN);
        }
    }
}
