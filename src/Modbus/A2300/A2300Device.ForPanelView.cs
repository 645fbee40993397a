using System;
using System.Linq;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Returns null when the measurement index at register index 43 equals prevIndex, so a poll
        /// can skip frames it has already shown. A null prevIndex never matches, so the first call
        /// always reads.
        /// </summary>
        public MeasuredData GetMeasuredData_ForPanelView(ushort? prevIndex)
        {
            ushort[] buffer = new ushort[91];
            _client.ReadHoldingRegisters(11001, 91, buffer);
            var indexMeasuredData2 = buffer[43];
            if (prevIndex == indexMeasuredData2) return null;
            ushort[] bufferConnection = new ushort[83];
            _client.ReadHoldingRegisters(971, 83, bufferConnection);
            var countPortA = bufferConnection[1];
            var countPortB = bufferConnection[2];

            // The first countPortA IDs are on port A and the rest on port B. An ID that appears
            // more than once is dropped entirely. Those subunits fall back to detail
            // UInt16.MaxValue and port A below.
            var dicUnits = Enumerable.Range(0, countPortA + countPortB)
                .Select(f => new
                {
                    UnitID = bufferConnection[3 + f],
                    UnitType = bufferConnection[43 + f],
                    Port = f < countPortA ? RJ12PortType.A : RJ12PortType.B
                })
                .GroupBy(f => f.UnitID)
                .Where(f => f.Count() == 1)
                .SelectMany(f => f.ToList())
                .ToDictionary(f => f.UnitID, f => new
                {
                    SubunitTypeDetail = f.UnitType,
                    Port = f.Port,
                });
            var data = new MeasuredData();
            var ps = buffer[0];
            var info = new MeasuredDataInfo
            {
                MeasuredDataIndex = indexMeasuredData2,
                StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
                    1000L * 10000 * buffer.ToInt32(85) + 10000L * buffer[87]),
                EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
                    1000L * 10000 * buffer.ToInt32(88) + 10000L * buffer[90]),
                AggregationSelection = (AggregationSelection)ps,
            };
            data.Info = info;
            // An aggregation selection not listed here returns data with Info only: PT stays unset
            // and Subunits stays empty.
            switch (ps)
            {
                case (ushort)AggregationSelection.Phase:
                case (ushort)AggregationSelection.Type:
                case (ushort)AggregationSelection.CT1PType:
                case (ushort)AggregationSelection.CT3PType:
                case (ushort)AggregationSelection.CTCOMBOType:
                case (ushort)AggregationSelection.WaveForm:
                case (ushort)AggregationSelection.VDCType:
                case (ushort)AggregationSelection.IDCType:
                case (ushort)AggregationSelection.DCMType:
                case (ushort)AggregationSelection.SMOKEType:
                case (ushort)AggregationSelection.GASType:
                case (ushort)AggregationSelection.DIType:
                case (ushort)AggregationSelection.DOType:
                case (ushort)AggregationSelection.AOType:
                case (ushort)AggregationSelection.TEMPType:
                case (ushort)AggregationSelection.Event:
                    {
                        ushort[] bufferInfo = new ushort[56];
                        _client.ReadHoldingRegisters(11101, 56, bufferInfo);
                        var protectiveType = MakeDataPT(bufferInfo);
                        protectiveType.Validity = buffer[44] != 0;
                        data.PT = protectiveType;
                        // There are 40 subunit slots of 150 registers each, starting at 11201. For
                        // example, slot 2 starts at 11201 + 300 = 11501. Each type reads only the
                        // length its parser needs.
                        for (ushort index = 0; index < 40; index++)
                        {
                            var subunitTypeDetail = dicUnits.TryGetValue(index, out var v) ? v : new { SubunitTypeDetail = UInt16.MaxValue, Port = RJ12PortType.A };
                            // The per-slot type codes sit at register indexes 45 to 84 of the
                            // header block.
                            var s = (SubunitTypeInfo)buffer[45 + index];
                            switch (s)
                            {
                                case SubunitTypeInfo.CT3P:
                                    {
                                        ushort[] bufferDataCT3P = new ushort[141];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 141, bufferDataCT3P);
                                        var unit = MakeDataCT3P(bufferDataCT3P);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        // Only CT3P, DCM and GW units get the frame Info attached.
                                        unit.Info = info;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.CT1P:
                                case SubunitTypeInfo.CT1P3:
                                    {
                                        ushort[] bufferDataCT1P = new ushort[56];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 56, bufferDataCT1P);
                                        var unit = MakeDataCT1P(bufferDataCT1P);
                                        unit.SubunitID = index;
                                        // CT1P3 slots are read with the CT1P layout and reported
                                        // as CT1P.
                                        unit.SubunitType = SubunitTypeInfo.CT1P;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.VDC:
                                    {
                                        ushort[] bufferDataVDC = new ushort[41];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 41, bufferDataVDC);
                                        var unit = MakeDataVDC(bufferDataVDC);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);

                                    }
                                    break;
                                case SubunitTypeInfo.IDC:
                                    {
                                        ushort[] bufferDataIDC = new ushort[41];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 41, bufferDataIDC);
                                        var unit = MakeDataIDC(bufferDataIDC);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);

                                    }
                                    break;
                                case SubunitTypeInfo.DCM:
                                    {
                                        var bufferDataDCM = _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 137);
                                        var unit = MakeDataDCM(bufferDataDCM);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        unit.Info = info;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.SMOKE:
                                    {
                                        ushort[] bufferDataSMOKE = new ushort[44];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 44, bufferDataSMOKE);
                                        var unit = MakeDataSMOKE(bufferDataSMOKE);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.GAS:
                                    {
                                        ushort[] bufferDataGAS = new ushort[46];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 46, bufferDataGAS);
                                        var unit = MakeDataGAS(bufferDataGAS);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.DI:
                                    {
                                        ushort[] bufferDataDI = new ushort[81];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 81, bufferDataDI);
                                        var unit = MakeDataDI(bufferDataDI);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.DO:
                                    {
                                        ushort[] bufferDataDO = new ushort[33];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 33, bufferDataDO);
                                        var unit = MakeDataDO(bufferDataDO);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.AO:
                                    {
                                        ushort[] bufferDataAO = new ushort[41];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 41, bufferDataAO);
                                        var unit = MakeDataAO(bufferDataAO);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.TEMP:
                                    {
                                        ushort[] bufferDataTEMP = new ushort[9];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 9, bufferDataTEMP);
                                        var unit = MakeDataTEMP(bufferDataTEMP);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.TEMPV2:
                                    {
                                        ushort[] bufferDataTEMPV2 = new ushort[53];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 53, bufferDataTEMPV2);
                                        var unit = MakeDataTEMPV2(bufferDataTEMPV2);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.CT1P3F:
                                    {
                                        ushort[] buffCT1P3F = new ushort[150];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 150, buffCT1P3F);
                                        var unit = MakeDataCT1P3F(buffCT1P3F);
                                        unit.SubunitID = index;
                                        unit.SubunitType = SubunitTypeInfo.CT1P3F;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.CT1P2F:
                                    {
                                        ushort[] buffCT1P2F = new ushort[114];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 114, buffCT1P2F);
                                        var unit = MakeDataCT1P2F(buffCT1P2F);
                                        unit.SubunitID = index;
                                        unit.SubunitType = SubunitTypeInfo.CT1P2F;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                case SubunitTypeInfo.GW:
                                    {
                                        var bufferDataGW = new ushort[140];
                                        _client.ReadHoldingRegisters((ushort)(11201 + 150 * index), 140, bufferDataGW);
                                        var unit = MakeDataGW(bufferDataGW);
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        unit.Info = info;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                                // Empty slots are skipped. Unknown types still get a bare entry,
                                // so the slot stays visible.
                                case SubunitTypeInfo.INVALID:
                                    continue;
                                default:
                                    {
                                        var unit = new MeasuredDataSubunitBase();
                                        unit.SubunitID = index;
                                        unit.SubunitType = s;
                                        unit.SubunitTypeDetail = subunitTypeDetail.SubunitTypeDetail;
                                        unit.Port = subunitTypeDetail.Port;
                                        data.Subunits.Add(unit);
                                    }
                                    break;
                            }
                        }
                    }
                    break;
            }
            return data;
        }
    }
}
