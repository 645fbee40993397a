/*
 * Builds the Windows Forms control that shows an abbreviated measurement view for one module,
 * choosing the control class by the data's ModuleType. Each case creates a new control, passes the
 * data to its Apply after casting it with "as" to the matching StuffMeasAbbr subtype, and returns
 * that control.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    public static class IMeasSubviewAbbrEx
    {
        internal static Control CreateControl(StuffMeasAbbr data)
        {
            switch (data.ModuleType)
            {
                case ModuleType.Main:
                    MeasMainSubviewAbbr mainUc = new MeasMainSubviewAbbr();
                    // If the object's runtime type does not match the module type it reports, "as"
                    // yields null rather than throwing, so Apply receives null; the other cases
                    // behave the same way.
                    mainUc.Apply(data as StuffMeasAbbrMain);
                    return mainUc;
                case ModuleType.DIO:
                    MeasModuleDIOSubviewAbbr dioUc = new MeasModuleDIOSubviewAbbr();
                    dioUc.Apply(data as StuffMeasAbbrDIO);
                    return dioUc;
                case ModuleType.DI:
                    MeasModuleDISubviewAbbr diUc = new MeasModuleDISubviewAbbr();
                    diUc.Apply(data as StuffMeasAbbrDI);
                    return diUc;
                case ModuleType.DO:
                    MeasModuleDOSubviewAbbr doUc = new MeasModuleDOSubviewAbbr();
                    doUc.Apply(data as StuffMeasAbbrDO);
                    return doUc;
                case ModuleType.AI:
                    MeasModuleAISubviewAbbr aiUc = new MeasModuleAISubviewAbbr();
                    aiUc.Apply(data as StuffMeasAbbrAI);
                    return aiUc;
                case ModuleType.AO:
                    MeasModuleAOSubviewAbbr aoUc = new MeasModuleAOSubviewAbbr();
                    aoUc.Apply(data as StuffMeasAbbrAO);
                    return aoUc;
                case ModuleType.DC:
                    MeasModuleDCSubviewAbbr dcUc = new MeasModuleDCSubviewAbbr();
                    dcUc.Apply(data as StuffMeasAbbrDC);
                    return dcUc;
                case ModuleType.RTD:
                    MeasModuleRTDSubviewAbbr rtdUc = new MeasModuleRTDSubviewAbbr();
                    rtdUc.Apply(data as StuffMeasAbbrRTD);
                    return rtdUc;
            }
            // Reached for any ModuleType value without a case above, so callers must expect null
            // here.
            return null;
        }
    }
}
