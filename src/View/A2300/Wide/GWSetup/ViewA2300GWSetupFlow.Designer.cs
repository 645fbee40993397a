namespace LanvoNix.View.A2300.Wide.GWSetup {
	partial class ViewA2300GWSetupFlow {
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 구성 요소 디자이너에서 생성한 코드
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.pExpr = new System.Windows.Forms.Panel();
			this.dvSetup = new System.Windows.Forms.DataGridView();
			this.colSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGWModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFlowType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colUniqueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colResultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colVolumeDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colExprRaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colVolumeFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFuncCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colReqAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colReqAddrHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEndian = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colResultGather = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colResultHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scMain = new System.Windows.Forms.SplitContainer();
			this.pBase = new System.Windows.Forms.Panel();
			this.dvBase = new System.Windows.Forms.DataGridView();
			this.colModuleChecked = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSubunitID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBaudRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colParity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStopBits = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colProtocol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pControl = new System.Windows.Forms.Panel();
			this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.timUpdate = new System.Windows.Forms.Timer(this.components);
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.userShape3 = new LanvoNix.Presentation.UserShape();
			this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
			this.usTitleGW = new LanvoNix.Presentation.UserShape();
			this.ubAddDevice = new LanvoNix.Presentation.UserButton();
			this.ubRemoveChannel = new LanvoNix.Presentation.UserButton();
			this.ubRemoveDevice = new LanvoNix.Presentation.UserButton();
			this.ubShowAnnotation = new LanvoNix.Presentation.UserButton();
			this.ubAddChannel = new LanvoNix.Presentation.UserButton();
			this.ubUpdateVolume = new LanvoNix.Presentation.UserButton();
			this.usTitleGWData = new LanvoNix.Presentation.UserShape();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.usClear = new LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
			this.usApply = new LanvoNix.Presentation.UserButtonTrail();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
			this.cbBase1 = new System.Windows.Forms.CheckBox();
			this.pExpr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
			this.scMain.Panel1.SuspendLayout();
			this.scMain.Panel2.SuspendLayout();
			this.scMain.SuspendLayout();
			this.pBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvBase)).BeginInit();
			this.pControl.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pExpr
			// 
			this.pExpr.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pExpr.Controls.Add(this.dvSetup);
			this.pExpr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pExpr.Location = new System.Drawing.Point(0, 19);
			this.pExpr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.pExpr.Name = "pExpr";
			this.pExpr.Padding = new System.Windows.Forms.Padding(1);
			this.pExpr.Size = new System.Drawing.Size(1334, 382);
			this.pExpr.TabIndex = 1;
			// 
			// dvSetup
			// 
			this.dvSetup.AllowUserToAddRows = false;
			this.dvSetup.AllowUserToDeleteRows = false;
			this.dvSetup.AllowUserToResizeColumns = false;
			this.dvSetup.AllowUserToResizeRows = false;
			this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvSetup.ColumnHeadersHeight = 40;
			this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colSelected,
			this.colIndex,
			this.colGWModuleID,
			this.colDeviceID,
			this.colFlowType,
			this.colUniqueID,
			this.colResultValue,
			this.colVolumeDevice,
			this.colDesc,
			this.colExprRaw,
			this.colVolumeFinal,
			this.colChecked,
			this.colTag,
			this.colFuncCode,
			this.colReqAddr,
			this.colReqAddrHex,
			this.colDataType,
			this.colEndian,
			this.colResultGather,
			this.colResultHex});
			this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvSetup.Location = new System.Drawing.Point(1, 1);
			this.dvSetup.Name = "dvSetup";
			this.dvSetup.RowHeadersVisible = false;
			this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvSetup.RowTemplate.Height = 25;
			this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvSetup.Size = new System.Drawing.Size(1332, 380);
			this.dvSetup.TabIndex = 0;
			this.dvSetup.TabStop = false;
			this.dvSetup.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvSetup_CellBeginEdit);
			this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellEndEdit);
			this.dvSetup.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellEnter);
			this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
			this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
			this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
			this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
			this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
			this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
			this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
			this.dvSetup.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dvSetup_RowsAdded);
			this.dvSetup.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dvSetup_RowsRemoved);
			// 
			// colSelected
			// 
			this.colSelected.HeaderText = "";
			this.colSelected.Name = "colSelected";
			this.colSelected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colSelected.Width = 25;
			// 
			// colIndex
			// 
			this.colIndex.HeaderText = "Expr Index";
			this.colIndex.Name = "colIndex";
			this.colIndex.ReadOnly = true;
			this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colIndex.Width = 40;
			// 
			// colGWModuleID
			// 
			this.colGWModuleID.HeaderText = "GW ID";
			this.colGWModuleID.Name = "colGWModuleID";
			this.colGWModuleID.ReadOnly = true;
			this.colGWModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colGWModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colGWModuleID.Width = 40;
			// 
			// colDeviceID
			// 
			this.colDeviceID.HeaderText = "Device ID";
			this.colDeviceID.Name = "colDeviceID";
			this.colDeviceID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDeviceID.Width = 60;
			// 
			// colFlowType
			// 
			this.colFlowType.HeaderText = "Flow Type";
			this.colFlowType.Name = "colFlowType";
			this.colFlowType.ReadOnly = true;
			this.colFlowType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colFlowType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colFlowType.Width = 50;
			// 
			// colUniqueID
			// 
			this.colUniqueID.HeaderText = "Unique Number";
			this.colUniqueID.Name = "colUniqueID";
			this.colUniqueID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colUniqueID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colUniqueID.Width = 60;
			// 
			// colResultValue
			// 
			this.colResultValue.HeaderText = "Result Integrated";
			this.colResultValue.Name = "colResultValue";
			this.colResultValue.ReadOnly = true;
			this.colResultValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colResultValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colResultValue.Width = 80;
			// 
			// colVolumeDevice
			// 
			this.colVolumeDevice.HeaderText = "Volume Integrated";
			this.colVolumeDevice.Name = "colVolumeDevice";
			this.colVolumeDevice.ReadOnly = true;
			this.colVolumeDevice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colVolumeDevice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colVolumeDevice.Width = 60;
			// 
			// colDesc
			// 
			this.colDesc.HeaderText = "Description";
			this.colDesc.Name = "colDesc";
			this.colDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDesc.Width = 130;
			// 
			// colExprRaw
			// 
			this.colExprRaw.HeaderText = "Expression";
			this.colExprRaw.Name = "colExprRaw";
			this.colExprRaw.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colExprRaw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colExprRaw.Width = 240;
			// 
			// colVolumeFinal
			// 
			this.colVolumeFinal.HeaderText = "Volume Gathered ";
			this.colVolumeFinal.Name = "colVolumeFinal";
			this.colVolumeFinal.ReadOnly = true;
			this.colVolumeFinal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colVolumeFinal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colVolumeFinal.Width = 60;
			// 
			// colChecked
			// 
			this.colChecked.HeaderText = "";
			this.colChecked.Name = "colChecked";
			this.colChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChecked.Width = 25;
			// 
			// colTag
			// 
			this.colTag.HeaderText = "Chnl Tag";
			this.colTag.Name = "colTag";
			this.colTag.ReadOnly = true;
			this.colTag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTag.Width = 40;
			// 
			// colFuncCode
			// 
			this.colFuncCode.HeaderText = "Func Code";
			this.colFuncCode.Name = "colFuncCode";
			this.colFuncCode.ReadOnly = true;
			this.colFuncCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colFuncCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colFuncCode.Width = 45;
			// 
			// colReqAddr
			// 
			this.colReqAddr.HeaderText = "Address (Dec)";
			this.colReqAddr.Name = "colReqAddr";
			this.colReqAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colReqAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colReqAddr.Width = 50;
			// 
			// colReqAddrHex
			// 
			this.colReqAddrHex.HeaderText = "Address (Hex)";
			this.colReqAddrHex.Name = "colReqAddrHex";
			this.colReqAddrHex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colReqAddrHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colReqAddrHex.Width = 50;
			// 
			// colDataType
			// 
			this.colDataType.HeaderText = "Data Type";
			this.colDataType.Name = "colDataType";
			this.colDataType.ReadOnly = true;
			this.colDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDataType.Width = 60;
			// 
			// colEndian
			// 
			this.colEndian.HeaderText = "Endian Type";
			this.colEndian.Name = "colEndian";
			this.colEndian.ReadOnly = true;
			this.colEndian.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colEndian.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colEndian.Width = 50;
			// 
			// colResultGather
			// 
			this.colResultGather.HeaderText = "Result Gathered";
			this.colResultGather.Name = "colResultGather";
			this.colResultGather.ReadOnly = true;
			this.colResultGather.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colResultGather.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colResultGather.Width = 80;
			// 
			// colResultHex
			// 
			this.colResultHex.HeaderText = "\n(Hex)";
			this.colResultHex.Name = "colResultHex";
			this.colResultHex.ReadOnly = true;
			this.colResultHex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colResultHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colResultHex.Width = 70;
			// 
			// scMain
			// 
			this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.scMain.IsSplitterFixed = true;
			this.scMain.Location = new System.Drawing.Point(13, 59);
			this.scMain.Name = "scMain";
			this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scMain.Panel1
			// 
			this.scMain.Panel1.Controls.Add(this.pBase);
			this.scMain.Panel1.Controls.Add(this.usTitleGW);
			this.scMain.Panel1.Controls.Add(this.pControl);
			this.scMain.Panel1MinSize = 50;
			// 
			// scMain.Panel2
			// 
			this.scMain.Panel2.Controls.Add(this.pExpr);
			this.scMain.Panel2.Controls.Add(this.usTitleGWData);
			this.scMain.Panel2MinSize = 20;
			this.scMain.Size = new System.Drawing.Size(1334, 483);
			this.scMain.SplitterDistance = 78;
			this.scMain.TabIndex = 6;
			// 
			// pBase
			// 
			this.pBase.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pBase.Controls.Add(this.dvBase);
			this.pBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pBase.Location = new System.Drawing.Point(0, 19);
			this.pBase.Name = "pBase";
			this.pBase.Padding = new System.Windows.Forms.Padding(1);
			this.pBase.Size = new System.Drawing.Size(509, 59);
			this.pBase.TabIndex = 1;
			// 
			// dvBase
			// 
			this.dvBase.AllowUserToAddRows = false;
			this.dvBase.AllowUserToResizeColumns = false;
			this.dvBase.AllowUserToResizeRows = false;
			this.dvBase.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dvBase.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvBase.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dvBase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colModuleChecked,
			this.colSubunitID2,
			this.colBaudRate,
			this.colParity,
			this.colStopBits,
			this.colDelay,
			this.colProtocol});
			this.dvBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvBase.Location = new System.Drawing.Point(1, 1);
			this.dvBase.Name = "dvBase";
			this.dvBase.RowHeadersVisible = false;
			this.dvBase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvBase.RowTemplate.Height = 25;
			this.dvBase.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvBase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvBase.Size = new System.Drawing.Size(507, 57);
			this.dvBase.TabIndex = 0;
			this.dvBase.TabStop = false;
			this.dvBase.DataSourceChanged += new System.EventHandler(this.dvBase_DataSourceChanged);
			this.dvBase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvBase_CellEndEdit);
			this.dvBase.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvBase_CellEnter);
			this.dvBase.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvBase_CellFormatting);
			this.dvBase.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvBase_CellMouseClick);
			this.dvBase.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvBase_CellMouseDoubleClick);
			this.dvBase.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvBase_CellPainting);
			this.dvBase.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvBase_CellParsing);
			this.dvBase.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvBase_CellValueChanged);
			this.dvBase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvBase_EditingControlShowing);
			// 
			// colModuleChecked
			// 
			this.colModuleChecked.HeaderText = "";
			this.colModuleChecked.Name = "colModuleChecked";
			this.colModuleChecked.ReadOnly = true;
			this.colModuleChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colModuleChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colModuleChecked.Width = 25;
			// 
			// colSubunitID2
			// 
			this.colSubunitID2.HeaderText = "GW ID";
			this.colSubunitID2.Name = "colSubunitID2";
			this.colSubunitID2.ReadOnly = true;
			this.colSubunitID2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colSubunitID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSubunitID2.Width = 40;
			// 
			// colBaudRate
			// 
			this.colBaudRate.HeaderText = "Bit Rate";
			this.colBaudRate.Name = "colBaudRate";
			this.colBaudRate.ReadOnly = true;
			this.colBaudRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colBaudRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colBaudRate.Width = 120;
			// 
			// colParity
			// 
			this.colParity.HeaderText = "Parity Bit";
			this.colParity.Name = "colParity";
			this.colParity.ReadOnly = true;
			this.colParity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colParity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colParity.Width = 95;
			// 
			// colStopBits
			// 
			this.colStopBits.HeaderText = "Stop Bits";
			this.colStopBits.Name = "colStopBits";
			this.colStopBits.ReadOnly = true;
			this.colStopBits.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colStopBits.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colStopBits.Width = 60;
			// 
			// colDelay
			// 
			this.colDelay.HeaderText = "Delay [ms]";
			this.colDelay.Name = "colDelay";
			this.colDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDelay.Width = 60;
			// 
			// colProtocol
			// 
			this.colProtocol.HeaderText = "Response Timeout [ms]";
			this.colProtocol.Name = "colProtocol";
			this.colProtocol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colProtocol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colProtocol.Width = 90;
			// 
			// pControl
			// 
			this.pControl.Controls.Add(this.ubAddDevice);
			this.pControl.Controls.Add(this.ubRemoveChannel);
			this.pControl.Controls.Add(this.ubRemoveDevice);
			this.pControl.Controls.Add(this.ubShowAnnotation);
			this.pControl.Controls.Add(this.ubAddChannel);
			this.pControl.Controls.Add(this.ubUpdateVolume);
			this.pControl.Dock = System.Windows.Forms.DockStyle.Right;
			this.pControl.Location = new System.Drawing.Point(509, 0);
			this.pControl.Name = "pControl";
			this.pControl.Size = new System.Drawing.Size(825, 78);
			this.pControl.TabIndex = 2;
			// 
			// cmsEmpty
			// 
			this.cmsEmpty.Name = "cmsEmpty";
			this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
			// 
			// timUpdate
			// 
			this.timUpdate.Interval = 1000;
			this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 528);
			this.usLeft.TabIndex = 2;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(1341, 5);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usRight.Location = new System.Drawing.Point(1350, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 528);
			this.usRight.TabIndex = 3;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(8, 0);
			this.usTop.Size = new System.Drawing.Size(1360, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "GW Setup";
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Location = new System.Drawing.Point(13, 30);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
			this.userShape3.Size = new System.Drawing.Size(75, 23);
			this.userShape3.TabIndex = 4;
			this.userShape3.Text = "IP Address";
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
			this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
			this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
			this.usCurrIPAddr.TabIndex = 5;
			// 
			// usTitleGW
			// 
			this.usTitleGW.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleGW.AllowNarrowSetWidth = true;
			this.usTitleGW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usTitleGW.BorderCorner = 0;
			this.usTitleGW.CustomObject = null;
			this.usTitleGW.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTitleGW.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleGW.Location = new System.Drawing.Point(0, 0);
			this.usTitleGW.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usTitleGW.Name = "usTitleGW";
			this.usTitleGW.Offset = new System.Drawing.Point(6, 1);
			this.usTitleGW.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitleGW.Size = new System.Drawing.Size(509, 19);
			this.usTitleGW.TabIndex = 0;
			this.usTitleGW.Text = "GW";
			this.usTitleGW.UseGraphicPath = true;
			// 
			// ubAddDevice
			// 
			this.ubAddDevice.AllowNarrowSetWidth = true;
			this.ubAddDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ubAddDevice.BorderCorner = 4;
			this.ubAddDevice.Enabled = false;
			this.ubAddDevice.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ubAddDevice.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.ubAddDevice.Location = new System.Drawing.Point(8, 47);
			this.ubAddDevice.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.ubAddDevice.Name = "ubAddDevice";
			this.ubAddDevice.Size = new System.Drawing.Size(60, 31);
			this.ubAddDevice.TabIndex = 0;
			this.ubAddDevice.Text = "Add";
			this.ubAddDevice.TextSub = "Device";
			this.ubAddDevice.UseMnemonic = false;
			this.ubAddDevice.Click += new System.EventHandler(this.ubAddDevice_Click);
			// 
			// ubRemoveChannel
			// 
			this.ubRemoveChannel.AllowNarrowSetWidth = true;
			this.ubRemoveChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ubRemoveChannel.BorderCorner = 4;
			this.ubRemoveChannel.Enabled = false;
			this.ubRemoveChannel.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ubRemoveChannel.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.ubRemoveChannel.Location = new System.Drawing.Point(209, 47);
			this.ubRemoveChannel.Name = "ubRemoveChannel";
			this.ubRemoveChannel.Size = new System.Drawing.Size(60, 31);
			this.ubRemoveChannel.TabIndex = 3;
			this.ubRemoveChannel.Text = "Remove";
			this.ubRemoveChannel.TextSub = "Channel";
			this.ubRemoveChannel.UseMnemonic = false;
			this.ubRemoveChannel.Click += new System.EventHandler(this.ubRemoveChannel_Click);
			// 
			// ubRemoveDevice
			// 
			this.ubRemoveDevice.AllowNarrowSetWidth = true;
			this.ubRemoveDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ubRemoveDevice.BorderCorner = 4;
			this.ubRemoveDevice.Enabled = false;
			this.ubRemoveDevice.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ubRemoveDevice.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.ubRemoveDevice.Location = new System.Drawing.Point(71, 47);
			this.ubRemoveDevice.Name = "ubRemoveDevice";
			this.ubRemoveDevice.Size = new System.Drawing.Size(60, 31);
			this.ubRemoveDevice.TabIndex = 1;
			this.ubRemoveDevice.Text = "Remove";
			this.ubRemoveDevice.TextSub = "Device";
			this.ubRemoveDevice.UseMnemonic = false;
			this.ubRemoveDevice.Click += new System.EventHandler(this.ubRemoveDevice_Click);
			// 
			// ubShowAnnotation
			// 
			this.ubShowAnnotation.AllowNarrowSetWidth = true;
			this.ubShowAnnotation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ubShowAnnotation.BorderCorner = 4;
			this.ubShowAnnotation.Enabled = false;
			this.ubShowAnnotation.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ubShowAnnotation.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.ubShowAnnotation.Location = new System.Drawing.Point(377, 47);
			this.ubShowAnnotation.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.ubShowAnnotation.Name = "ubShowAnnotation";
			this.ubShowAnnotation.Size = new System.Drawing.Size(90, 31);
			this.ubShowAnnotation.TabIndex = 5;
			this.ubShowAnnotation.Text = "Show Global";
			this.ubShowAnnotation.TextSub = "Annotation";
			this.ubShowAnnotation.UseMnemonic = false;
			this.ubShowAnnotation.Click += new System.EventHandler(this.ubShowAnnotation_Click);
			// 
			// ubAddChannel
			// 
			this.ubAddChannel.AllowNarrowSetWidth = true;
			this.ubAddChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ubAddChannel.BorderCorner = 4;
			this.ubAddChannel.Enabled = false;
			this.ubAddChannel.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ubAddChannel.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.ubAddChannel.Location = new System.Drawing.Point(146, 47);
			this.ubAddChannel.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.ubAddChannel.Name = "ubAddChannel";
			this.ubAddChannel.Size = new System.Drawing.Size(60, 31);
			this.ubAddChannel.TabIndex = 2;
			this.ubAddChannel.Text = "Add";
			this.ubAddChannel.TextSub = "Channel";
			this.ubAddChannel.UseMnemonic = false;
			this.ubAddChannel.Click += new System.EventHandler(this.ubAddChannel_Click);
			// 
			// ubUpdateVolume
			// 
			this.ubUpdateVolume.AllowNarrowSetWidth = true;
			this.ubUpdateVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ubUpdateVolume.BorderCorner = 4;
			this.ubUpdateVolume.Enabled = false;
			this.ubUpdateVolume.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ubUpdateVolume.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.ubUpdateVolume.Location = new System.Drawing.Point(284, 47);
			this.ubUpdateVolume.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.ubUpdateVolume.Name = "ubUpdateVolume";
			this.ubUpdateVolume.Size = new System.Drawing.Size(90, 31);
			this.ubUpdateVolume.TabIndex = 4;
			this.ubUpdateVolume.Text = "Update All ";
			this.ubUpdateVolume.TextSub = "Volume Type";
			this.ubUpdateVolume.UseMnemonic = false;
			this.ubUpdateVolume.Click += new System.EventHandler(this.ubUpdateVolume_Click);
			// 
			// usTitleGWData
			// 
			this.usTitleGWData.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleGWData.AllowNarrowSetWidth = true;
			this.usTitleGWData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usTitleGWData.BorderCorner = 0;
			this.usTitleGWData.CustomObject = null;
			this.usTitleGWData.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTitleGWData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleGWData.Location = new System.Drawing.Point(0, 0);
			this.usTitleGWData.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usTitleGWData.Name = "usTitleGWData";
			this.usTitleGWData.Offset = new System.Drawing.Point(6, 1);
			this.usTitleGWData.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitleGWData.Size = new System.Drawing.Size(1334, 19);
			this.usTitleGWData.TabIndex = 0;
			this.usTitleGWData.Text = "GW Channels & User Defined Expressions";
			this.usTitleGWData.UseGraphicPath = true;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usClear);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.cbAutoRefresh);
			this.pBottom.Controls.Add(this.cbBase1);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 552);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(1360, 48);
			this.pBottom.TabIndex = 7;
			// 
			// usClear
			// 
			this.usClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.usClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usClear.Image = null;
			this.usClear.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usClear.Location = new System.Drawing.Point(1105, 7);
			this.usClear.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
			this.usClear.Name = "usClear";
			this.usClear.Size = new System.Drawing.Size(95, 22);
			this.usClear.TabIndex = 6;
			this.usClear.Text = "Reset All Data";
			this.usClear.Click += new System.EventHandler(this.usClear_Click);
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = System.Drawing.Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Size = new System.Drawing.Size(1336, 15);
			this.usBottom.TabIndex = 5;
			// 
			// usApply
			// 
			this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usApply.Image = null;
			this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usApply.Location = new System.Drawing.Point(1282, 7);
			this.usApply.Name = "usApply";
			this.usApply.Size = new System.Drawing.Size(65, 22);
			this.usApply.TabIndex = 0;
			this.usApply.Text = "Apply";
			this.usApply.Click += new System.EventHandler(this.usApply_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usReset.Image = null;
			this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usReset.Location = new System.Drawing.Point(1211, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new System.Drawing.Size(65, 22);
			this.usReset.TabIndex = 1;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new System.EventHandler(this.usReset_Click);
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(1077, 7);
			this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new System.Drawing.Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 2;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// cbAutoRefresh
			// 
			this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbAutoRefresh.AutoSize = true;
			this.cbAutoRefresh.Checked = true;
			this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
			this.cbAutoRefresh.Location = new System.Drawing.Point(13, 7);
			this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 22);
			this.cbAutoRefresh.Name = "cbAutoRefresh";
			this.cbAutoRefresh.Size = new System.Drawing.Size(180, 22);
			this.cbAutoRefresh.TabIndex = 3;
			this.cbAutoRefresh.Text = "Auto-Polling Of Measurement";
			this.cbAutoRefresh.UseVisualStyleBackColor = true;
			this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
			// 
			// cbBase1
			// 
			this.cbBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cbBase1.AutoSize = true;
			this.cbBase1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.cbBase1.ForeColor = System.Drawing.Color.White;
			this.cbBase1.Location = new System.Drawing.Point(200, 7);
			this.cbBase1.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.cbBase1.MinimumSize = new System.Drawing.Size(0, 22);
			this.cbBase1.Name = "cbBase1";
			this.cbBase1.Size = new System.Drawing.Size(140, 22);
			this.cbBase1.TabIndex = 4;
			this.cbBase1.Text = "PLC Addresses (Base 1)";
			this.cbBase1.UseVisualStyleBackColor = true;
			this.cbBase1.CheckedChanged += new System.EventHandler(this.cbBase1_CheckedChanged);
			// 
			// ViewA2300GWSetupFlow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.scMain);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "ViewA2300GWSetupFlow";
			this.Size = new System.Drawing.Size(1360, 600);
			this.pExpr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
			this.scMain.Panel1.ResumeLayout(false);
			this.scMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
			this.scMain.ResumeLayout(false);
			this.pBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvBase)).EndInit();
			this.pControl.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.pBottom.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
		private LanvoNix.Presentation.UserButton ubAddDevice;
		private System.Windows.Forms.Panel pExpr;
		private System.Windows.Forms.DataGridView dvSetup;
		private System.Windows.Forms.CheckBox cbBase1;
		private LanvoNix.Presentation.UserButton ubAddChannel;
		private LanvoNix.Presentation.UserButton ubRemoveChannel;
		private LanvoNix.Presentation.UserButton ubRemoveDevice;
		private LanvoNix.Presentation.UserButton ubUpdateVolume;
		private LanvoNix.Presentation.UserButton ubShowAnnotation;
		private System.Windows.Forms.SplitContainer scMain;
		private System.Windows.Forms.Panel pBase;
		private System.Windows.Forms.DataGridView dvBase;
		private LanvoNix.Presentation.UserShape usTitleGW;
		private System.Windows.Forms.Panel pControl;
		private LanvoNix.Presentation.UserShape usTitleGWData;
		private System.Windows.Forms.ContextMenuStrip cmsEmpty;
		private System.Windows.Forms.CheckBox cbAutoRefresh;
		private System.Windows.Forms.Timer timUpdate;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colSelected;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGWModuleID;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFlowType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colUniqueID;
		private System.Windows.Forms.DataGridViewTextBoxColumn colResultValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn colVolumeDevice;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn colExprRaw;
		private System.Windows.Forms.DataGridViewTextBoxColumn colVolumeFinal;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colChecked;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTag;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFuncCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colReqAddr;
		private System.Windows.Forms.DataGridViewTextBoxColumn colReqAddrHex;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEndian;
		private System.Windows.Forms.DataGridViewTextBoxColumn colResultGather;
		private System.Windows.Forms.DataGridViewTextBoxColumn colResultHex;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModuleChecked;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID2;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBaudRate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colParity;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStopBits;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDelay;
		private System.Windows.Forms.DataGridViewTextBoxColumn colProtocol;
		private LanvoNix.Presentation.UserShape userShape3;
		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserPanelTrail pBottom;
		private LanvoNix.Presentation.UserLabelUnderline usBottom;
		private LanvoNix.Presentation.UserButtonTrail usApply;
		private LanvoNix.Presentation.UserButtonTrail usReset;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonTrail usClear;
	}
}
