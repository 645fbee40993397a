/*
 * A small fixed dialog shows one zoomed picture, picked by the LogicNameSel index on the shared
 * Unit_MM_LCP_Select_LogicName_Canvas instance. The constructor builds the controls and styles the
 * form. Form_Load then reads the index and sets the image. SetLogic_Name only writes that shared
 * index, so it has to run before the form loads for the picture to match it.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Properties;

namespace LanvoNix
{
    public partial class Unit_MM_LCP_Select_LogicName_Dlg : Form
    {
        #region -- Components --

        /// <summary>
        /// This is declared here rather than in the designer half, and InitializeComponent assigns
        /// it.
        /// </summary>
        private PictureBox pbLogicNameSel;

        #endregion


        public Unit_MM_LCP_Select_LogicName_Dlg()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because InitLoadForm uses pbLogicNameSel,
            // which is null until then.
            InitLoadForm();
        }

        #region -- FormEvent --

        private void Form_Load(object sender, EventArgs e)
        {
            // Load fires once before the form is first shown, so the picture reflects the index as
            // it stood at that moment.
            UpdatePboxImage();
        }
        
        #endregion

        public void SetLogic_Name(int _Name)
        {
            // The value is stored on the shared canvas instance, and the picture box is not
            // refreshed here.
            Unit_MM_LCP_Select_LogicName_Canvas.GetInstance.LogicNameSel = _Name;
        }

        #region -- Drawing Graphics --

        private void InitLoadForm()
        {
            // Double Draw 방지
            DoubleBuffered = true;

            // 폼 설정
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            Activate();

            pbLogicNameSel.SizeMode = PictureBoxSizeMode.Zoom;
        }        
        
        private void UpdatePboxImage()
        {
            // Index 3, for example, shows A2700_RingLIO. There is no default case, so a value
            // outside 0 to 9 leaves Image as it was, which is empty on first load.
            switch (Unit_MM_LCP_Select_LogicName_Canvas.GetInstance.LogicNameSel)
            {
                case 0:
                    pbLogicNameSel.Image = Resources.A2700_NoExist;
                    break;
                case 1:
                    pbLogicNameSel.Image = Resources.A2700_RingLCGActive;
                    break;
                case 2:
                    pbLogicNameSel.Image = Resources.A2700_RingLCGStby;
                    break;
                case 3:
                    pbLogicNameSel.Image = Resources.A2700_RingLIO;
                    break;
                case 4:
                    pbLogicNameSel.Image = Resources.A2700_RingLM;
                    break;
                case 5:
                    pbLogicNameSel.Image = Resources.A2700_RingMActive;
                    break;
                case 6:
                    pbLogicNameSel.Image = Resources.A2700_RingMStby;
                    break;
                case 7:
                    pbLogicNameSel.Image = Resources.A2700_RingPC;
                    break;
                case 8:
                    pbLogicNameSel.Image = Resources.A2700_RingBridge;
                    break;
                case 9:
                    pbLogicNameSel.Image = Resources.A2700_NoDraw;
                    break;
            }
        }
        
        #endregion
    }
}
