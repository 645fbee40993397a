using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// One row of the flow grid: one channel of one expression. The rows of an expression form a
    /// block in the order of ListChannelID; its top row holds the expression's own values
    /// (flow, number, volumes, description, expression), every row its channel's settings.
    /// </summary>
    public class InnerDisplayFlow
    {
        private readonly ConfigGWChannelInterim _chnl;
        private readonly HashSet<string> _changed = new HashSet<string>();

        public bool ExprChecked { get; set; }
        public bool ChnlChecked { get; set; }
        public ushort ExprIndex { get; private set; }
        public ushort GWModuleID { get; private set; }
        public ushort ChannelID { get; private set; }
        /// <summary>
        /// Added on the screen, not yet on the meter.
        /// </summary>
        public bool IsAddedChannel { get; private set; }
        public List<ushort> ListChannelID { get; private set; } = new List<ushort>();

        public UserExprFlowType FlowType { get; set; }
        public ushort UniqueNumber { get; set; }
        public UserExprVolumeType VolumeIntegrate { get; set; }
        public UserExprVolumeType VolumeGather { get; set; }
        public byte[] Description { get; set; }
        public byte[] Expression { get; set; }
        public string ExpressionLastText { get; set; }
        public string ExpressionErrorMessage { get; set; }

        public ushort ModbusDevID { get { return _chnl.DeviceID; } set { _chnl.DeviceID = (byte)value; } }
        public GatewayFuncCode FuncCode { get { return _chnl.FuncCode; } set { _chnl.FuncCode = value; } }
        public uint RequestAddress { get { return _chnl.RequestAddress; } set { _chnl.RequestAddress = value; } }
        /// <summary>
        /// The same address as RequestAddress, for the hex column.
        /// </summary>
        public uint RequestAddressHex { get { return _chnl.RequestAddress; } set { _chnl.RequestAddress = value; } }
        public GatewayDataType? DataType { get { return _chnl.DataType; } set { _chnl.DataType = value; } }
        public GatewayEndianType? EndianType { get { return _chnl.EndianType; } set { _chnl.EndianType = value; } }
        public byte? BitLength { get { return _chnl.BitLength; } set { _chnl.BitLength = value; } }

        /// <summary>
        /// The expression's last result, or null.
        /// </summary>
        public object ResultIntegrate { get; private set; }
        public object ResultGather { get { return _chnl.Result; } }
        public string ResultGatherWithHex { get { return _chnl.ResultWithHex; } }

        public InnerDisplayFlow(InnerPair pair)
            : this(pair.ExprIndex, pair.GWModuleID, pair.ChannelID, false)
        {
        }

        public InnerDisplayFlow(ushort exprIndex, ushort gwModuleID, ushort channelID, bool isAddedChannel)
        {
            ExprIndex = exprIndex;
            GWModuleID = gwModuleID;
            ChannelID = channelID;
            IsAddedChannel = isAddedChannel;
            _chnl = new ConfigGWChannelInterim(new ConfigGWChannel { SubunitID = gwModuleID, ChannelID = channelID });
        }

        public bool IsTop()
        {
            return ListChannelID.Count == 0 || ListChannelID.First() == ChannelID;
        }

        public bool IsBottom()
        {
            return ListChannelID.Count == 0 || ListChannelID.Last() == ChannelID;
        }

        /// <summary>
        /// The channels of this row's expression, top row first.
        /// </summary>
        public void UpdateLinkedChannels(List<ushort> channelIDs)
        {
            ListChannelID = channelIDs.ToList();
        }

        /// <summary>
        /// Takes the expression's values from its slot and the channel's settings from the channel
        /// of this GW module; false when the read holds either not.
        /// </summary>
        public bool TryLoadFrom(InnerConfigFlow data)
        {
            ItemA2300UserExprAlter expr = FindExpr(data);
            ConfigGWChannel chnl = FindChnl(data);
            if (expr == null || chnl == null) return false;

            FlowType = expr.FlowType;
            UniqueNumber = expr.UniqueNumber;
            VolumeIntegrate = expr.VolumeIntegrate;
            VolumeGather = expr.VolumeGather;
            Description = expr.BytesDescription;
            Expression = expr.BytesExpression;

            ConfigGWChannelInterim loaded = new ConfigGWChannelInterim(chnl);
            ModbusDevID = loaded.DeviceID;
            FuncCode = loaded.FuncCode;
            RequestAddress = loaded.RequestAddress;
            DataType = loaded.DataType;
            EndianType = loaded.EndianType;
            BitLength = loaded.BitLength;
            return true;
        }

        /// <summary>
        /// Writes the row back, enabled: the channel's settings into its channel and, from the top
        /// row only, the expression's values into its slot. False when either is not in the read.
        /// </summary>
        public bool TrySaveTo(InnerConfigFlow data)
        {
            ItemA2300UserExprAlter expr = FindExpr(data);
            ConfigGWChannel chnl = FindChnl(data);
            if (expr == null || chnl == null) return false;

            if (IsTop())
            {
                expr.Validity = EnableState.Enable;
                expr.GWModuleID = GWModuleID;
                expr.FlowType = FlowType;
                expr.UniqueNumber = UniqueNumber;
                expr.VolumeIntegrate = VolumeIntegrate;
                expr.VolumeGather = VolumeGather;
                expr.BytesDescription = Description;
                expr.BytesExpression = Expression;
            }

            ConfigGWChannel saved = _chnl.ToConfig();
            chnl.Validity = EnableState.Enable;
            chnl.DeviceID = saved.DeviceID;
            chnl.FuncCode = saved.FuncCode;
            chnl.RequestAddress = saved.RequestAddress;
            chnl.Value = saved.Value;
            return true;
        }

        /// <summary>
        /// Takes the expression's result and the channel's value from the last poll.
        /// </summary>
        public void UpdateMeasurement(InnerConfigFlow data)
        {
            MeasuredUserExpr expr = data.MeasuredExpr == null ? null : data.MeasuredExpr.FirstOrDefault(f => f.Index == ExprIndex);
            ResultIntegrate = expr == null ? null : (object)expr.GetValue();
            _chnl.UpdateMeasurement(data.MeasuredChnl == null ? null : data.MeasuredChnl.FirstOrDefault(f => f.SubunitID == GWModuleID && f.ChannelID == ChannelID));
        }

        public void AppendPropertyChanged(string propertyName)
        {
            _changed.Add(propertyName);
        }

        public bool IsPropertyChanged(string propertyName)
        {
            return _changed.Contains(propertyName);
        }

        private ItemA2300UserExprAlter FindExpr(InnerConfigFlow data)
        {
            return data.ListExpr == null ? null : data.ListExpr.FirstOrDefault(f => f.Index == ExprIndex);
        }

        private ConfigGWChannel FindChnl(InnerConfigFlow data)
        {
            return data.ListChnl == null ? null : data.ListChnl.FirstOrDefault(f => f.SubunitID == GWModuleID && f.ChannelID == ChannelID);
        }
    }
}
