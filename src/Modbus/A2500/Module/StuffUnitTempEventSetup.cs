/*
 * Provides display text and a sensor check for temperature-source selections, plus the settings
 * objects for a temperature module's event rules. StuffUnitTempEventSetupMerged groups a module's
 * events with a module-wide temperature unit. Each StuffUnitTempEventSetup holds one rule's
 * source, trigger function, threshold, delay, DO notification and the two selections A and B.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.Modbus.A2500.Module
{
    #region Util

    public static class ModuleTempSelectionEx
    {
        /// <summary>
        /// MaxMin has no fixed label here: isMax picks "TSEN High", otherwise "TSEN Low". Values
        /// not listed are shown quoted through the enum's ToString.
        /// </summary>
        public static string ToDisplayString(this ModuleTempSelection it, bool isMax)
        {
            switch (it)
            {
                case ModuleTempSelection.Temp: return "TEMP";
                case ModuleTempSelection.Tsen1: return "TSEN 1";
                case ModuleTempSelection.Tsen2: return "TSEN 2";
                case ModuleTempSelection.Tsen3: return "TSEN 3";
                case ModuleTempSelection.Tsen4: return "TSEN 4";
                case ModuleTempSelection.Tsen5: return "TSEN 5";
                case ModuleTempSelection.Tsen6: return "TSEN 6";
                case ModuleTempSelection.MaxMin: return (isMax) ? "TSEN High" : "TSEN Low";
            }
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Same labels as ToDisplayString, except that in event context MaxMin is shown as "DIFF"
        /// instead of high or low.
        /// </summary>
        public static string ToDisplayStringForEvent(this ModuleTempSelection it)
        {
            switch (it)
            {
                case ModuleTempSelection.Temp: return "TEMP";
                case ModuleTempSelection.Tsen1: return "TSEN 1";
                case ModuleTempSelection.Tsen2: return "TSEN 2";
                case ModuleTempSelection.Tsen3: return "TSEN 3";
                case ModuleTempSelection.Tsen4: return "TSEN 4";
                case ModuleTempSelection.Tsen5: return "TSEN 5";
                case ModuleTempSelection.Tsen6: return "TSEN 6";
                case ModuleTempSelection.MaxMin: return "DIFF";
            }
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// True only for the six individual sensors; Temp, MaxMin and any undefined value return
        /// false.
        /// </summary>
        public static bool IsAvailableForTsen(this ModuleTempSelection it)
        {
            switch(it)
            {
                case ModuleTempSelection.Tsen1: return true;
                case ModuleTempSelection.Tsen2: return true;
                case ModuleTempSelection.Tsen3: return true;
                case ModuleTempSelection.Tsen4: return true;
                case ModuleTempSelection.Tsen5: return true;
                case ModuleTempSelection.Tsen6: return true;
            }
            return false;
        }
    }

    #endregion Util

    #region StuffUnitTempEventSetup

    public class StuffUnitTempEventSetup
        : IAddress
    {
        /// <summary>
        /// IPAddress and ModuleID are kept out of XML, so they must be set again after a settings
        /// file is loaded.
        /// </summary>
        [XmlIgnore]
        public string IPAddress { get; set; }

        [XmlIgnore]
        public ushort ModuleID { get; set; }

        [DisplayName("TSEN ID")]
        public ModuleTempSelection ModuleSelection { get; set; }

        [DisplayName("Temperature Unit")]
        public TempUnit ModuleTempUnit { get; set; }

        [DisplayName("Function")]
        public ModuleEventTrigger Function { get; set; }

        /// <summary>
        /// Signed, so thresholds below zero can be stored.
        /// </summary>
        [DisplayName("Threshold")]
        public short Threshold { get; set; }

        [DisplayName("Time Delay [sec]")]
        public ushort TimeDelay { get; set; }

        [DisplayName("DO Notification")]
        public EnableState DOTrigger { get; set; }

        [DisplayName("TSEN ID Selection A")]
        public ModuleTempSelection DiffSelectionA { get; set; }

        [DisplayName("TSEN ID Selection B")]
        public ModuleTempSelection DiffSelectionB { get; set; }
    }

    public class StuffUnitTempEventSetupMerged
    {
        [XmlIgnore]
        [Browsable(false)]
        public ModuleType ModuleType { get { return ModuleType.TEMP; } }

        [XmlIgnore]
        [Browsable(false)]
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }

        /// <summary>
        /// This module-wide unit is separate from each event's ModuleTempUnit, and nothing in this
        /// code keeps the two in step.
        /// </summary>
        public TempUnit TemperatureUnit { get; set; }

        public List<StuffUnitTempEventSetup> Events
            { get; set; } = new List<StuffUnitTempEventSetup>();
    }

    #endregion StuffUnitTempEventSetup
}
