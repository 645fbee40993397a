/*
 * Builds the Windows Forms control that shows one A3700N measurement record. It picks a subview
 * class from the record's ModuleType, passes the record and alias to that subview's Apply, and
 * returns the populated control; module types without a case give null.
 */
using System.Windows.Forms;
    using LanvoNix.Modbus.A3700N.Measure;
    using LanvoNix.View.A3500E.Measure;
        
namespace LanvoNix.View.A3700N.Measure
{
    public static class IMeasSubviewEx
    {
        /// <summary>
        /// Reads data.ModuleType straight away, so a null data throws here. Each case casts data
        /// with "as", so a record whose runtime type does not match its ModuleType reaches Apply as
        /// null.
        /// </summary>
        internal static Control CreateControl( StuffMeas data, Modbus.DaldadexType alias )
        {
            switch( data.ModuleType )
            {
                // Every call builds a new subview, and Apply runs before the return, so the caller
                // never receives an unfilled control.
                case Modbus.A3700N.ModuleType.Main:  { var c = new MeasMainSubview(); c.Apply( data as StuffMeasMain, alias  ); return c; }
                case Modbus.A3700N.ModuleType.DIO:   { var c = new MeasModuleDIOSubview();    c.Apply( data as StuffMeasDIO,  alias ); return c; }
                case Modbus.A3700N.ModuleType.DI:    { var c = new MeasModuleDISubview();     c.Apply( data as StuffMeasDI,   alias ); return c; }
                case Modbus.A3700N.ModuleType.DO:    { var c = new MeasModuleDOSubview();     c.Apply( data as StuffMeasDO,   alias ); return c; }
                case Modbus.A3700N.ModuleType.AI:    { var c = new MeasModuleAISubview();     c.Apply( data as StuffMeasAI,   alias ); return c; }
                case Modbus.A3700N.ModuleType.AO:    { var c = new MeasModuleAOSubview();     c.Apply( data as StuffMeasAO,   alias ); return c; }
                case Modbus.A3700N.ModuleType.A4D2:  { var c = new MeasModuleA4D2Subview();   c.Apply( data as StuffMeasA4D2, alias ); return c; }
                case Modbus.A3700N.ModuleType.A2D4:  { var c = new MeasModuleA2D4Subview();   c.Apply( data as StuffMeasA2D4, alias ); return c; }
                case Modbus.A3700N.ModuleType.DC:    { var c = new MeasModuleDCSubview();     c.Apply( data as StuffMeasDC,   alias ); return c; }
                case Modbus.A3700N.ModuleType.RTD:   { var c = new MeasModuleRTDSubview();    c.Apply( data as StuffMeasRTD,  alias ); return c; }
                case Modbus.A3700N.ModuleType.ELD:   { var c = new MeasModuleELDSubview();    c.Apply( data as StuffMeasELD,  alias ); return c; }
                // TEMP gets the alias passed in, like every
                // other module kind.
                case Modbus.A3700N.ModuleType.TEMP:  { var c = new MeasModuleTEMPSubview();   c.Apply( data as StuffMeasTEMP, alias ); return c; }
            }

            // Module types with no case fall through to here, so callers must check the result for
            // null.
            return null;
        }
    }
}
