/*
 * Event handlers for a measurement view: timer ticks and the reset button both run RefreshMany,
 * the auto-refresh checkbox switches the timer and pAuto in opposite directions, and closing
 * detaches and disposes the control under _syncObject. GetLambda reads no-voltage measurements
 * through an A3300EDevice wrapping the given RTU client.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.Measured;
using System.Timers;

namespace LanvoNix.View.A3300EN.Measure
{
    public partial class MeasNoVolView : UserControl, IPollableRtu, ITransformAuthority
    {
        private StuffMeasNoVol GetLambda(ModbusRtuClient d)
        {
            var a = new A3300EDevice(d);

            return a.GetA3300ENMeasuredNoVol();
        }


        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {

            Panel parrent = Parent as Panel;

            // A control not hosted in a Panel ignores the close request.
            if (parrent == null)
                return;
            lock (_syncObject)
            {

                parrent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Skips a tick while a refresh is running or before a window handle exists, since
        /// BeginInvoke needs one. Calls from a non-UI thread are marshalled onto the UI thread.
        /// </summary>
        private void Timer_Elapsed(object sender, EventArgs e)
        {
            if (_isRunning)
                return;

            if (!IsHandleCreated)
                return;
            if (InvokeRequired)
                BeginInvoke(new Action(RefreshMany));
            else
                RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;


            // pAuto is enabled only while auto-refresh is off.
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }





        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Disposing the timer stops further ticks once the control is gone.
            if (disposing && (_timer != null))
            {
                _timer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
