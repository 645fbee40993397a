/*
 * Groups one device's setup sections, from measurement through description, into one object so
 * they can be kept and restored together.
 */
using System.Windows;
using System.IO.Ports; //SerialPort and SerialStream

using System.ServiceProcess;
using System.ComponentModel;

using System.Windows.Forms; //Form, OpenFileDialog
using System.Data.SqlClient;
using System.Resources;

using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Diagnostics; //Debugger, Debug



using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.SetupBackup
{
    public class DataUnitBackup
    {
        /// <summary>
        /// StuffUnitMeasurementSetup
        /// </summary>
        public StuffUnitMeasurementSetup Measurement { get; set; }

        /// <summary>
        /// StuffUnitProtectionSetup
        /// </summary>
        public StuffUnitProtectionSetup Protection { get; set; }


        /// <summary>
        /// StuffUnitMotorControlSetup
        /// </summary>
        public StuffUnitMotorControlSetup MotorControl { get; set; }


        /// <summary>
        /// StuffUnitMaintenanceSetup
        /// </summary>
        public StuffUnitMaintenanceSetup Maintenance { get; set; }


        /// <summary>
        /// StuffUnitEnergySetup
        /// </summary>
        public StuffUnitEnergySetup Energy { get; set; }


        /// <summary>
        /// StuffUnitDIOSetup
        /// </summary>
        public StuffUnitDIOSetup DIO { get; set; }


        /// <summary>
        /// StuffUnitUISetupWhole
        /// </summary>
        public StuffUnitUISetupWhole UserInterface { get; set; }


        /// <summary>
        /// StuffUnitDescSetup
        /// </summary>
        public StuffUnitDescSetup Description { get; set; }

        /// <summary>
        /// All eight sections start null, so a backup may hold only some of them. Code that reads a
        /// section must handle null before using it.
        /// </summary>
        public DataUnitBackup()
        {
            this.Measurement = null;
            this.Protection = null;
            this.MotorControl = null;
            this.Maintenance = null;
            this.Energy = null;
            this.DIO = null;
            this.UserInterface = null;
            this.Description = null;
        }
    }
}
