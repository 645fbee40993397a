/*
 * A WinForms control that shows a supercapacitor's capacitance and operation time, each as an
 * initial and a latest value, in four UserShapeMulti boxes. OnLoad binds the boxes to the watch
 * object _viewSource. Apply then feeds a StuffMainSupercapData record into that object, or resets
 * it on null, and the boxes follow through their bindings.
 */
namespace LanvoNix.View.A2700.Common.Measure
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using LanvoNix.Modbus.A2700.Main;
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;

    [ToolboxItem(false)]
    public class SupercapSubviewMain : UserControl
    {
        #region 필드

        /// <summary>
        /// Shared by Apply and by the bindings made in OnLoad, and created along with the control.
        /// </summary>
        private SupercapWatchMain _viewSource = new SupercapWatchMain();
        private Panel panel1;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserShapeMulti usValueLate;
        private UserShapeMulti usValueInit;
        private UserLabel userShape18;
        private UserLabel userShape16;
        private UserLabel userShapeSplit19;
        private UserShapeMulti usOperTimeLate;
        private UserShapeMulti usOperTimeInit;
        private UserLabel userShapeSplit17;
        private UserGroupLabel usTitleSupercapPC;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 생성자

        /// <summary>
        ///   SupercapSubviewMain의 새 인스턴스를 초기화합니다.
        /// </summary>
        public SupercapSubviewMain()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public 프로퍼티

        /// <summary>
        ///   SubunitID 가져오기 / 설정하기
        /// </summary>
        public ushort SubunitID { get; set; }


        #endregion

        #region Public 메서드

        protected override void OnLoad(EventArgs e)
        {
            // 값
            var cp = new List<ExpressionPair<UserShapeMulti>>(); // 관측 프로퍼티 쌍 목록
            // This single pair list, cp, is reused for all four main-value bindings below.
            cp.Add(new ExpressionPair<UserShapeMulti>(c => c.Text, i => i.Parameter, true, false));

            // 단위
            var cps = new List<ExpressionPair<UserShapeMulti>>(); // 관측 프로퍼티 쌍 목록
            // A second pair list that targets TextSub instead of Text, so one box can hold two
            // bindings.
            cps.Add(new ExpressionPair<UserShapeMulti>(c => c.TextSub, i => i.Parameter, true, false));

            BizBinding.AddBindings<UserShapeMulti>(this.usValueInit, this._viewSource.ValueInit, cp); // 바인딩 개체 추가
            BizBinding.AddBindings<UserShapeMulti>(this.usValueLate, this._viewSource.ValueLate, cp); // 바인딩 개체 추가
            BizBinding.AddBindings<UserShapeMulti>(this.usOperTimeInit, this._viewSource.OperTimeInit, cp); // 바인딩 개체 추가
            BizBinding.AddBindings<UserShapeMulti>(this.usOperTimeLate, this._viewSource.OperTimeLate, cp); // 바인딩 개체 추가

            // Each box gets a second binding here, to its *_Time member through cps: Text shows
            // the main value and TextSub shows this one.
            BizBinding.AddBindings<UserShapeMulti>(this.usValueInit, this._viewSource.ValueInit_Time, cps); // 바인딩 개체 추가
            BizBinding.AddBindings<UserShapeMulti>(this.usValueLate, this._viewSource.ValueLate_Time, cps); // 바인딩 개체 추가
            BizBinding.AddBindings<UserShapeMulti>(this.usOperTimeInit, this._viewSource.OperTimeInit_Time, cps); // 바인딩 개체 추가
            BizBinding.AddBindings<UserShapeMulti>(this.usOperTimeLate, this._viewSource.OperTimeLate_Time, cps); // 바인딩 개체 추가

            // The bindings are added before base.OnLoad, so they already exist when Load event
            // handlers run.
            base.OnLoad(e);
        }

        public void Apply(StuffMainSupercapData data)
        {
            // A null record goes to ResetChanges instead of ApplyChanges, so callers can pass null
            // when no data is available.
            if (data != null)
            {
                this._viewSource.ApplyChanges(data);
            }
            else
            {
                this._viewSource.ResetChanges();
            }
        }

        #endregion

        #region 이벤트 메서드

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it stays alive with its bindings, so setting Visible back to
            // true shows it again.
            this.Visible = false;
        }

        #endregion

        #region Dispose 메서드

        /// <summary>
        ///   사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usValueLate = new UserShapeMulti();
            this.usValueInit = new UserShapeMulti();
            this.userShape18 = new UserLabel();
            this.userShape16 = new UserLabel();
            this.userShapeSplit19 = new UserLabel();
            this.usOperTimeLate = new UserShapeMulti();
            this.usOperTimeInit = new UserShapeMulti();
            this.userShapeSplit17 = new UserLabel();
            this.usTitleSupercapPC = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.usValueLate);
            this.panel1.Controls.Add(this.usValueInit);
            this.panel1.Controls.Add(this.userShape18);
            this.panel1.Controls.Add(this.userShape16);
            this.panel1.Controls.Add(this.userShapeSplit19);
            this.panel1.Controls.Add(this.usOperTimeLate);
            this.panel1.Controls.Add(this.usOperTimeInit);
            this.panel1.Controls.Add(this.userShapeSplit17);
            this.panel1.Controls.Add(this.usTitleSupercapPC);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.ForeColor = Color.FromArgb(34, 41, 59);
            this.panel1.Location = new Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5, 0, 5, 5);
            this.panel1.Size = new Size(313, 129);
            this.panel1.TabIndex = 2;
            // 
            // usValueLate
            // 
            this.usValueLate.Alignment = StringAlignment.Far;
            this.usValueLate.AlignmentSub = StringAlignment.Far;
            this.usValueLate.BorderCorner = 0;
            this.usValueLate.FontSub = new Font("Segoe UI", 8F);
            this.usValueLate.ForeColorSub = Color.FromArgb(98, 107, 122);
            this.usValueLate.Location = new Point(214, 50);
            this.usValueLate.Margin = new Padding(1);
            this.usValueLate.Name = "usValueLate";
            this.usValueLate.Offset = new Point(0, 1);
            this.usValueLate.Padding = new Padding(2, 0, 2, 0);
            this.usValueLate.PortionArea = 0.5F;
            this.usValueLate.PortionDistance = 0F;
            this.usValueLate.Size = new Size(80, 28);
            this.usValueLate.TabIndex = 14;
            // 
            // usValueInit
            // 
            this.usValueInit.Alignment = StringAlignment.Far;
            this.usValueInit.AlignmentSub = StringAlignment.Far;
            this.usValueInit.BorderCorner = 0;
            this.usValueInit.FontSub = new Font("Segoe UI", 8F);
            this.usValueInit.ForeColorSub = Color.FromArgb(98, 107, 122);
            this.usValueInit.Location = new Point(130, 50);
            this.usValueInit.Margin = new Padding(1);
            this.usValueInit.Name = "usValueInit";
            this.usValueInit.Offset = new Point(0, 1);
            this.usValueInit.Padding = new Padding(2, 0, 2, 0);
            this.usValueInit.PortionArea = 0.5F;
            this.usValueInit.PortionDistance = 0F;
            this.usValueInit.Size = new Size(80, 28);
            this.usValueInit.TabIndex = 13;
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape18.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape18.Font = new Font("Segoe UI", 8F);
            this.userShape18.Location = new Point(130, 38);
            this.userShape18.Margin = new Padding(1, 5, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Padding = new Padding(0, 1, 0, 0);
            this.userShape18.Size = new Size(80, 11);
            this.userShape18.TabIndex = 10;
            this.userShape18.Text = "Initial";
            // 
            // userShape16
            // 
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape16.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape16.Font = new Font("Segoe UI", 8F);
            this.userShape16.Location = new Point(214, 38);
            this.userShape16.Margin = new Padding(1, 2, 0, 0);
            this.userShape16.Name = "userShape16";
            this.userShape16.Padding = new Padding(0, 1, 0, 0);
            this.userShape16.Size = new Size(80, 11);
            this.userShape16.TabIndex = 11;
            this.userShape16.Text = "Lastest";
            // 
            // userShapeSplit19
            // 
            this.userShapeSplit19.Alignment = StringAlignment.Near;
            this.userShapeSplit19.AllowNarrowSetWidth = true;
            this.userShapeSplit19.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit19.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit19.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit19.IsSplit = true;
            this.userShapeSplit19.Location = new Point(19, 50);
            this.userShapeSplit19.Margin = new Padding(3, 1, 3, 0);
            this.userShapeSplit19.MaximumRatio = 0.95F;
            this.userShapeSplit19.Name = "userShapeSplit19";
            this.userShapeSplit19.Padding = new Padding(1, 3, 0, 3);
            this.userShapeSplit19.Size = new Size(109, 28);
            this.userShapeSplit19.TabIndex = 12;
            this.userShapeSplit19.Text = "Capacitance [F] (40%~80%)    ";
            // 
            // usOperTimeLate
            // 
            this.usOperTimeLate.Alignment = StringAlignment.Far;
            this.usOperTimeLate.AlignmentSub = StringAlignment.Far;
            this.usOperTimeLate.BorderCorner = 0;
            this.usOperTimeLate.FontSub = new Font("Segoe UI", 8F);
            this.usOperTimeLate.ForeColorSub = Color.FromArgb(98, 107, 122);
            this.usOperTimeLate.Location = new Point(214, 82);
            this.usOperTimeLate.Margin = new Padding(1);
            this.usOperTimeLate.Name = "usOperTimeLate";
            this.usOperTimeLate.Offset = new Point(0, 1);
            this.usOperTimeLate.Padding = new Padding(2, 0, 2, 0);
            this.usOperTimeLate.PortionArea = 0.5F;
            this.usOperTimeLate.PortionDistance = 0F;
            this.usOperTimeLate.Size = new Size(80, 28);
            this.usOperTimeLate.TabIndex = 17;
            // 
            // usOperTimeInit
            // 
            this.usOperTimeInit.Alignment = StringAlignment.Far;
            this.usOperTimeInit.AlignmentSub = StringAlignment.Far;
            this.usOperTimeInit.BorderCorner = 0;
            this.usOperTimeInit.FontSub = new Font("Segoe UI", 8F);
            this.usOperTimeInit.ForeColorSub = Color.FromArgb(98, 107, 122);
            this.usOperTimeInit.Location = new Point(130, 82);
            this.usOperTimeInit.Margin = new Padding(1);
            this.usOperTimeInit.Name = "usOperTimeInit";
            this.usOperTimeInit.Offset = new Point(0, 1);
            this.usOperTimeInit.Padding = new Padding(2, 0, 2, 0);
            this.usOperTimeInit.PortionArea = 0.5F;
            this.usOperTimeInit.PortionDistance = 0F;
            this.usOperTimeInit.Size = new Size(80, 28);
            this.usOperTimeInit.TabIndex = 16;
            // 
            // userShapeSplit17
            // 
            this.userShapeSplit17.Alignment = StringAlignment.Near;
            this.userShapeSplit17.AllowNarrowSetWidth = true;
            this.userShapeSplit17.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit17.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit17.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit17.Location = new Point(19, 82);
            this.userShapeSplit17.Margin = new Padding(3, 1, 3, 0);
            this.userShapeSplit17.MaximumRatio = 0.95F;
            this.userShapeSplit17.Name = "userShapeSplit17";
            this.userShapeSplit17.Padding = new Padding(1, 3, 0, 3);
            this.userShapeSplit17.Size = new Size(109, 28);
            this.userShapeSplit17.TabIndex = 15;
            this.userShapeSplit17.Text = "Operation Time [sec]";
            // 
            // usTitleSupercapPC
            // 
            this.usTitleSupercapPC.Alignment = StringAlignment.Near;
            this.usTitleSupercapPC.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleSupercapPC.LineAlignment = StringAlignment.Near;
            this.usTitleSupercapPC.Location = new Point(10, 5);
            this.usTitleSupercapPC.Margin = new Padding(5);
            this.usTitleSupercapPC.Name = "usTitleSupercapPC";
            this.usTitleSupercapPC.Padding = new Padding(9, 7, 5, 0);
            this.usTitleSupercapPC.Size = new Size(293, 114);
            this.usTitleSupercapPC.TabIndex = 9;
            this.usTitleSupercapPC.Text = "A2700M Super Capacitor";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(294, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += this.ubClose_Click;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(18, 1);
            this.usTop.Size = new Size(313, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 2700";
            // 
            // SupercapSubviewMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = SystemColors.ControlText;
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "SupercapSubviewMain";
            this.Padding = new Padding(1);
            this.Size = new Size(315, 156);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
