/*
 * Hosts a gateway setup screen for one A2300 device address, with an upper grid of per-gateway
 * serial settings and a lower grid of user expressions in which each expression spans one or more
 * gateway channel rows. RefreshMany reads a full InnerConfigFlow snapshot through GetLambda, and
 * FillGridView_Base and FillGridView_Expr turn it into the two BindingLists. The timer-driven
 * RefreshManyMeasurement only updates measured values on that snapshot. Edits pass through paired
 * CellParsing and CellFormatting handlers, validation writes cell ErrorText, and Apply stays
 * disabled while any error shows. ApplyMany first folds the rows back into _configsMaster in
 * SetLambda and then sends them; AssignMany must set the address before any device call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.View.A3700;

namespace LanvoNix.View.A2300.Wide.GWSetup {
	/// <summary>
	/// A2300 모니터링 > 게이트웨이 설정 > Flow(Expression) 설정
	/// </summary>
	[ToolboxItem(false)]
	public partial class ViewA2300GWSetupFlow : UserControl, IPollable {
		#region 인스턴스 변수
		/// <summary>
		/// Full snapshot read from the device by GetLambda. The add and remove buttons edit its
		/// lists in place, and SetLambda writes the grid rows back into it before sending, so it
		/// must be non-null before any of those run. It is null until the first successful refresh,
		/// and again after a refresh returns no list.
		/// </summary>
		private InnerConfigFlow _configsMaster;
		/// <summary>
		/// Rows bound to dvBase, rebuilt on every refresh from the snapshot's ListBase; SetLambda
		/// sends each entry as a gateway configuration keyed by its SubunitID.
		/// </summary>
		private BindingList<Modbus.A2300.Config.ConfigGW> _configsBase;
		/// <summary>
		/// Rows bound to dvSetup, one per channel of each expression, ordered by expression index.
		/// The first row of a block (IsTop) carries the expression's own fields, and the rows below
		/// show only their channel fields.
		/// </summary>
		private BindingList<InnerDisplayFlow> _configsExpr;
		/// <summary>
		/// Address set by AssignMany. Every refresh, measurement poll and clear targets only this
		/// address, and ApplyMany falls back to it when given no list.
		/// </summary>
		private string _lastAddr = string.Empty;
		/// <summary>
		/// Lock held while starting device calls, while swapping the base grid's data source and
		/// while closing the control.
		/// </summary>
		private object _syncObject = new object();
		/// <summary>
		/// Running counter shown in the status line; each apply, refresh or clear callback
		/// increments it before formatting, so the first message shows #1.
		/// </summary>
		private int _count;
		private bool _isUserDisposable = false;
		/// <summary>
		/// 이 인스턴스의 소멸에 사용자가 개입할 수 있는지?
		/// </summary>
		public bool IsUserDisposable {
			get { return _isUserDisposable; }
			set {
				_isUserDisposable = value;
				// The close button is hidden in the designer and appears only while this is true.
				ubClose.Visible = value;
			}
		}
		#endregion

		#region 정적 상수
		/// <summary>
		/// Unit (10) and format string handed to _convTimeout, which the static constructor builds
		/// right after assigning them.
		/// </summary>
		private static readonly float RESP_TIMEOUT_UNIT;
		private static readonly string RESP_TIMEOUT_FORMAT;
		/// <summary>
		/// Compared after the text is lower-cased, so both 0x and 0X mark a hexadecimal value typed
		/// into the decimal address column.
		/// </summary>
		private const string PrefixHexadecimal = "0x";
		/// <summary>
		/// Text drawn in the selection column of dvBase: the first for the chosen gateway row, the
		/// empty string for all others.
		/// </summary>
		private const string Selected = "\u25b6";
		private const string NotSelected = "";
		#endregion

		#region 정적 변수
		/// <summary>
		/// 사용안함 적용 시 배경색 및 글자색
		/// </summary>
		private static DataGridViewCellStyle _styleIgnore;
		/// <summary>
		/// 읽기 전용 그리드뷰의 셀 배경색 및 글자색
		/// </summary>
		private static DataGridViewCellStyle _styleMeasured;
		/// <summary>
		/// 편집 가능 그리드뷰의 셀 배경색 및 글자색
		/// </summary>
		private static DataGridViewCellStyle _styleDefault;
		/// <summary>
		/// 편집(된) 셀 배경색 및 글자색
		/// </summary>
		private static DataGridViewCellStyle _styleChanged;
		/// <summary>
		/// 편집가능하지만 사용자 행에 해당하여 강조되어야하는 셀 스타일
		/// </summary>
		private static DataGridViewCellStyle _styleEditable;
		/// <summary>
		/// 강조되어야하는 사용자 추가행의 셀 스타일
		/// </summary>
		private static DataGridViewCellStyle _styleUserAdded;
		/// <summary>
		/// Range-checked converters used by the TryParse overloads and by GetRange for the tooltip:
		/// device IDs 0 to 247, the Modbus device address range, bit length 1 to 16, and delay 0 to
		/// 200. The unique-number converter is built with no bounds given here.
		/// </summary>
		private static Parsers.ProviderUshort _convDeviceID = new Parsers.ProviderUshort(0, 247);
		private static Parsers.ProviderByte _convBitLength = new Parsers.ProviderByte(1, 16);
		private static Parsers.ProviderUshort _convUniqueNumber = new Parsers.ProviderUshort();
		private static Parsers.ProviderUshort _convDelay = new Parsers.ProviderUshort(0, 200);
		/// <summary>
		/// Built in the static constructor because it depends on RESP_TIMEOUT_UNIT and
		/// RESP_TIMEOUT_FORMAT.
		/// </summary>
		private static Parsers.ProviderUshortLevel _convTimeout;
		private static Parsers.ProviderEncoding _ppEncoding;
		#endregion

		#region 컨텍스트 메뉴
		/// <summary>
		/// Popup editors for the enum cells of dvSetup. CommonChnl_CellMouseClick fills Source with
		/// the target cells and Value with the current value, and each Closing handler writes the
		/// chosen value back.
		/// </summary>
		private Presentation.ContextMenu<Popups.PopupUserExprFlowType> _menuFlowType;
		private Presentation.ContextMenu<Popups.PopupUserExprVolumeType> _menuVolume;
		private Presentation.ContextMenu<Popups.PopupGatewayFuncCodeAlter> _menuFuncCode;
		private Presentation.ContextMenu<Popups.PopupGatewayDataType> _menuDataType;
		private Presentation.ContextMenu<Popups.PopupGatewayEndianType> _menuEndianType;

		/// <summary>
		/// Popup editors for the serial-setting enum cells of dvBase, opened from
		/// CommonBase_CellMouseClick.
		/// </summary>
		private Presentation.ContextMenu<Popups.PopupGatewayBaudRate> _menuBaudRate;
		private Presentation.ContextMenu<Popups.PopupGatewayParity> _menuParity;
		private Presentation.ContextMenu<Popups.PopupGatewayDataBits> _menuDataBits;
		private Presentation.ContextMenu<Popups.PopupGatewayStopBits> _menuStopBits;
		#endregion

		#region 생성자
		/// <summary>
		/// Builds the shared converters and cell styles once for all instances of the control.
		/// </summary>
		static ViewA2300GWSetupFlow() {
			RESP_TIMEOUT_UNIT = 10f;
			RESP_TIMEOUT_FORMAT = "F0";
			_convTimeout = new Parsers.ProviderUshortLevel(2, 200, RESP_TIMEOUT_UNIT, RESP_TIMEOUT_FORMAT);

			Color window = SystemColors.Window;
			// Two blends of the control and window colours, one for the normal state and one for
			// the selected state. Text and background use the same colour, so the value of an
			// ignored cell is not visible.
			Color invalid20 = Presentation.HSVColorEx.BlendWith(SystemColors.Control, window, 40);
			Color invalid80 = Presentation.HSVColorEx.BlendWith(SystemColors.Control, window, 80);

			_styleIgnore = new DataGridViewCellStyle();
			_styleIgnore.ForeColor = invalid80;
			_styleIgnore.BackColor = invalid80;
			_styleIgnore.SelectionForeColor = invalid20;
			_styleIgnore.SelectionBackColor = invalid20;
			// This Tag is the marker that other code compares with InheritedStyle.Tag to recognise
			// merged cells of non-top rows. HasErrorText, ReselectRow and the combo marker skip
			// those cells, and CellBeginEdit refuses to edit them.
			_styleIgnore.Tag = "calroren.IgnoreCell";

			// A copy of the default style with blue, right-aligned text, used for values read from
			// the device.
			_styleMeasured = new DataGridViewCellStyle(ViewConstant.StyleDefault);
			_styleMeasured.ForeColor = Color.Blue;
			_styleMeasured.SelectionForeColor = Color.Blue;
			_styleMeasured.Alignment = DataGridViewContentAlignment.MiddleRight;

			// The editable and changed styles come from ViewConstant. CellValueChanged recognises
			// editable cells by comparing InheritedStyle.Tag with _styleEditable.Tag before it
			// applies _styleChanged.
			_styleEditable = ViewConstant.StyleEditable;
			_styleChanged = ViewConstant.StyleChanged;
			_styleDefault = ViewConstant.StyleDefault;
			// Null cell values render as empty text.
			_styleDefault.NullValue = string.Empty;

			_styleUserAdded = new DataGridViewCellStyle();
			// Crimson tag text marks channels added in this session (IsAddedChannel);
			// dvSetup_RowsAdded applies it.
			_styleUserAdded.ForeColor = Color.Crimson;
			_styleUserAdded.SelectionForeColor = Color.Crimson;

			// Description text is converted with the code page given here and a MaxBytes of 28.
			_ppEncoding = new Parsers.ProviderEncoding(System.Text.Encoding.GetEncoding(51949)) {
				MaxBytes = 28
			};
		}

		/// <summary>
		/// 생성자
		/// </summary>
		public ViewA2300GWSetupFlow() {
			// InitializeComponent must run first, because the grid and popup setup below touch
			// designer controls. The timer starts only if the auto-polling box is checked, and the
			// designer checks it by default.
			InitializeComponent();
			InitializeGridView_Base();
			InitializeGridView_Expr();
			InitializePopups();
			timUpdate.Enabled = cbAutoRefresh.Checked;
		}

		/// <summary>
		/// Styles dvBase with 8 pt header fonts and the editable style on the settings columns. The
		/// selection, baud, parity and stop-bit columns are read-only, but the enum columns among
		/// them are still changed through popups, because CommonBase_CellMouseClick only rejects
		/// read-only cells whose value is not an enum.
		/// </summary>
		private void InitializeGridView_Base() {
			Font contents = new Font(dvSetup.Font.FontFamily, 8f);

			// 초기 설정
			dvBase.InitializeForDefault(DataGridViewContentAlignment.MiddleRight);
			dvBase.DefaultCellStyle.ApplyStyle(_styleDefault);

			// 커스텀 페인팅
			dvBase.EnableHeadersVisualStyles = false;
			// Columns are declared in the designer and bound by DataPropertyName in OnLoad, so
			// automatic generation would add extra columns for the other bound properties.
			dvBase.AutoGenerateColumns = false;

			// 각 헤더 셀
			dvBase.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
			dvBase.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
			this.colModuleChecked.HeaderCell.Style.Font = contents;
			this.colBaudRate.HeaderCell.Style.Font = contents;
			this.colParity.HeaderCell.Style.Font = contents;
			this.colStopBits.HeaderCell.Style.Font = contents;
			this.colDelay.HeaderCell.Style.Font = contents;
			this.colProtocol.HeaderCell.Style.Font = contents;

			// 각 셀
			this.colModuleChecked.DefaultCellStyle.ApplyStyle(_styleDefault);
			this.colBaudRate.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colParity.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colStopBits.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colProtocol.DefaultCellStyle.ApplyStyle(_styleEditable);

			// 전체 제한 사항
			this.colModuleChecked.ReadOnly = true;
			this.colBaudRate.ReadOnly = true;
			this.colParity.ReadOnly = true;
			this.colStopBits.ReadOnly = true;

			// 각 셀 개별 수정
			colModuleChecked.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colSubunitID2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colBaudRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colParity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colStopBits.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// The selection marker keeps the normal text colour in both states, instead of the
			// editable colour.
			colModuleChecked.DefaultCellStyle.ForeColor = SystemColors.ControlText;
			colModuleChecked.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
		}

		/// <summary>
		/// Columns up to colVolumeFinal describe the expression and appear only on a block's top
		/// row; the later columns describe each channel. Enum columns that the designer marks
		/// read-only are still edited through popups, relying on the IsEnum check in
		/// CommonChnl_CellMouseClick.
		/// </summary>
		private void InitializeGridView_Expr() {
			// 초기 설정
			dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter);
			dvSetup.AutoGenerateColumns = false;

			// Fonts
			Font font10 = new Font(dvSetup.Font.FontFamily, 8f);

			// Headers
			this.colSelected.HeaderCell.Style.Font = font10;
			this.colIndex.HeaderCell.Style.Font = font10;
			this.colGWModuleID.HeaderCell.Style.Font = font10;
			this.colDeviceID.HeaderCell.Style.Font = font10;
			this.colFlowType.HeaderCell.Style.Font = font10;
			this.colUniqueID.HeaderCell.Style.Font = font10;
			this.colResultValue.HeaderCell.Style.Font = font10;
			this.colVolumeDevice.HeaderCell.Style.Font = font10;
			this.colDesc.HeaderCell.Style.Font = font10;
			this.colExprRaw.HeaderCell.Style.Font = font10;
			this.colVolumeFinal.HeaderCell.Style.Font = font10;
			this.colChecked.HeaderCell.Style.Font = font10;
			this.colFuncCode.HeaderCell.Style.Font = font10;
			this.colReqAddr.HeaderCell.Style.Font = font10;
			this.colReqAddrHex.HeaderCell.Style.Font = font10;
			this.colDataType.HeaderCell.Style.Font = font10;
			this.colEndian.HeaderCell.Style.Font = font10;
			this.colTag.HeaderCell.Style.Font = font10;
			this.colResultGather.HeaderCell.Style.Font = font10;
			this.colResultHex.HeaderCell.Style.Font = font10;

			// Columns
			this.colSelected.DefaultCellStyle.ApplyStyle(_styleDefault);
			this.colIndex.DefaultCellStyle.ApplyStyle(_styleDefault);
			this.colGWModuleID.DefaultCellStyle.ApplyStyle(_styleDefault);
			this.colDeviceID.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colFlowType.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colUniqueID.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colResultValue.DefaultCellStyle.ApplyStyle(_styleMeasured);
			this.colVolumeDevice.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colDesc.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colExprRaw.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colVolumeFinal.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colChecked.DefaultCellStyle.ApplyStyle(_styleDefault);
			this.colFuncCode.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colReqAddr.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colReqAddrHex.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colDataType.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colEndian.DefaultCellStyle.ApplyStyle(_styleEditable);
			this.colTag.DefaultCellStyle.ApplyStyle(_styleDefault);
			this.colResultGather.DefaultCellStyle.ApplyStyle(_styleMeasured);
			this.colResultHex.DefaultCellStyle.ApplyStyle(_styleMeasured);

			// Read-only cells
			this.colSelected.ReadOnly = true;
			this.colIndex.ReadOnly = true;
			this.colGWModuleID.ReadOnly = true;
			this.colResultValue.ReadOnly = true;
			this.colChecked.ReadOnly = true;
			this.colTag.ReadOnly = true;
			this.colResultGather.ReadOnly = true;
			this.colResultHex.ReadOnly = true;

			// Alignments
			this.colReqAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colReqAddrHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colResultHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.colDesc.DefaultCellStyle.Font = font10;
		}

		/// <summary>
		/// Creates the popups once per control and hooks their Closing events. The same instance is
		/// reused for every click, with Source and Value reset each time it opens.
		/// </summary>
		private void InitializePopups() {
			// 생성
			_menuFlowType = new Presentation.ContextMenu<Popups.PopupUserExprFlowType>();
			_menuVolume = new Presentation.ContextMenu<Popups.PopupUserExprVolumeType>();
			_menuFuncCode = new Presentation.ContextMenu<Popups.PopupGatewayFuncCodeAlter>();
			_menuDataType = new Presentation.ContextMenu<Popups.PopupGatewayDataType>();
			_menuEndianType = new Presentation.ContextMenu<Popups.PopupGatewayEndianType>();

			// 이벤트 할당
			_menuFlowType.Closing += _menuFlowType_Closing;
			_menuVolume.Closing += _menuVolume_Closing;
			_menuFuncCode.Closing += _menuFuncCode_Closing;
			_menuDataType.Closing += _menuDataType_Closing;
			_menuEndianType.Closing += _menuEndianType_Closing;

			// 생성
			_menuBaudRate = new Presentation.ContextMenu<Popups.PopupGatewayBaudRate>();
			_menuParity = new Presentation.ContextMenu<Popups.PopupGatewayParity>();
			_menuDataBits = new Presentation.ContextMenu<Popups.PopupGatewayDataBits>();
			_menuStopBits = new Presentation.ContextMenu<Popups.PopupGatewayStopBits>();

			// 이벤트 할당
			_menuBaudRate.Closing += _menuBaudRate_Closing;
			_menuParity.Closing += _menuParity_Closing;
			_menuDataBits.Closing += _menuDataBits_Closing;
			_menuStopBits.Closing += _menuStopBits_Closing;
		}
		#endregion

		#region 재정의
		/// <summary>
		/// 재정의: 해당 UserControl의 생성 직후 이벤트 처리
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			// DataPropertyName values come from property expressions, so they follow the bound
			// types. They must be in place before a data source is set, or the columns bind to
			// nothing.
			this.colSubunitID2.DataPropertyName = BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.SubunitID);
			this.colBaudRate.DataPropertyName = BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.BaudRate);
			this.colParity.DataPropertyName = BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.Parity);
			this.colStopBits.DataPropertyName = BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.StopBits);
			this.colDelay.DataPropertyName = BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.Delay);
			this.colProtocol.DataPropertyName = BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.RespTimeout);

			this.colSelected.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ExprChecked);
			this.colIndex.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ExprIndex);
			this.colGWModuleID.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.GWModuleID);
			this.colDeviceID.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ModbusDevID);
			this.colFlowType.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.FlowType);
			this.colUniqueID.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.UniqueNumber);
			this.colResultValue.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ResultIntegrate);
			this.colVolumeDevice.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.VolumeIntegrate);
			this.colDesc.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.Description);
			this.colExprRaw.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.Expression);
			this.colVolumeFinal.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.VolumeGather);
			this.colChecked.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ChnlChecked);
			this.colFuncCode.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.FuncCode);
			this.colReqAddr.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddress);
			this.colReqAddrHex.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddressHex);
			this.colDataType.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.DataType);
			this.colEndian.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.EndianType);
			this.colTag.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ChannelID);
			this.colResultGather.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ResultGather);
			this.colResultHex.DataPropertyName = BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ResultGatherWithHex);

			// Addresses start in zero-based display; toggling this box later only repaints the
			// address columns.
			cbBase1.Checked = false;

			base.OnLoad(e);
		}
		#endregion

		#region 인터페이스 구현
		/// <summary>
		/// 특정 단일 IP 주소에 대한 제어를 수행하기 위한 IP 주소 정보 할당을 수행합니다.
		/// </summary>
		/// <param name="singleAddress">단일 IP 주소</param>
		/// <param name="addressList">시리얼별 단일 IP 주소 목록</param>
		/// <returns>효율적인 대기를 위해 상태가 변경된 경우라면, 비동기 갱신 호출 이후라면 True가 반환됩니다.</returns>
		public bool AssignMany(string singleAddress, List<string> addressList) {
			// If the address is the same as last time, it returns false and leaves the screen
			// alone. A new address only updates the stored address and the IP box; nothing is read
			// from the device here. A null address is stored as null but shown as empty.
			if (singleAddress == _lastAddr) return false;
			_lastAddr = singleAddress;
			usCurrIPAddr.Text = singleAddress ?? string.Empty;
			return true;
		}

		/// <summary>
		/// 설정값을 IP 주소의 기기에 전송합니다.
		/// </summary>
		/// <param name="ipAddrApply">전송할 대상의 IP 주소 목록. 목록이 제공되지 않으면 마지막 AssignMany 호출로 할당된 주소만을 대상으로 합니다.</param>
		public void ApplyMany(List<string> ipAddrApply = null) {
			// The default target is the single address from AssignMany; the retry path passes only
			// the addresses that failed.
			List<string> ipAddrList = ipAddrApply ?? new List<string>() { _lastAddr };

			lock (_syncObject) {
				// RunSynchronously executes these button changes on the calling thread before the
				// device call starts.
				new Task(() => {
					usClear.Enabled = false;
					usApply.Enabled = false;
					userLoading.Enabled = true;
				}).RunSynchronously();

				// SetLambda is run against each address. The callback receives the elapsed time
				// and a batch result whose Fail list drives the retry prompt.
				WatchableExA2300.Apply(ipAddrList, SetLambda, (ts, result) => {
					usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					usClear.Enabled = true;
					usApply.Enabled = true;
					usApply.Focus();
					userLoading.Enabled = false;
					// On failure a retry dialog shows the result, and Yes re-applies to the failed
					// addresses only by calling ApplyMany with that list. On success the screen is
					// re-read, so the grids show what the device now holds.
					if (result.Fail.Count > 0) {
						Borderless.FormPopupBox form2 = new Borderless.FormPopupBox();
						form2.Ctrl = new PanelRetry() { BatchResult = result };
						form2.StartPosition = FormStartPosition.CenterParent;
						if (form2.ShowDialog() == DialogResult.Yes) {
							ApplyMany(result.Fail);
						}
					} else {
						System.Threading.Thread.Sleep(1000); // Advantech 카드에 대한 적용 직후 재프로그래밍 대응
						RefreshMany();
					}
				});
			}
		}

		/// <summary>
		/// 장비에서 값을 읽어들입니다
		/// </summary>
		public void RefreshMany() {
			// Reads the full configuration of the current address and rebuilds both grids.
			// Controls that depend on the data are disabled first. In the callback, exceptions
			// during the fill are swallowed, and the finally block always re-enables refresh and
			// sets the data-dependent buttons.
			List<string> ipAddrList = Enumerable.Repeat(_lastAddr, 1).ToList();
			lock (_syncObject) {
				new Task(() => {
					usReset.Enabled = false;
					userLoading.Visible = true;
					ubAddChannel.Enabled = false;
					ubRemoveChannel.Enabled = false;
					ubAddDevice.Enabled = false;
					ubRemoveChannel.Enabled = false;
					ubUpdateVolume.Enabled = false;
					ubShowAnnotation.Enabled = false;
					cbBase1.Enabled = false;
				}).RunSynchronously();

				WatchableExA2300.RefreshManually<InnerConfigFlow>(ipAddrList, GetLambda, (ts, list) => {
					try {
						// list[0] is the snapshot for the only address requested. A null list
						// leaves _configsMaster null; the fill calls then throw, and the catch
						// leaves the previous rows on screen.
						_configsMaster = (list == null) ? null : list[0];
						FillGridView_Base(_configsMaster);
						FillGridView_Expr(_configsMaster);
						AdjustInnerHeight();
					} catch {
					} finally {
						usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
						usReset.Enabled = true;
						usReset.Focus();
						userLoading.Visible = false;
						// Add Device needs at least one gateway row to pick from, and Update
						// Volume needs at least one expression row. The add and remove channel
						// buttons and Remove Device stay off until checkboxes in dvSetup are
						// clicked.
						ubAddDevice.Enabled = (_configsMaster != null && _configsMaster.ListBase != null) && _configsMaster.ListBase.Count > 0;
						ubUpdateVolume.Enabled = (_configsExpr != null) && _configsExpr.Count > 0;
						ubShowAnnotation.Enabled = true;
						cbBase1.Enabled = true;
					}
				});
			}
		}

		/// <summary>
		/// Wipes all expressions, gateway channels and the global annotation on the current address
		/// through SetClear, with the same retry and reload flow as ApplyMany. A retry here clears
		/// the current address again rather than only a failed list.
		/// </summary>
		public void ClearMany() {
			List<string> ipAddrList = Enumerable.Repeat(_lastAddr, 1).ToList();
			lock (_syncObject) {
				new Task(() => {
					usApply.Enabled = false;
					usClear.Enabled = false;
					userLoading.Enabled = true;
				}).RunSynchronously();

				WatchableExA2300.Apply(ipAddrList, SetClear, (ts, result) => {
					usBottom.Text = string.Format("Full Reset | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					usApply.Enabled = true;
					usClear.Enabled = true;
					usClear.Focus();
					userLoading.Enabled = false;
					if (result.Fail.Count > 0) {
						Borderless.FormPopupBox form2 = new Borderless.FormPopupBox();
						form2.Ctrl = new PanelRetry() { BatchResult = result };
						form2.StartPosition = FormStartPosition.CenterParent;
						if (form2.ShowDialog() == DialogResult.Yes) {
							ClearMany();
						}
					} else {
						System.Threading.Thread.Sleep(1000); // Advantech 카드에 대한 적용 직후 재프로그래밍 대응
						RefreshMany();
					}
				});
			}
		}

		/// <summary>
		/// Timer-driven poll, every 1000 ms per the designer, that reads only measured values. The
		/// callback copies them into the snapshot, lets each row recompute from it, and repaints
		/// just the three result columns, so other cells are left as they are. It does nothing
		/// before the first full refresh or when the read returns nothing, and swallowed exceptions
		/// leave the last values on screen.
		/// </summary>
		private void RefreshManyMeasurement() {
			Action<TimeSpan, List<InnerMeasureFlow>> onDone = new Action<TimeSpan, List<InnerMeasureFlow>>((ts, list) => {
				try {
					if (_configsMaster == null) return;
					if (list == null || list.Count <= 0) return;

					_configsMaster.MeasuredExpr = list[0].MeasuredExpr;
					_configsMaster.MeasuredChnl = list[0].MeasuredChnl;
					foreach (InnerDisplayFlow config in _configsExpr) {
						config.UpdateMeasurement(_configsMaster);
					}
					dvSetup.InvalidateColumn(colResultGather.Index);
					dvSetup.InvalidateColumn(colResultValue.Index);
					dvSetup.InvalidateColumn(colResultHex.Index);
				} catch {
				}
			});

			List<string> ipAddrList = Enumerable.Repeat(_lastAddr, 1).ToList();
			lock (_syncObject) {
				WatchableExA2300.RefreshManually<InnerMeasureFlow>(ipAddrList, GetLambdaMeasurement, onDone);
			}
		}

		/// <summary>
		/// Reads everything the screen needs from one device, whose client must be an A2300Device
		/// or the cast throws. Gateway module IDs are the union of those used by expressions and
		/// those of subunits of the GW product type: expressions using 3 and 1 with subunits 1 and
		/// 2 give 1, 2, 3. Channel and base configs are then read for each ID, and null results are
		/// skipped.
		/// </summary>
		private InnerConfigFlow GetLambda(Modbus.ModbusTcpClient d) {
			Modbus.A2300.A2300Device device = (Modbus.A2300.A2300Device)d;
			Modbus.A2300.AnnotationGlobal global = device.GetAnnotationGlobal();
			List<Modbus.A2300.ItemA2300UserExprAlter> listExpr = device.GetUserExprAlterList();
			List<Modbus.A2300.MeasuredUserExpr> listExprMeasured = device.GetMeasuredUserExprList();
			List<Modbus.A2300.MeasuredGWChannel> listChnlMeasured = device.GetMeasuredDataGWChannels();
			List<ushort> listID1 = listExpr.SelectMany(f => f.GetListPair()).Select(f => f.GWModuleID).Distinct().OrderBy(f => f).ToList();
			List<ushort> listID2 = device.GetSubunitStateInfoList()
				.Where(f => f.UnitType.GetProductType() == Modbus.A2300.ManagedSubunitType.GW)
				.Select(f => f.UnitID).ToList();
			List<ushort> listID3 = listID1.Concat(listID2).Distinct().OrderBy(f => f).ToList();

			List<Modbus.A2300.Config.ConfigGWChannel> listChnl = new List<Modbus.A2300.Config.ConfigGWChannel>();
			List<Modbus.A2300.Config.ConfigGW> listBase = new List<Modbus.A2300.Config.ConfigGW>();
			foreach (var subunitID in listID3) {
				var chnlConfigs = device.GetConfigGWChannelList(subunitID);
				if (chnlConfigs != null) listChnl.AddRange(chnlConfigs);
				var gwConfig = device.MakeConfigGW(subunitID);
				if (gwConfig != null) listBase.Add(gwConfig);
			}
			return new InnerConfigFlow {
				ListExpr = listExpr,
				ListBase = listBase,
				ListChnl = listChnl,
				MeasuredExpr = listExprMeasured,
				MeasuredChnl = listChnlMeasured,
				AnnotationGlobal = global,
			};
		}

		/// <summary>
		/// Light read for polling that fetches only the measured expression list and the measured
		/// channel list.
		/// </summary>
		private InnerMeasureFlow GetLambdaMeasurement(Modbus.ModbusTcpClient d) {
			Modbus.A2300.A2300Device device = (Modbus.A2300.A2300Device)d;
			return new InnerMeasureFlow {
				MeasuredExpr = device.GetMeasuredUserExprList(),
				MeasuredChnl = device.GetMeasuredDataGWChannels(),
			};
		}

		/// <summary>
		/// Runs against the device during Apply. Grid rows are first saved into _configsMaster,
		/// channels are grouped by subunit and sorted by channel ID, and the global annotation is
		/// rebuilt through UpdateGlobal. Control and setup are then unlocked, and gateways,
		/// channels, expressions and the annotation are written in that order.
		/// </summary>
		private void SetLambda(Modbus.ModbusTcpClient d) {
			// Apply를 대상으로 하므로, _configsMaster의 내용을 갱신해야합니다.
			foreach (var config in _configsExpr) config.TrySaveTo(_configsMaster);
			// Example: channels (subunit 2, channel 5), (1, 3), (2, 1) form two groups in
			// first-seen order: subunit 2 with channels 1 and 5, then subunit 1 with channel 3.
			// Each group goes out in one SetConfigGWChannel call.
			var listGrouped = _configsMaster.ListChnl
				.GroupBy(f => f.SubunitID, (g, h) => new { SubunitID = g, Configs = h.OrderBy(i => i.ChannelID).ToList() })
				.ToList();
			_configsMaster.UpdateGlobal();

			var device = (Modbus.A2300.A2300Device)d;
			device.UnlockControl();
			device.UnlockSetup();

			foreach (var v in _configsBase) device.SetConfigGW(v.SubunitID, v);
			foreach (var v in listGrouped) device.SetConfigGWChannel(v.SubunitID, v.Configs);
			foreach (var v in _configsMaster.ListExpr) device.SetUserExprAlter(v);
			device.SetAnnotationGlobal(_configsMaster.AnnotationGlobal);
		}

		/// <summary>
		/// Works from fresh reads rather than the grids. Every expression entry is nullified and
		/// written back, then every channel of each GW-type subunit, and the global annotation is
		/// replaced by a newly constructed one.
		/// </summary>
		private void SetClear(Modbus.ModbusTcpClient d) {
			var device = (Modbus.A2300.A2300Device)d;
			device.UnlockControl();
			device.UnlockSetup();

			// 모든 Expression 제거
			var userExprList = device.GetUserExprAlterList();
			foreach (var v in userExprList) {
				v.Nullify();
				device.SetUserExprAlter(v);
			}

			// 모든 Expression 채널 원점화
			var subunitIDs = device.GetSubunitStateInfoList()
				.Where(f => f.UnitType.GetProductType() == Modbus.A2300.ManagedSubunitType.GW)
				.Select(f => f.UnitID).Distinct().ToList();

			foreach (var subunitID in subunitIDs) {
				var configs = device.GetConfigGWChannelList(subunitID);
				foreach (var v in configs) v.Nullify();
				device.SetConfigGWChannel(subunitID, configs);
			}

			device.SetAnnotationGlobal(new Modbus.A2300.AnnotationGlobal());
		}
		#endregion

		#region InnerUpdatable
		/// <summary>
		/// Drops null entries and sorts the rows by subunit. The first displayed row is remembered
		/// and restored so a refresh keeps the scroll position; restoring can throw for an
		/// out-of-range index, such as -1 from an empty grid, and that is ignored. Assigning
		/// DataSource raises DataSourceChanged, which marks row 0 as the chosen gateway.
		/// </summary>
		private void FillGridView_Base(InnerConfigFlow data) {
			// GW 사용포트의 정보 표시
			var bases = data.ListBase
				.Where(f => f != null)
				.OrderBy(f => f.SubunitID)
				.ToList();

			int count = 0;
			lock (_syncObject) {
				count = dvBase.FirstDisplayedScrollingRowIndex;
				_configsBase = new BindingList<Modbus.A2300.Config.ConfigGW>(bases);
				dvBase.DataSource = _configsBase;
				dvBase.ClearSelection();
			}
			try {
				dvBase.FirstDisplayedScrollingRowIndex = count;
			} catch {
			}
		}

		/// <summary>
		/// Builds one row per distinct expression and channel pair, dropping pairs that fail
		/// TryLoadFrom. Each row learns all channel IDs of its expression in sorted order, so
		/// expression 4 over channels 9 and 2 gives [2, 9] on both rows. It also gets text rendered
		/// from the stored bytes and its measured values. Rows are ordered by expression index, and
		/// the scroll position is kept as in FillGridView_Base.
		/// </summary>
		private void FillGridView_Expr(InnerConfigFlow data) {
			List<InnerPair> pairs = data.GetListPair().Distinct().ToList();
			var listConfigs = pairs.Select(pair => {
				var config = new InnerDisplayFlow(pair);
				if (config.TryLoadFrom(data) == false) return null;

				var delimiters = pairs.Where(f => f.ExprIndex == pair.ExprIndex)
					.Select(f => f.ChannelID).OrderBy(f => f).ToList();
				config.UpdateLinkedChannels(delimiters);
				// Seeding ExpressionLastText matters because TryFormatExpression prefers it over
				// the bytes when the cell is drawn.
				config.ExpressionLastText = (config.Expression.ToExpressionString(config.GWModuleID));
				config.UpdateMeasurement(data);
				return config;
			}).Where(f => f != null).OrderBy(f => f.ExprIndex).ToList();

			// Send to DataGridView
			int count = dvSetup.FirstDisplayedScrollingRowIndex;
			_configsExpr = new BindingList<InnerDisplayFlow>(listConfigs);
			dvSetup.DataSource = _configsExpr;
			dvSetup.ClearSelection();
			try {
				dvSetup.FirstDisplayedScrollingRowIndex = count;
			} catch {
			}
		}

		/// <summary>
		/// Sizes the upper panel to fit the gateway rows: title height plus column-header height
		/// plus 3, plus the sum of the row heights, with at least one row-template height when
		/// there are no rows. A 19 px title, headers of say 40 px and two 25 px rows give 19 + 40 +
		/// 3 + 50 = 112.
		/// </summary>
		private void AdjustInnerHeight() {
			// Height 조정
			int heightHeader = usTitleGW.Height + dvBase.ColumnHeadersHeight + 3;
			int heightContents = dvBase.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
			if (heightContents < dvBase.RowTemplate.Height) heightContents = dvBase.RowTemplate.Height;
			scMain.SplitterDistance = heightHeader + heightContents;
		}
		#endregion

		#region Private Functions
		/// <summary>
		/// True when any cell carries error text. Ignore-styled cells are skipped because they
		/// belong to merged non-top rows. A null or disposed grid also counts as an error, which
		/// keeps Apply disabled.
		/// </summary>
		private static bool HasErrorText(DataGridView dv) {
			if (dv == null) return true;
			if (dv.IsDisposed) return true;
			foreach (DataGridViewRow row in dv.Rows) {
				foreach (DataGridViewCell cell in row.Cells) {
					if (Object.Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag)) continue;
					if (!String.IsNullOrWhiteSpace(cell.ErrorText)) return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 지정한 행을 선택시킵니다.<br/>
		/// 만약 이미 선택된 셀이 있었다면, 해당 셀만을 선택시킵니다.
		/// </summary>
		private static void ReselectRow(DataGridView dv, Int32 rowIndex, Int32 columnIndex) {
			// If the clicked cell was not selected, only that cell becomes current and selected.
			// If it was, the earlier selection is narrowed to the cells in the clicked column that
			// are not ignore-styled, so a popup can apply one value to several rows of that
			// column.
			DataGridViewCell dvc = dv[columnIndex, rowIndex];
			Boolean isSelected = dv.SelectedCells.Contains(dvc);
			if (!isSelected) {
				dv.ClearSelection();
				dv.CurrentCell = dvc;
				dvc.Selected = true;
			} else {
				var previous = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell cell in previous) cell.Selected = (cell.ColumnIndex == columnIndex && !Object.Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag));
			}
		}

		private Boolean TryParse(
			InnerDisplayFlow config,
			String propName,
			Boolean isBaseOne,
			Object src, out Object dest) {
			// Picks a converter by the column's property name for dvSetup. A true result sets
			// ParsingApplied, and false hands the raw value to the grid's own parsing.
			if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ModbusDevID)) {
				dest = _convDeviceID.ParseHandler(src);
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddress)) {
				Boolean isHex = false;
				String text = src.ToString().ToLower();
				// A 0x prefix in the decimal column switches to hexadecimal parsing of the rest of
				// the text.
				if (text.StartsWith(PrefixHexadecimal)) {
					isHex = true;
					text = text.Substring(PrefixHexadecimal.Length);
				}
				UInt32 addr;
				Boolean result = TryParseAddress(isBaseOne, text, isHex, out addr);
				dest = addr;
				return result;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddressHex)) {
				String text = src.ToString().ToLower();
				UInt32 addr;
				Boolean result = TryParseAddress(isBaseOne, text, true, out addr);
				dest = addr;
				return result;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.BitLength)) {
				// A null bit length stays null and defers to default parsing.
				if (src == null) {
					dest = null;
					return false;
				} else {
					dest = _convBitLength.ParseHandler(src);
					return true;
				}
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.Description)) {
				dest = _ppEncoding.ParseHandler(src);
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.Expression)) {
				byte[] destBytes;
				// Returns true even when the text does not compile; the error is kept in
				// ExpressionErrorMessage instead.
				bool result = TryParseExpression(config, src as string, out destBytes);
				dest = destBytes;
				return result;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.UniqueNumber)) {
				dest = _convUniqueNumber.ParseHandler(src);
				return true;
			} else {
				dest = src;
				return false;
			}
		}

		private Boolean TryFormat(
			InnerDisplayFlow config,
			String propName,
			Boolean isBaseOne,
			Object src, out Object dest) {
			// Produces display text for dvSetup cells. Null, wrongly typed or undefined volume
			// types show Millilitre and function codes show Func03. Endian and data types show
			// blank for null but their default for an undefined value, and data types display
			// through ToString rather than ToDisplayString.
			if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.VolumeIntegrate) ||
				propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.VolumeGather)) {
				const Modbus.A2300.UserExprVolumeType volDefault = Modbus.A2300.UserExprVolumeType.Millilitre;
				// `src is T? == false` reads as (src is T?) == false, so this branch catches null
				// as well as values of another type.
				if (src is Modbus.A2300.UserExprVolumeType? == false) {
					dest = volDefault.ToDisplayString();
				} else {
					Modbus.A2300.UserExprVolumeType? value = (Modbus.A2300.UserExprVolumeType?)src;
					if (value.HasValue == false) {
						dest = volDefault.ToDisplayString();
					} else if (Enum.IsDefined(typeof(Modbus.A2300.UserExprVolumeType), value.Value) == false) {
						dest = volDefault.ToDisplayString();
					} else {
						dest = value.Value.ToDisplayString();
					}
				}
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.FuncCode)) {
				const Modbus.A2300.GatewayFuncCode defaultValue = Modbus.A2300.GatewayFuncCode.Func03;
				if (src is Modbus.A2300.GatewayFuncCode? == false) {
					dest = defaultValue.ToDisplayString();
				} else {
					Modbus.A2300.GatewayFuncCode? value = (Modbus.A2300.GatewayFuncCode?)src;
					if (value.HasValue == false) {
						dest = defaultValue.ToDisplayString();
					} else if (Enum.IsDefined(typeof(Modbus.A2300.GatewayFuncCode), value.Value) == false) {
						dest = defaultValue.ToDisplayString();
					} else {
						dest = value.Value.ToDisplayString();
					}
				}
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.EndianType)) {
				const Modbus.A2300.GatewayEndianType defaultValue = Modbus.A2300.GatewayEndianType.ByteBigWordBig;
				if (src is Modbus.A2300.GatewayEndianType? == false) {
					dest = null;
				} else {
					Modbus.A2300.GatewayEndianType? value = (Modbus.A2300.GatewayEndianType?)src;
					if (value.HasValue == false) dest = null;
					else if (Enum.IsDefined(typeof(Modbus.A2300.GatewayEndianType), value.Value) == false) {
						dest = defaultValue.ToDisplayString();
					} else dest = value.Value.ToDisplayString();
				}
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.DataType)) {
				const Modbus.A2300.GatewayDataType defaultValue = Modbus.A2300.GatewayDataType.INT16;
				if (src is Modbus.A2300.GatewayDataType? == false) {
					dest = null;
				} else {
					Modbus.A2300.GatewayDataType? value = (Modbus.A2300.GatewayDataType?)src;
					if (value.HasValue == false) dest = null; else if (Enum.IsDefined(typeof(Modbus.A2300.GatewayDataType), value.Value) == false) {
						dest = defaultValue.ToString();
					} else dest = value.Value.ToString();
				}
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddress)) {
				// Stored addresses are zero-based, and base-one display adds 1: stored 99 shows as
				// 100, and as 64 in the hexadecimal column.
				UInt32 value = (src as uint?) ?? 0;
				dest = ((isBaseOne) ? value + 1 : value).ToString();
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddressHex)) {
				UInt32 value = (src as uint?) ?? 0;
				dest = ((isBaseOne) ? value + 1 : value).ToString("X");
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ChannelID)) {
				// The tag column shows the channel prefixed with T, so channel 7 shows as T7; this
				// is the same form ubAddDevice uses for a new expression's text.
				dest = string.Format("T{0}", config.ChannelID);
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.Description)) {
				dest = _ppEncoding.FormatHandler(src);
				return true;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.Expression)) {
				// Formatting an expression also recompiles it; see TryFormatExpression.
				return TryFormatExpression(config, src, out dest);
			} else {
				dest = src;
				return false;
			}
		}

		/// <summary>
		/// Supplies the range shown in the dvSetup tooltip. Bit length has a range only when the
		/// row holds a value, and other columns return null, so no tooltip appears for them.
		/// </summary>
		private static Parsers.IParseProviderRange GetRange(InnerDisplayFlow config, String propName) {
			if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ModbusDevID)) {
				return _convDeviceID;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.BitLength)) {
				if (config.BitLength.HasValue == false) return null;
				return _convBitLength;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.UniqueNumber)) {
				return _convUniqueNumber;
			} else return null;
		}

		/// <summary>
		/// Delay and response timeout are converted only when a value is present; a null value and
		/// all other columns defer to default parsing.
		/// </summary>
		private Boolean TryParse(String propName, Object src, out Object dest) {
			if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.Delay) && src != null) {
				dest = _convDelay.ParseHandler(src);
				return true;
			} else if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.RespTimeout) && src != null) {
				dest = _convTimeout.ParseHandler(src);
				return true;
			} else {
				dest = src;
				return false;
			}
		}

		/// <summary>
		/// Shows serial settings as display strings, falling back to 9600, Even, 8 bits and 1 stop
		/// bit for null or undefined values; the response timeout goes through _convTimeout.
		/// </summary>
		private Boolean TryFormat(String propName, Object src, out Object dest) {
			if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.BaudRate)) {
				Modbus.A2300.Config.GatewayBaudRate enumDefault = Modbus.A2300.Config.GatewayBaudRate._9600;
				Modbus.A2300.Config.GatewayBaudRate? value = src as Modbus.A2300.Config.GatewayBaudRate?;

				if (value.HasValue == false || Enum.IsDefined(typeof(Modbus.A2300.Config.GatewayBaudRate), value.Value) == false) {
					dest = enumDefault.ToDisplayString();
				} else dest = value.Value.ToDisplayString();
				return true;
			} else if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.Parity)) {
				Modbus.A2300.Config.GatewayParity enumDefault = Modbus.A2300.Config.GatewayParity.Even;
				Modbus.A2300.Config.GatewayParity? value = src as Modbus.A2300.Config.GatewayParity?;

				if (value.HasValue == false || Enum.IsDefined(typeof(Modbus.A2300.Config.GatewayParity), value.Value) == false) {
					dest = enumDefault.ToDisplayString();
				} else dest = value.Value.ToDisplayString();
				return true;
			} else if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.DataBits)) {
				Modbus.A2300.Config.GatewayDataBits enumDefault = Modbus.A2300.Config.GatewayDataBits._8Bits;
				Modbus.A2300.Config.GatewayDataBits? value = src as Modbus.A2300.Config.GatewayDataBits?;

				if (value.HasValue == false || Enum.IsDefined(typeof(Modbus.A2300.Config.GatewayDataBits), value.Value) == false) {
					dest = enumDefault.ToDisplayString();
				} else dest = value.Value.ToDisplayString();
				return true;
			} else if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.StopBits)) {
				Modbus.A2300.Config.GatewayStopBits enumDefault = Modbus.A2300.Config.GatewayStopBits._1Bits;
				Modbus.A2300.Config.GatewayStopBits? value = src as Modbus.A2300.Config.GatewayStopBits?;

				if (value.HasValue == false || Enum.IsDefined(typeof(Modbus.A2300.Config.GatewayStopBits), value.Value) == false) {
					dest = enumDefault.ToDisplayString();
				} else dest = value.Value.ToDisplayString();
				return true;
			} else if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.RespTimeout)) {
				dest = _convTimeout.FormatHandler(src);
				return true;
			} else {
				dest = src;
				return false;
			}
		}

		private static Parsers.IParseProviderRange GetRange(String propName) {
			if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.Delay)) {
				return _convDelay;
			} else if (propName == BizBinding.GetPropertyName<Modbus.A2300.Config.ConfigGW>(f => f.RespTimeout)) {
				return _convTimeout;
			} else return null;
		}

		/// <summary>
		/// Compiles expression text into bytes using the data types of every row of the same
		/// expression, keyed by channel ID; a repeated channel ID in that set makes ToDictionary
		/// throw, and the catch rethrows it. Both outcomes store the error message, empty on
		/// success, and the text, and both return true. On failure the bytes are an empty array, so
		/// the grid keeps the typed text and the error surfaces through CellValueChanged.
		/// </summary>
		private Boolean TryParseExpression(InnerDisplayFlow config, String src, out Byte[] dest) {
			try {
				Dictionary<UInt16, Modbus.A2300.UserExprDataType> dataTypes = _configsExpr
					.Where(f => f.ExprIndex == config.ExprIndex)
					.ToDictionary(f => f.ChannelID, f => f.DataType.Interpret());
				String safeSource = src ?? string.Empty;
				Byte[] val;
				String err;
				// GWModuleID is narrowed to a byte before conversion.
				if (safeSource.TryConvertExpressionToBytes((Byte)config.GWModuleID, dataTypes, out val, out err)) {
					config.ExpressionErrorMessage = err ?? string.Empty;
					config.ExpressionLastText = safeSource;
					dest = val;
					return true;
				}
				config.ExpressionErrorMessage = err ?? string.Empty;
				config.ExpressionLastText = safeSource;
				dest = new Byte[0];
				return true;
			} catch {
				throw;
			}
		}

		/// <summary>
		/// Display prefers the last typed text, so an expression that failed to compile still shows
		/// as typed; only when none is stored is text rebuilt from the bytes. The text is then
		/// recompiled and the bytes written back, so drawing the cell refreshes the bytes and error
		/// message against the current data types.
		/// </summary>
		private Boolean TryFormatExpression(InnerDisplayFlow config, Object src, out Object dest) {
			String txt = config.ExpressionLastText;
			if (String.IsNullOrWhiteSpace(txt)) {
				txt = (src as Byte[]).ToExpressionString(config.GWModuleID);
			}
			Byte[] destDummy;
			this.TryParseExpression(config, txt, out destDummy); // 항상 성공
			config.Expression = destDummy;
			dest = txt;
			return true;
		}

		/// <summary>
		/// Parses decimal or hexadecimal text, clamps it to the address range and stores it
		/// zero-based. Base one clamps to 1..65536 and then subtracts 1, and base zero clamps to
		/// 0..65535. With base one, "100" gives 99 and "0" becomes 1 and then 0; with base zero,
		/// "70000" gives 65535. Text that cannot be parsed counts as 0 and is clamped the same way,
		/// and failure is never reported.
		/// </summary>
		private static Boolean TryParseAddress(Boolean isBaseOne, String text, Boolean isHexNumber, out UInt32 dest) {
			UInt32 res;
			if (isHexNumber) {
				UInt32.TryParse(text, System.Globalization.NumberStyles.HexNumber, null, out res);
			} else {
				UInt32.TryParse(text, out res);
			}
			UInt32 baseResult = (UInt32)(isBaseOne ? 1 : 0); // n진법 구별을 위한 시작 값
			UInt32 baseMaxAddr = (UInt32)(isBaseOne ? 65536 : 65535);
			if (res < baseResult) res = baseResult;
			if (res > baseMaxAddr) res = baseMaxAddr;
			if (isBaseOne) res--; // Base 1 인 경우, 저장 직전에만 1감소
			dest = res;
			return true;
		}

		/// <summary>
		/// Flags top rows that share both flow type and unique number with another top row. Only
		/// top rows are counted, and only their cells gain or lose the error. Two expressions with
		/// the same flow type and number 5 both get the error, while the same number under
		/// different flow types is allowed.
		/// </summary>
		private void CheckErrorUniqueNumber(DataGridView dv) {
			var column = dv.Columns.GetColumn<InnerDisplayFlow>(f => f.UniqueNumber);
			if (column == null) return;

			var duplicates = _configsExpr
				.GroupBy(f => new { f.FlowType, f.UniqueNumber })
				.Select(f => new {
					f.Key.FlowType,
					f.Key.UniqueNumber,
					Count = f.Count(g => g.IsTop()),
				})
				.Where(f => f.Count > 1)
				.ToList();

			foreach (DataGridViewRow ui in dv.Rows) {
				InnerDisplayFlow config = ui.DataBoundItem as InnerDisplayFlow;
				if (config == null || !config.IsTop()) continue;

				Boolean isError = duplicates.Any(f => f.FlowType == config.FlowType && f.UniqueNumber == config.UniqueNumber);
				ui.Cells[column.Index].ErrorText = isError ? "Duplicate Unique Number" : string.Empty;
				dv.UpdateCellErrorText(column.Index, ui.Index);
			}
		}

		private void CheckErrorModbusDevID(DataGridView dv) {
			// 모드버스는 각 GW 별로 상이 할 수 있으므로 별도의 체크를 진행하지 않습니다.
		}

		/// <summary>
		/// Only an item click commits; other close reasons, such as clicking away, leave the cells
		/// unchanged. Each target cell gets the chosen value through Value, which raises
		/// CellValueChanged, so change marking and validation run for every cell.
		/// </summary>
		private void _menuFlowType_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuFlowType.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuFlowType.InnerControl.Value;
		}

		private void _menuFuncCode_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuFuncCode.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuFuncCode.InnerControl.Value;
		}

		private void _menuEndianType_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuEndianType.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuEndianType.InnerControl.Value;
		}

		private void _menuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuDataType.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuDataType.InnerControl.Value;
		}

		private void _menuVolume_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuVolume.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuVolume.InnerControl.Value;
		}

		/// <summary>
		/// The base-grid popups follow the same commit rule. Their changes reach
		/// dvBase_CellValueChanged, which only marks editable cells.
		/// </summary>
		private void _menuBaudRate_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuBaudRate.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuBaudRate.InnerControl.Value;
		}

		private void _menuParity_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuParity.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuParity.InnerControl.Value;
		}

		private void _menuDataBits_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuDataBits.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuDataBits.InnerControl.Value;
		}

		private void _menuStopBits_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			List<DataGridViewCell> cells = _menuStopBits.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null) return;

			foreach (DataGridViewCell c in cells)
				c.Value = _menuStopBits.InnerControl.Value;
		}
		#endregion

		#region Event Functions
		/// <summary>
		/// Merged cells of non-top rows carry the ignore style and cannot enter edit mode.
		/// </summary>
		private void dvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;
			if (e.RowIndex < 0) return;
			object tag = dv[e.ColumnIndex, e.RowIndex].InheritedStyle.Tag;
			if (Object.Equals(tag, _styleIgnore.Tag)) e.Cancel = true;
		}

		/// <summary>
		/// Hides any range tooltip that CellEnter showed.
		/// </summary>
		private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			BizBinding.HideToolTip();
		}

		/// <summary>
		/// Shows the allowed range beside a single selected, editable cell whose column has one.
		/// The rectangle is offset by the grid's position so that it lands in pExpr coordinates.
		/// </summary>
		private void dvSetup_CellEnter(object sender, DataGridViewCellEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			Boolean isToolTipHide = true; // 실행 도중 예외가 발생해도, 툴팁을 띄우지 않도록 처리
			try {
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return; // 다중 선택 시 아무 표시를 하지 않음
				DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
				if (cell.ReadOnly) return;

				// ▼▼ 까지 DataGridViewCell.ReadOnly == false 인 경우
				InnerDisplayFlow config = cell.OwningRow.DataBoundItem as InnerDisplayFlow;
				if (config == null) return;
				var range = GetRange(config, cell.OwningColumn.DataPropertyName);
				if (range == null) return;

				isToolTipHide = false;
				var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				rect.Offset(dv.Left, dv.Top);
				BizBinding.ShowToolTipWithRangeManual(pExpr, rect, range);
			} finally {
				if (isToolTipHide) BizBinding.HideToolTip();
			}
		}

		private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			InnerDisplayFlow fromBase = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
			if (fromBase == null) return;

			object converted;
			// Display conversion uses the current base-one setting; a false result leaves
			// formatting to the grid.
			bool applied = this.TryFormat(fromBase, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out converted);

			e.Value = converted;
			e.FormattingApplied = applied;
		}

		/// <summary>
		/// Headers get a custom background drawn between two partial paints. In data rows, a
		/// block's top row and any column after colVolumeFinal paint fully. Other leading cells of
		/// a non-top row paint only their background, so their value and borders vanish and the
		/// block looks like one cell spanning its channel rows.
		/// </summary>
		private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			if (e.RowIndex < 0) {
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
				return;
			}
			InnerDisplayFlow config = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
			if (config == null) return;

			int GW_BLOCK_GATHER_SEPARATOR = colVolumeFinal.Index;
			bool skipBorder = config.IsTop() || e.ColumnIndex > GW_BLOCK_GATHER_SEPARATOR;
			DataGridViewPaintParts selectionParts = DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground;
			if (skipBorder) selectionParts = DataGridViewPaintParts.All;

			e.Paint(e.ClipBounds, e.PaintParts & selectionParts);
			e.Handled = true;

			// 톱니 바퀴 경계선
			DataGridViewCell selected = dv[e.ColumnIndex, e.RowIndex];
			// Borders are then redrawn. In the merged area the right edge is erased with the cell
			// background, except at colVolumeFinal, which keeps a grid line between the expression
			// and channel columns. The bottom edge is a grid line only on the block's last row.
			Color gearBack = selected.Selected ? selected.InheritedStyle.SelectionBackColor : selected.InheritedStyle.BackColor;
			bool isSeparator = e.ColumnIndex >= GW_BLOCK_GATHER_SEPARATOR;
			Rectangle cellEx = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);// 일반 경게선 중복을 피하기 위해 1 차이
			using (Pen clearPen = new Pen(gearBack))
			using (Pen linePen = new Pen(dv.GridColor)) {
				bool isLast = config.IsBottom();
				if (!skipBorder) {
					e.Graphics.DrawLine(isSeparator ? linePen : clearPen, cellEx.Right, cellEx.Bottom, cellEx.Right, cellEx.Top);
					e.Graphics.DrawLine(isLast ? linePen : clearPen, cellEx.Left, cellEx.Bottom, isSeparator ? cellEx.Right - 1 : cellEx.Right, cellEx.Bottom);
				}
			}

			// 선택 목록으로 편집하는 셀인 경우, 화살표 추가
			if (Object.Equals(selected.InheritedStyle.Tag, _styleIgnore.Tag)) return;
			// Read-only cells holding an enum get a drop-down marker, since popups edit them;
			// ignored cells never get one.
			if (selected.Value != null && selected.ReadOnly && selected.Value.GetType().IsEnum) {
				ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, selected.Selected);
			}
		}

		private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e) {
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			InnerDisplayFlow fromBase = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
			if (fromBase == null) return;

			object converted;
			// Parsing uses the same base-one setting as formatting, so entering the displayed
			// address stores the same value.
			bool applied = this.TryParse(fromBase, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out converted);

			e.Value = converted;
			e.ParsingApplied = applied;
		}

		/// <summary>
		/// Left clicks toggle the expression or channel checkbox on the bound row, then recompute
		/// the buttons from all rows: Add Channel and Remove Device need a checked expression, and
		/// Remove Channel needs a checked channel. Right clicks open the enum popup.
		/// </summary>
		private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			switch (e.Button) {
			case MouseButtons.Left:
				String propName = dv.Columns[e.ColumnIndex].DataPropertyName;
				if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ExprChecked)) {
					InnerDisplayFlow config = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
					if (config != null) {
						config.ExprChecked = !config.ExprChecked;
						dv.InvalidateCell(e.ColumnIndex, e.RowIndex);
					}
					ubAddChannel.Enabled = _configsExpr.Any(f => f.ExprChecked);
					ubRemoveDevice.Enabled = _configsExpr.Any(f => f.ExprChecked);
				} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ChnlChecked)) {
					InnerDisplayFlow config = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
					if (config != null) {
						config.ChnlChecked = !config.ChnlChecked;
						dv.InvalidateCell(e.ColumnIndex, e.RowIndex);
					}
					ubRemoveChannel.Enabled = _configsExpr.Any(f => f.ChnlChecked);
				}
				break;
			case MouseButtons.Right:
				CommonChnl_CellMouseClick(dv, e, false);
				break;
			}
		}

		/// <summary>
		/// A left double click also opens the enum popup.
		/// </summary>
		private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;
			CommonChnl_CellMouseClick(dv, e, true);
		}

		/// <summary>
		/// Runs follow-up work for the edited column, then marks the cell as changed. A volume
		/// change redraws the expression cell, and an expression change copies its error message
		/// into ErrorText. A device ID is copied to every row of the same expression so the block
		/// stays consistent, and a flow type or unique number change reruns the duplicate check.
		/// </summary>
		private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
			InnerDisplayFlow fromBase = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
			if (fromBase == null) return;

			// 상황에 따른 재계산, 또는 유효성 검사 수행
			String propName = dv.Columns[e.ColumnIndex].DataPropertyName;
			if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.VolumeGather) ||
				propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.VolumeIntegrate)) {
				DataGridViewColumn exprCol = dv.Columns.GetColumn<InnerDisplayFlow>(f => f.Expression);
				if (exprCol != null) dv.InvalidateCell(exprCol.Index, e.RowIndex);
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.Expression)) {
				cell.ErrorText = fromBase.ExpressionErrorMessage ?? string.Empty;
				dv.UpdateCellErrorText(e.ColumnIndex, e.RowIndex);
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.ModbusDevID)) {
				CheckErrorModbusDevID(dv);

				var gwRelated = _configsExpr.Where(f => f.ExprIndex == fromBase.ExprIndex).ToList();
				foreach (var v in gwRelated) v.ModbusDevID = fromBase.ModbusDevID;
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.FlowType) ||
					   propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.UniqueNumber)) {
				CheckErrorUniqueNumber(dv);
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.DataType)) {
				byte[] destDummy;
				this.TryParseExpression(fromBase, dv[this.colExprRaw.Index, e.RowIndex].FormattedValue as string, out destDummy);

				fromBase.Expression = destDummy;
				dv.InvalidateCell(colExprRaw.Index, e.RowIndex);
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddress)) {
				DataGridViewColumn hexColumn = dv.Columns.GetColumn<InnerDisplayFlow>(f => f.RequestAddressHex);
				if (hexColumn == null) return;
				DataGridViewCell hexCell = dv[hexColumn.Index, e.RowIndex];
				if (Object.Equals(hexCell.InheritedStyle.Tag, _styleEditable.Tag)) hexCell.Style.ApplyStyle(_styleChanged);
				dv.InvalidateCell(hexColumn.Index, e.RowIndex);
			} else if (propName == BizBinding.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddressHex)) {
				DataGridViewColumn hexColumn = dv.Columns.GetColumn<InnerDisplayFlow>(f => f.RequestAddress);
				if (hexColumn == null) return;
				DataGridViewCell hexCell = dv[hexColumn.Index, e.RowIndex];
				if (Object.Equals(hexCell.InheritedStyle.Tag, _styleEditable.Tag)) hexCell.Style.ApplyStyle(_styleChanged);
				dv.InvalidateCell(hexColumn.Index, e.RowIndex);
			}

			// Only editable-style cells are marked, and the property name is recorded on the row
			// so that dvSetup_RowsRemoved can restore the highlight after restyling. Apply is
			// enabled only while no error text remains anywhere in the grid.
			if (Object.Equals(cell.InheritedStyle.Tag, _styleEditable.Tag)) {
				cell.Style.ApplyStyle(_styleChanged);
				fromBase.AppendPropertyChanged(propName);
			}

			usApply.Enabled = !HasErrorText(dvSetup);
		}

		/// <summary>
		/// Swaps the editing text box's context menu for an empty one, so a right click while
		/// editing shows no menu.
		/// </summary>
		private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			e.Control.ContextMenuStrip = cmsEmpty;
		}
		
		/// <summary>
		/// After rows are bound or inserted, the nearest top row at or above the insertion point is
		/// recompiled, since a new channel changes its channel set, and its error is shown.
		/// </summary>
		private void dvSetup_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			// 톱니 바퀴 신규 삽입 생성 시, 윗단의 식은 유효성 검사 수행
			for (int i = e.RowIndex; i >= 0; i--) {
				DataGridViewRow cc = dv.Rows[i];
				InnerDisplayFlow top = cc.DataBoundItem as InnerDisplayFlow;
				if (top == null || !top.IsTop()) continue;

				byte[] destDummy;
				this.TryParseExpression(top, top.ExpressionLastText, out destDummy);
				top.Expression = destDummy;
				cc.Cells[colExprRaw.Index].ErrorText = top.ExpressionErrorMessage;
				dv.UpdateCellErrorText(colExprRaw.Index, i);
				break;
			}

			int GW_BLOCK_GATHER_SEPARATOR = colVolumeFinal.Index;
			// Starting at -1 also restyles the row just above the inserted range. Non-top rows get
			// the ignore style on every column up to colVolumeFinal, which hides and locks those
			// cells, and user-added channels get crimson tags. The duplicate checks and the Apply
			// state are then recomputed for the whole grid.
			for (int i = -1; i < e.RowCount; i++) {
				if (e.RowIndex + i < 0) continue;
				DataGridViewRow row = dv.Rows[e.RowIndex + i];
				InnerDisplayFlow config = row.DataBoundItem as InnerDisplayFlow;
				if (config == null) continue;

				// 톱니 Style = 최상단이 아니면 비정보 등록
				if (!config.IsTop()) {
					for (int column = 0; column <= GW_BLOCK_GATHER_SEPARATOR; column++) row.Cells[column].Style.ApplyStyle(_styleIgnore);
				}
				if (config.IsAddedChannel) row.Cells[colTag.Index].Style.ApplyStyle(_styleUserAdded);

				// 유효성 검사
				row.Cells[colExprRaw.Index].ErrorText = config.ExpressionErrorMessage;
				dv.UpdateCellErrorText(colExprRaw.Index, e.RowIndex);
			}

			CheckErrorModbusDevID(dv);
			CheckErrorUniqueNumber(dv);
			usApply.Enabled = !HasErrorText(dvSetup);
		}

		/// <summary>
		/// Checks the row above the removed index and the row that moved into it. A row that now
		/// reports IsTop gets the column default styles back on its leading columns and has its
		/// expression recompiled; otherwise the nearest top row above it is recompiled. Cells whose
		/// properties were recorded by AppendPropertyChanged then regain the changed style, which
		/// the restyling can overwrite.
		/// </summary>
		private void dvSetup_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			int GW_BLOCK_GATHER_SEPARATOR = colVolumeFinal.Index;
			for (int i = -1; i < 1; i++) {
				int index = e.RowIndex + i;
				if (index < 0 || index >= dv.Rows.Count) continue;
				DataGridViewRow row = dv.Rows[index];
				InnerDisplayFlow config = row.DataBoundItem as InnerDisplayFlow;
				if (config == null) continue;

				if (config.IsTop()) {
					// 톱니 바퀴는 전단 다시 마춤, 식도 다시 재점검, Gather 다시 재계산
					for (int j = 0; j <= GW_BLOCK_GATHER_SEPARATOR; j++) row.Cells[j].Style.ApplyStyle(dv.Columns[j].DefaultCellStyle);

					byte[] destDummy;
					this.TryParseExpression(config, config.ExpressionLastText, out destDummy);
					config.Expression = destDummy;
					row.Cells[colExprRaw.Index].ErrorText = config.ExpressionErrorMessage;
					dv.UpdateCellErrorText(colExprRaw.Index, index);
				} else {
					// 톱니가 아닌 경우, 위단에서 식 처리, Gather 다시 재계산
					for (int r = index; r >= 0; r--) {
						DataGridViewRow big = dv.Rows[r];
						InnerDisplayFlow megaConfig = big.DataBoundItem as InnerDisplayFlow;
						if (megaConfig == null || !megaConfig.IsTop()) continue;

						byte[] destDummy;
						this.TryParseExpression(megaConfig, megaConfig.ExpressionLastText, out destDummy);
						megaConfig.Expression = destDummy;
						big.Cells[colExprRaw.Index].ErrorText = megaConfig.ExpressionErrorMessage;
						dv.UpdateCellErrorText(colExprRaw.Index, r);
						break;
					}
				}

				// 변경된 부분이 있었다면 변경 상태로 표시
				for (int column = 0; column <= GW_BLOCK_GATHER_SEPARATOR; column++) {
					DataGridViewCell cell = row.Cells[column];
					if (config.IsPropertyChanged(dv.Columns[column].DataPropertyName)) cell.Style.ApplyStyle(_styleChanged);
				}
			}

			CheckErrorModbusDevID(dv);
			CheckErrorUniqueNumber(dv);
			usApply.Enabled = !HasErrorText(dvSetup);
		}
		
		private void dvBase_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			BizBinding.HideToolTip();
		}

		/// <summary>
		/// Same tooltip logic as dvSetup_CellEnter, but with the base-grid ranges and pBase for
		/// coordinates.
		/// </summary>
		private void dvBase_CellEnter(object sender, DataGridViewCellEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			Boolean isToolTipHide = true; // 실행 도중 예외가 발생해도, 툴팁을 띄우지 않도록 처리
			try {
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return; // 다중 선택 시 아무 표시를 하지 않음
				DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
				if (cell.ReadOnly) return;

				// ▼▼ 까지 DataGridViewCell.ReadOnly == false 인 경우
				var range = GetRange(cell.OwningColumn.DataPropertyName);
				if (range == null) return;

				isToolTipHide = false;
				var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				rect.Offset(dv.Left, dv.Top);
				BizBinding.ShowToolTipWithRangeManual(pBase, rect, range);
			} finally {
				if (isToolTipHide) BizBinding.HideToolTip();
			}
		}

		private void dvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			Modbus.A2300.Config.ConfigGW fromBase = dv.Rows[e.RowIndex].DataBoundItem as Modbus.A2300.Config.ConfigGW;
			if (fromBase == null) return;

			// Checkbox Column은 부분 수정 적용
			if (e.ColumnIndex == colModuleChecked.Index) {
				Boolean val = (e.Value as bool?) ?? false;
				e.Value = val ? Selected : NotSelected;
				e.FormattingApplied = true;
			} else {
				object converted;
				bool applied = this.TryFormat(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out converted);

				e.Value = converted;
				e.FormattingApplied = applied;
			}
		}

		private void dvBase_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			switch (e.Button) {
			case MouseButtons.Left:
				// A left click on the selection column makes the clicked row the only true one,
				// like a radio button; ubAddDevice reads this to choose the gateway.
				if (e.ColumnIndex == colModuleChecked.Index) {
					foreach (DataGridViewRow row in dv.Rows) row.Cells[colModuleChecked.Index].Value = e.RowIndex == row.Index;
				}
				break;
			case MouseButtons.Right:
				CommonBase_CellMouseClick(dv, e, false);
				break;
			}
		}

		private void dvBase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;
			CommonBase_CellMouseClick(dv, e, true);
		}

		/// <summary>
		/// Same header drawing as dvSetup. Data cells paint fully, and read-only enum cells get the
		/// drop-down marker.
		/// </summary>
		private void dvBase_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			if (e.RowIndex < 0) {
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
			} else {
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;
				DataGridViewCell selected = dv[e.ColumnIndex, e.RowIndex];
				if (selected.Value != null && selected.ReadOnly && selected.Value.GetType().IsEnum) {
					ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, selected.Selected);
				}
			}
		}

		private void dvBase_CellParsing(object sender, DataGridViewCellParsingEventArgs e) {
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			Modbus.A2300.Config.ConfigGW fromBase = dv.Rows[e.RowIndex].DataBoundItem as Modbus.A2300.Config.ConfigGW;
			if (fromBase == null) return;

			object converted;
			bool applied = this.TryParse(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out converted);

			e.Value = converted;
			e.ParsingApplied = applied;
		}

		/// <summary>
		/// dvBase records no property names; it only marks editable cells with the changed style
		/// and does not update the Apply button.
		/// </summary>
		private void dvBase_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

			if (Object.Equals(cell.InheritedStyle.Tag, _styleEditable.Tag)) {
				cell.Style.ApplyStyle(_styleChanged);
			}
		}

		/// <summary>
		/// A new data source resets the choice to the first gateway row, so Add Device has a target
		/// whenever rows exist.
		/// </summary>
		private void dvBase_DataSourceChanged(object sender, EventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;
			// 처음 원본이 세팅되었을 때, 0번을 기본값으로 설정합니다
			foreach (DataGridViewRow row in dv.Rows) row.Cells[colModuleChecked.Index].Value = row.Index == 0;
		}

		private void dvBase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			e.Control.ContextMenuStrip = cmsEmpty;
		}

		/// <summary>
		/// Opens the popup that matches the cell's enum type, over the clicked cell. Cells in edit
		/// mode, null cells and read-only cells that hold no enum are ignored. The rectangle
		/// subtracts the click position inside the cell from the screen mouse position, which gives
		/// the cell's screen location. ReselectRow runs before the selected cells are collected, so
		/// the popup writes only to the selection in the clicked column.
		/// </summary>
		private void CommonChnl_CellMouseClick(
			DataGridView dv,
			DataGridViewCellMouseEventArgs e,
			Boolean isDoubleClick
			) {
			DataGridViewCell currentCell = dv[e.ColumnIndex, e.RowIndex];
			if (currentCell.IsInEditMode) return; // Editing 모드 중이면, 값 결과의 창은 열리지 않음
			if (currentCell.Value == null || (!currentCell.Value.GetType().IsEnum && currentCell.ReadOnly)) return;
			object values = currentCell.Value;

			Rectangle rect = new Rectangle(
				Control.MousePosition.X - e.X,
				Control.MousePosition.Y - e.Y,
				dv.Columns[e.ColumnIndex].Width,
				dv.Rows[e.RowIndex].Height);
			ReselectRow(dv, e.RowIndex, e.ColumnIndex);
			Type valueType = currentCell.Value.GetType();
			List<DataGridViewCell> gridCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
			if (valueType == typeof(Modbus.A2300.GatewayFuncCode)) {
				_menuFuncCode.InnerControl.Source = gridCells;
				_menuFuncCode.InnerControl.Value = (Modbus.A2300.GatewayFuncCode)values;
				_menuFuncCode.Show(rect);
			} else if (valueType == typeof(Modbus.A2300.GatewayEndianType)) {
				_menuEndianType.InnerControl.Source = gridCells;
				_menuEndianType.InnerControl.Value = (Modbus.A2300.GatewayEndianType)values;
				_menuEndianType.Show(rect);
			} else if (valueType == typeof(Modbus.A2300.GatewayDataType)) {
				_menuDataType.InnerControl.Source = gridCells;
				_menuDataType.InnerControl.Value = (Modbus.A2300.GatewayDataType)values;
				_menuDataType.Show(rect);
			} else if (valueType == typeof(Modbus.A2300.UserExprVolumeType)) {
				_menuVolume.InnerControl.Source = gridCells;
				_menuVolume.InnerControl.Value = (Modbus.A2300.UserExprVolumeType)values;
				_menuVolume.Show(rect);
			} else if (valueType == typeof(Modbus.A2300.UserExprFlowType)) {
				_menuFlowType.InnerControl.Source = gridCells;
				_menuFlowType.InnerControl.Value = (Modbus.A2300.UserExprFlowType)values;
				_menuFlowType.Show(rect);
			}
		}

		/// <summary>
		/// Base-grid counterpart for the serial-setting enums; it has the same guards and
		/// rectangle.
		/// </summary>
		private void CommonBase_CellMouseClick(
			DataGridView dv,
			DataGridViewCellMouseEventArgs e,
			Boolean isDoubleClick
			) {
			DataGridViewCell currentCell = dv[e.ColumnIndex, e.RowIndex];
			if (currentCell.IsInEditMode) return; // Editing 모드 중이면, 값 결과의 창은 열리지 않음
			if (currentCell.Value == null || (!currentCell.Value.GetType().IsEnum && currentCell.ReadOnly)) return;
			object values = currentCell.Value;

			Rectangle rect = new Rectangle(
				Control.MousePosition.X - e.X,
				Control.MousePosition.Y - e.Y,
				dv.Columns[e.ColumnIndex].Width,
				dv.Rows[e.RowIndex].Height);
			ReselectRow(dv, e.RowIndex, e.ColumnIndex);
			Type valueType = currentCell.Value.GetType();
			List<DataGridViewCell> gridCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
			if (valueType == typeof(Modbus.A2300.Config.GatewayBaudRate)) {
				_menuBaudRate.InnerControl.Source = gridCells;
				_menuBaudRate.InnerControl.Value = (Modbus.A2300.Config.GatewayBaudRate)values;
				_menuBaudRate.Show(rect);
			} else if (valueType == typeof(Modbus.A2300.Config.GatewayParity)) {
				_menuParity.InnerControl.Source = gridCells;
				_menuParity.InnerControl.Value = (Modbus.A2300.Config.GatewayParity)values;
				_menuParity.Show(rect);
			} else if (valueType == typeof(Modbus.A2300.Config.GatewayDataBits)) {
				_menuDataBits.InnerControl.Source = gridCells;
				_menuDataBits.InnerControl.Value = (Modbus.A2300.Config.GatewayDataBits)values;
				_menuDataBits.Show(rect);
			} else if (valueType == typeof(Modbus.A2300.Config.GatewayStopBits)) {
				_menuStopBits.InnerControl.Source = gridCells;
				_menuStopBits.InnerControl.Value = (Modbus.A2300.Config.GatewayStopBits)values;
				_menuStopBits.Show(rect);
			}
		}

		/// <summary>
		/// Adds a one-channel expression to the gateway chosen in dvBase. The expression index is
		/// the smallest disabled ListExpr index not already shown for that gateway, and the channel
		/// is the smallest disabled channel ID not already shown; if either list is empty, nothing
		/// happens. With disabled indices 2, 5 and 7 and index 2 already shown, it takes 5. Adding
		/// to the BindingList adds the grid row.
		/// </summary>
		private void ubAddDevice_Click(object sender, EventArgs e) {
			// 선택한 GW의 GWModuleID를 확인한다
			DataGridViewRow selectedBase = dvBase.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => (f.Cells[colModuleChecked.Index].Value as bool?).GetValueOrDefault());
			if (selectedBase == null) return;
			Modbus.A2300.Config.ConfigGW selectedConfig = selectedBase.DataBoundItem as Modbus.A2300.Config.ConfigGW;
			if (selectedConfig == null) return;

			// 해당하는 GW의 ModuleID 중, 사용하지 않는 Index도 찾는다
			UInt16 gwModuleID = selectedConfig.SubunitID;
			List<ushort> nextModuleIDs = _configsMaster.ListExpr
				.Where(f => f.Validity == Modbus.EnableState.Disable)
				.Select(f => f.Index)
				.Except(_configsExpr.Where(f => f.GWModuleID == gwModuleID).Select(f => f.ExprIndex))
				.ToList();
			List<ushort> nextChannelIDs = _configsMaster.ListChnl
				.Where(f => f.Validity == Modbus.EnableState.Disable)
				.Select(f => f.ChannelID)
				.Except(_configsExpr.Where(f => f.GWModuleID == gwModuleID).Select(f => f.ChannelID))
				.ToList();
			if (nextModuleIDs.Count <= 0) return;
			if (nextChannelIDs.Count <= 0) return;

			// 출력을 위한 새 Config 생성
			var nextModuleID = nextModuleIDs.Min();
			var nextChannelID1 = nextChannelIDs.Min();
			InnerDisplayFlow config = new InnerDisplayFlow(nextModuleID, gwModuleID, nextChannelID1, true);
			config.TryLoadFrom(_configsMaster); // ExpressionErrorMessage가 유효하지 않을 수 있으므로 체크합니다
			config.UpdateLinkedChannels(new List<ushort>() { nextChannelID1 });
			config.ExpressionLastText = string.Format("T{0}", nextChannelID1);
			_configsExpr.Add(config);
		}

		/// <summary>
		/// For each checked top row, nullifies the expression's ListExpr entry and every linked
		/// channel config in the snapshot, then removes that expression's rows from the grid list.
		/// Nothing reaches the device until Apply.
		/// </summary>
		private void ubRemoveDevice_Click(object sender, EventArgs e) {
			List<InnerDisplayFlow> exprRemove = _configsExpr.Where(f => f.ExprChecked && f.IsTop()).ToList();
			if (!(exprRemove.Count > 0)) return;
			foreach (var exprCurr in exprRemove) {
				var exprUpdate = _configsMaster.ListExpr.FirstOrDefault(f => f.Index == exprCurr.ExprIndex && f.GWModuleID == exprCurr.GWModuleID);
				if (exprUpdate != null) {
					exprUpdate.Nullify();
				}

				foreach (var id in exprCurr.ListChannelID) {
					var chnlUpdate = _configsMaster.ListChnl.FirstOrDefault(f => f.SubunitID == exprCurr.GWModuleID && f.ChannelID == id);
					if (chnlUpdate != null) {
						chnlUpdate.Nullify();
					}
				}

				var chnlRemove = _configsExpr.Where(f => f.GWModuleID == exprCurr.GWModuleID && f.ExprIndex == exprCurr.ExprIndex).Where(f => exprCurr.ListChannelID.Contains(f.ChannelID)).ToList();
				foreach (var v in chnlRemove) _configsExpr.Remove(v);
			}
		}

		/// <summary>
		/// For each checked expression, takes the lowest channel from 1 to 60 that no row of the
		/// same gateway uses, so channels 1, 2 and 4 in use give 3. Every row of the expression
		/// gets the extended channel list. The new row copies the top row's device ID and is
		/// inserted after the expression's last row, and a gateway with all 60 channels in use is
		/// skipped.
		/// </summary>
		private void ubAddChannel_Click(object sender, EventArgs e) {
			var topLevels = _configsExpr
				.Where(f => f.ExprChecked && f.IsTop())
				.Select(f => new { f.ExprIndex, f.GWModuleID })
				.Distinct()
				.ToList();
			if (!(topLevels.Count > 0)) return;
			
			foreach (var ii in topLevels) {
				var mValues = Enumerable.Range(1, 60)
					.Select(f => (UInt16)f)
					.Except(_configsExpr.Where(f => f.GWModuleID == ii.GWModuleID).Select(f => f.ChannelID))
					.ToList();
				if (!(mValues.Count > 0)) continue;

				var embedded = _configsExpr
					.Select((f, idx) => new { Item = f, Index = idx })
					.Where(f => f.Item.ExprIndex == ii.ExprIndex)
					.ToList();
				if (!(embedded.Count > 0)) continue;

				UInt16 nextChannelID = mValues.Min();
				List<UInt16> delimiters = embedded.Select(f => f.Item.ChannelID).ToList();
				delimiters.Add(nextChannelID);
				foreach (var v in embedded) v.Item.UpdateLinkedChannels(delimiters);
				var wrapped = new InnerDisplayFlow(ii.ExprIndex, ii.GWModuleID, nextChannelID, true);
				wrapped.TryLoadFrom(_configsMaster); // ExpressionErrorMessage가 유효하지 않을 수 있으므로 체크합니다
				wrapped.UpdateLinkedChannels(delimiters);
				var topContainer = embedded.FirstOrDefault(f => f.Item.IsTop());
				if (topContainer != null) wrapped.ModbusDevID = topContainer.Item.ModbusDevID; // 최상단 연계 없으면 0
				_configsExpr.Insert(embedded.Last().Index + 1, wrapped);
			}
		}

		/// <summary>
		/// Groups the checked channel rows by expression. If no row of an expression remains, its
		/// ListExpr entry is nullified; otherwise the remaining rows get the shortened channel
		/// list. The removed channels' configs are nullified and their rows dropped, which raises
		/// RowsRemoved for restyling and recompiling.
		/// </summary>
		private void ubRemoveChannel_Click(object sender, EventArgs e) {
			var itemsPerExprIndex = _configsExpr
				.Where(f => f.ChnlChecked)
				.GroupBy(f => new { f.ExprIndex }, (g, h) => new { g.ExprIndex, Items = h.ToList() })
				.ToList();
			if (!(itemsPerExprIndex.Count > 0)) return;
			foreach (var removeExpr in itemsPerExprIndex) {
				var matched = _configsExpr.Where(f => f.ExprIndex == removeExpr.ExprIndex).ToList();
				var retained = matched.Except(removeExpr.Items).ToList();
				if (retained.Count <= 0) { // [240708] Expression Index가 사용하지 않게 된 경우, ListExpr 및 통신장비도 갱신
					var unwrapped = _configsMaster.ListExpr.FirstOrDefault(f => f.Index == removeExpr.ExprIndex);
					if (unwrapped != null) unwrapped.Nullify();
				} else {
					var delimiters = retained.Select(f => f.ChannelID).ToList();
					foreach (var v in retained) v.UpdateLinkedChannels(delimiters);
				}
				foreach (var v in removeExpr.Items) {
					var update = _configsMaster.ListChnl.FirstOrDefault(f => f.SubunitID == v.GWModuleID && f.ChannelID == v.ChannelID);
					if (update != null) update.Nullify();
					_configsExpr.Remove(v);
				}
			}
		}

		/// <summary>
		/// Opens the volume dialog and applies its per-flow-type choices to every row of that flow
		/// type by setting cell values, so CellValueChanged marks them changed. A null choice
		/// leaves the cells alone, and a flow type that appears twice in the result makes
		/// ToDictionary throw.
		/// </summary>
		private void ubUpdateVolume_Click(object sender, EventArgs e) {
			PanelVolumeApply panel = new PanelVolumeApply();
			Borderless.FormPopupBox form = new Borderless.FormPopupBox() { Ctrl = panel };
			form.StartPosition = FormStartPosition.CenterParent;
			if (form.ShowDialog(this) != DialogResult.Yes || panel.Result == null) return;
			var updateShow = panel.Result.ToDictionary(f => f.FlowType, f => f.VolumeIntegrate);
			var updateFinal = panel.Result.ToDictionary(f => f.FlowType, f => f.VolumeGather);

			foreach (DataGridViewRow row in dvSetup.Rows) {
				InnerDisplayFlow config = row.DataBoundItem as InnerDisplayFlow;
				if (config == null) continue;
				UserExprVolumeType? volShow;
				if (updateShow.TryGetValue(config.FlowType, out volShow) && volShow.HasValue) row.Cells[colVolumeDevice.Index].Value = volShow.Value;
				UserExprVolumeType? volFinal;
				if (updateFinal.TryGetValue(config.FlowType, out volFinal) && volFinal.HasValue) row.Cells[colVolumeFinal.Index].Value = volFinal.Value;
			}
		}

		/// <summary>
		/// Shows the global annotation from the last snapshot, or null before any refresh.
		/// </summary>
		private void ubShowAnnotation_Click(object sender, EventArgs e) {
			var available = _configsMaster == null ? null : _configsMaster.AnnotationGlobal;
			PanelAnnotation panel = new PanelAnnotation() { Source = available };
			Borderless.FormPopupBox form = new Borderless.FormPopupBox() { Ctrl = panel };
			form.StartPosition = FormStartPosition.CenterParent;
			form.ShowDialog(this);
		}

		/// <summary>
		/// Apply runs only after the error check, a warning confirmation and a password check, in
		/// that order.
		/// </summary>
		private void usApply_Click(object sender, EventArgs e) {
			if (HasErrorText(dvSetup)) return;
			if (Util.MessageBox2.ShowWarning() != DialogResult.Yes) return;
			if (Util.UserAuthority.CheckPassword() != DialogResult.OK) return;

			ApplyMany();
		}

		private void usReset_Click(object sender, EventArgs e) {
			RefreshMany();
		}

		/// <summary>
		/// Clear asks for the same confirmation and password as Apply but ignores grid errors.
		/// </summary>
		private void usClear_Click(object sender, EventArgs e) {
			if (Util.MessageBox2.ShowWarning() != DialogResult.Yes) return;
			if (Util.UserAuthority.CheckPassword() != DialogResult.OK) return;

			ClearMany();
		}

		/// <summary>
		/// Removes the control only when its parent is a Panel, then disposes it, inside the same
		/// lock the device calls use.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e) {
			lock (_syncObject) {
				var panel = Parent as Panel;
				if (panel == null) return;
				panel.Controls.Remove(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Base one only changes how stored addresses are shown and parsed, so the two address
		/// columns are redrawn while the stored values stay the same.
		/// </summary>
		private void cbBase1_CheckedChanged(object sender, EventArgs e) {
			var addr = dvSetup.Columns.GetColumn<InnerDisplayFlow>(f => f.RequestAddress);
			if (addr != null) dvSetup.InvalidateColumn(addr.Index);
			var addrHex = dvSetup.Columns.GetColumn<InnerDisplayFlow>(f => f.RequestAddressHex);
			if (addrHex != null) dvSetup.InvalidateColumn(addrHex.Index);
		}

		private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e) {
			// The checkbox directly starts or stops the measurement timer.
			timUpdate.Enabled = cbAutoRefresh.Checked;
		}

		private void timUpdate_Tick(object sender, EventArgs e) {
			RefreshManyMeasurement();
		}
		#endregion
	}
}
