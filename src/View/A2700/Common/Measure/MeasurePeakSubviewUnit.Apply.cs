/*
 * Part of a user control that displays one measured peak record: Apply takes the record's subunit
 * ID and hands the record to the view source, and the Renew methods update the temperature
 * headings or retarget the datetime converters on the view source's labels. The close button
 * disposes the control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus;
using LanvoNix.View.Parsers;
namespace LanvoNix.View.A2700.Common.Measure
{
    public partial class MeasurePeakSubviewUnit : UserControl
    {
        public void Apply(StuffUnitMeasuredPeak data)
        {
            SubunitID = data.SubunitID;
            _viewSource.ApplyChanges(data);
        }

        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Disposing a WinForms control also removes it from its parent's Controls collection,
            // so this takes the subview off screen.
            Dispose();
        }

        public void RenewTemperatureUnit(TemperatureUnit? temperatureUnit)
        {
            // A null unit is compared as the enum's default value, and every value other than
            // C is labelled Fahrenheit.
            var unit = temperatureUnit.GetValueOrDefault() == TemperatureUnit.C ? "C" : "F";
            this.userShapeSplit12.Text = string.Format(FORMAT_TEMPERATURE_MAX, unit);
            this.userShapeSplit14.Text = string.Format(FORMAT_TEMPERATURE_MIN, unit);
        }


        public void RenewTimezoneOffset(ITimeConverter timeConverter)
        {
            //reflection for getting xobject collection without hardcoding
            var xLabels = _viewSource.GetType().GetProperties().Where(f => f.PropertyType == typeof(XObject)).Select(f => f.GetValue(_viewSource, null)).OfType<XObject>().Where(f => f.Converter is ProviderUint2Datetime).ToList();
            // Distinct keeps a converter shared by several labels from being assigned more than
            // once.
            var pu2ds = xLabels.Select(f => f.Converter).OfType<ProviderUint2Datetime>().Distinct().ToList();
            foreach (ProviderUint2Datetime converter in pu2ds)
                converter.TimeConverter = timeConverter;
            // Labels are refreshed only after every converter has the new time converter, so each
            // label redraws with the new offset.
            foreach (XObject x in xLabels)
                x.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the control itself and its child controls after the designer
            // components.
            base.Dispose(disposing);
        }
    }
}
