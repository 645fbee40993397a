/*
 * Builds the WinForms subview control that displays one measurement data object. It switches on
 * the object's ModuleType, creates the matching subview, and hands it the data cast to that
 * module's measurement class together with the device alias. The caller receives the filled
 * control, or null when the module type has no subview.
 */
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.A3700N.Measure;

namespace LanvoNix.View.A3500E.Measure
{
    public static class IMeasSubviewEx
    {
        /// <summary>
        /// A null data throws a NullReferenceException when ModuleType is read. Each `as` cast
        /// depends on ModuleType agreeing with the object's runtime class, because a mismatch
        /// passes null to Apply. The alias is passed through unchanged to every subview.
        /// </summary>
        internal static Control CreateControl(this StuffMeas data, DaldadexType alias)
        {
            switch (data.ModuleType)
            {
                case ModuleType.Main:
                    var main = new MeasMainSubview();
                    main.Apply(data as StuffMeasMain, alias);
                    return main;
                case ModuleType.DIO:
                    var dio = new MeasModuleDIOSubview();
                    dio.Apply(data as StuffMeasDIO, alias);
                    return dio;
                case ModuleType.DI:
                    var di = new MeasModuleDISubview();
                    di.Apply(data as StuffMeasDI, alias);
                    return di;
                case ModuleType.DO:
                    var @do = new MeasModuleDOSubview();
                    @do.Apply(data as StuffMeasDO, alias);
                    return @do;
                case ModuleType.AI:
                    var ai = new MeasModuleAISubview();
                    ai.Apply(data as StuffMeasAI, alias);
                    return ai;
                case ModuleType.AO:
                    var ao = new MeasModuleAOSubview();
                    ao.Apply(data as StuffMeasAO, alias);
                    return ao;
                case ModuleType.A4D2:
                    var a4d2 = new MeasModuleA4D2Subview();
                    a4d2.Apply(data as StuffMeasA4D2, alias);
                    return a4d2;
                case ModuleType.A2D4:
                    var a2d4 = new MeasModuleA2D4Subview();
                    a2d4.Apply(data as StuffMeasA2D4, alias);
                    return a2d4;
                case ModuleType.DC:
                    var dc = new MeasModuleDCSubview();
                    dc.Apply(data as StuffMeasDC, alias);
                    return dc;
                case ModuleType.RTD:
                    var rtd = new MeasModuleRTDSubview();
                    rtd.Apply(data as StuffMeasRTD, alias);
                    return rtd;
                case ModuleType.ELD:
                    var eld = new MeasModuleELDSubview();
                    eld.Apply(data as StuffMeasELD, alias);
                    return eld;
                case ModuleType.TEMP:
                    var temp = new MeasModuleTEMPSubview();
                    temp.Apply(data as StuffMeasTEMP, alias);
                    return temp;
                // Any ModuleType without a case here, including values added to the enum later,
                // produces null, so callers must check the result before adding it to a container.
                default:
                    return null;
            }
        }
    }
}
