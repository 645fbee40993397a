/*
 * Keeps the on-screen fields of a gateway data block setup consistent with its Enable and
 * function-code values. The constructor gives each editable field its value converter and
 * subscribes to changes on Enable and FuncCode. When either changes, the field converters are
 * swapped between the real providers and ConvNotUsed, which shows an empty string, so fields that
 * do not apply appear blank. Enable decides whether any field is shown. The function code then
 * decides which of bit length or data type and endians apply.
 */
using System;
using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// The three identity fields carry no DisplayName and are set display-only in the constructor;
    /// the rest are editable setup values.
    /// </summary>
    public class UnitGwDataBlockSetupWatch : Watchable<StuffUnitGwDataBlockSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ChannelID { get; set; }
        [DisplayName("Enable"        )]  public XObject Enable      { get; set; }
        [DisplayName("Device Address")]  public XObject DeviceAddress{ get; set; }
        [DisplayName("Function Code" )]  public XObject FuncCode    { get; set; }
        [DisplayName("Request Address")] public XObject RequestAddress { get; set; }
        [DisplayName("Bit Length"    )]  public XObject BitLength   { get; set; }
        [DisplayName("Data Type"     )]  public XObject DataType    { get; set; }
        [DisplayName("Endian (Byte)" )]  public XObject EndianForByte { get; set; }
        [DisplayName("Endian (Word)" )]  public XObject EndianForWord { get; set; }

        /// <summary>
        /// Shared blanking converter: every value renders as an empty string, whatever its type.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);

        public static ProviderEnum<EnableState> ConvEnable      = new ProviderEnum<EnableState>(f => f.ToDisplayString());
        /// <summary>
        /// The FitToRange delegate is applied when FuncCode.FitToRange is called in
        /// UpdateEnableState.
        /// </summary>
        public static ProviderEnum<ModuleGwFuncCode> ConvFuncCode = new ProviderEnum<ModuleGwFuncCode>(f => f.ToDisplayString())
        {
            FitToRange = v => v.FitToRange(),
        };

        public static ProviderEnum<ModuleGwDataType> ConvDataType = new ProviderEnum<ModuleGwDataType>(f => string.Format("{0}", f));
        public static ProviderEnum<ModuleGwEndian> ConvEndian = new ProviderEnum<ModuleGwEndian>(f => f.ToDisplayString());

        /// <summary>
        /// The bounds 1 and 247 match the Modbus unicast device address range.
        /// </summary>
        public static ProviderByte ConvDevAddr      = new ProviderByte(1, 247, 1);
        public static ProviderUshortForReqAddr ConvReqAddr  = new ProviderUshortForReqAddr();
        public static ProviderUshort ConvBitLength    = new ProviderUshort(1, 16);

        /// <summary>
        /// The body uses each property without assigning it, so all must already hold objects when
        /// it runs.
        /// </summary>
        public UnitGwDataBlockSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID .DisplayOnly = true;
            ChannelID.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID .ShowComparison = false;
            ChannelID.ShowComparison = false;

            // Every field starts with its full converter; blanking only happens once Enable or
            // FuncCode raises PropertyChanged.
            Enable.Converter = ConvEnable;
            DeviceAddress.Converter = ConvDevAddr;
            FuncCode.Converter = ConvFuncCode;
            RequestAddress.Converter = ConvReqAddr;
            BitLength.Converter = ConvBitLength;
            DataType.Converter = ConvDataType;
            EndianForByte.Converter = ConvEndian;
            EndianForWord.Converter = ConvEndian;

            // Only these two fields drive visibility; edits to other fields cause no converter
            // changes.
            Enable.PropertyChanged += Enable_PropertyChanged;
            FuncCode.PropertyChanged += FuncCode_PropertyChanged;
        }

        private void Enable_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateEnableState();
        }

        private void FuncCode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateFunctionCode();
        }

        /// <summary>
        /// A Parameter that is not an EnableState, including null, counts as not enabled and blanks
        /// all seven setup fields.
        /// </summary>
        private void UpdateEnableState()
        {
            var enable = Enable.Parameter as EnableState?;
            if(enable != EnableState.Enable)
            {
                DeviceAddress.Converter = ConvNotUsed;
                FuncCode.Converter = ConvNotUsed;
                RequestAddress.Converter = ConvNotUsed;
                BitLength.Converter = ConvNotUsed;
                DataType.Converter = ConvNotUsed;
                EndianForByte.Converter = ConvNotUsed;
                EndianForWord.Converter = ConvNotUsed;
            }
            else
            {
                // Only three converters are restored here; BitLength, DataType and both endians
                // keep whatever they had, which is blank if the block was disabled before, until
                // UpdateFunctionCode runs.
                DeviceAddress.Converter = ConvDevAddr;
                FuncCode.Converter = ConvFuncCode;
                RequestAddress.Converter = ConvReqAddr;

                // Converters are restored first so values are clamped against the real ranges and
                // not the blanking converter.
                DeviceAddress.FitToRange();
                RequestAddress.FitToRange();
                FuncCode.FitToRange(true);
            }
        }
        
        private void UpdateFunctionCode()
        {
            var enable = Enable.Parameter as EnableState?;
            // Without this guard a function-code change while disabled would unblank the dependent
            // fields.
            if(enable != EnableState.Enable) return;

            // A Parameter of another type gives null and falls to the default case.
            var fc = FuncCode.Parameter as ModuleGwFuncCode?;
            switch(fc)
            {
                // These two codes use a bit length; data type and endian do not apply.
                case ModuleGwFuncCode.Func01:
                case ModuleGwFuncCode.Func02:
                    BitLength.Converter = ConvBitLength;
                    DataType.Converter = ConvNotUsed;
                    EndianForByte.Converter = ConvNotUsed;
                    EndianForWord.Converter = ConvNotUsed;
                    break;
                    
                // These four codes use data type and both endians instead of bit length.
                case ModuleGwFuncCode.Func03:
                case ModuleGwFuncCode.Func04:
                case ModuleGwFuncCode.Func06:
                case ModuleGwFuncCode.Func16:
                    BitLength.Converter = ConvNotUsed;
                    DataType.Converter = ConvDataType;
                    EndianForByte.Converter = ConvEndian;
                    EndianForWord.Converter = ConvEndian;
                    break;

                // Any other code, or null, blanks all four dependent fields.
                default:
                    BitLength.Converter = ConvNotUsed;
                    DataType.Converter = ConvNotUsed;
                    EndianForByte.Converter = ConvNotUsed;
                    EndianForWord.Converter = ConvNotUsed;
                    break;
            }
        }
    }
}
