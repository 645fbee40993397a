/*
 * Wraps the event-setup settings as observable XObject fields and picks value converters for the
 * over-temperature settings. The delay converter is fixed once in the constructor. The threshold
 * and hysteresis converters are swapped whenever the temperature-unit field raises
 * PropertyChanged, so their ranges follow the chosen unit.
 */
using System.ComponentModel;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.A3700N;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Main
{
    public class MainEventSetupWatch : WatchableSmart<StuffMainEventSetup>
    {
        public XObject FuseFailDetection { get; set; }
        public XObject PhaseOpenDetection { get; set; }
        public XObject BlackoutDetection { get; set; }
        public XObject TemperatureUnit { get; set; }
        public XObject OverTemperatureDetection { get; set; }
        public XObject OverTemperatureThreshold { get; set; }
        public XObject OverTemperatureHysteresis { get; set; }
        public XObject OverTemperatureDelay { get; set; }

        public MainEventSetupWatch()
        {
            // The delay converter does not depend on the temperature unit, so it is set once here.
            OverTemperatureDelay.Converter = new ProviderUshortExponent(0 , 9, 0, 0);
            // Threshold and hysteresis converters are only assigned when this event fires, so they
            // keep any earlier converter until the unit changes.
            TemperatureUnit.PropertyChanged += TemperatureUnit_PropertyChanged;
        }

        private void TemperatureUnit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var xObject = sender as XObject;
            if (xObject == null) return;

            TempUnit temperatureUnit;
            // The parameter is formatted as text and parsed as a TempUnit. If parsing fails, or
            // the unit is neither case below, the converters stay as they were.
            if (!TempUnit.TryParse(string.Format("{0}", xObject.Parameter), out temperatureUnit)) return;
            switch (temperatureUnit)
            {
                case TempUnit.Celsius:
                    OverTemperatureThreshold.Converter = new ProviderSingle(0, 100, 0, 50);
                    OverTemperatureHysteresis.Converter = new ProviderSingle((float)0.1, 20, 1, 2);
                    break;
                case TempUnit.Fahrenheit:
                    // These bounds are the Celsius ones converted to Fahrenheit: 0 becomes 32, 100
                    // becomes 212, and 50 becomes 122.
                    OverTemperatureThreshold.Converter = new ProviderSingle(32, 212, 0, 122);
                    OverTemperatureHysteresis.Converter = new ProviderSingle((float)0.18, 36, 2, (float)3.56);
                    break;
            }
        }
    }
}
