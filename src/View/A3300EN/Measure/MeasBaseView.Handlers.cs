/*
 * Handles the measurement view's disposal, device reads through an A3300EDevice wrapper, loading
 * shared wiring and aggregation settings into the display, and refreshes. The reset button and the
 * timer tick both call RefreshMany, and the tick is marshalled onto the UI thread when needed.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.Modbus.Shared;

namespace LanvoNix.View.A3300EN.Measure
{
  public partial class MeasBaseView : UserControl, IPollableRtu, ITransformAuthority, IReportee<SharedTypeA3300>
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      if (disposing && (_timer != null)) _timer.Dispose();
      base.Dispose(disposing);
    }
  }

  partial class MeasBaseView
  {
    StuffMeasBase GetLambda(ModbusRtuClient d)
    {
      A3300EDevice device = new A3300EDevice(d);
      return device.GetA3300ENMeasuredBase();
    }

    WiringMode GetWiringMode(ModbusRtuClient d)
    {
      A3300EDevice device = new A3300EDevice(d);
      return device.GetWiringMode();
    }

    void GetSharedA3300Data()
    {
      SharedDataA3300 data = SharedA3300.GetData(_lastDeviceAddress.FirstOrDefault());
      // With no shared data for the address, wiring falls back to 3P4W and aggregation to
      // Aggregation1.
      _wiringMode = data != null ? data.WiringMode : WiringMode.Wiring_3P4W;
      _lastAggr = data != null ? data.Aggregation.Value : AggregationSource.Aggregation1;
      switch (_wiringMode)
      {
        // 3P3W labels line pairs AB/BC/CA, and every other mode labels single phases.
        case WiringMode.Wiring_3P3W:
          uslqWiringMode.Text1 = "AB";
          uslqWiringMode.Text2 = "BC";
          uslqWiringMode.Text3 = "CA";
          break;
        default:
          uslqWiringMode.Text1 = "A";
          uslqWiringMode.Text2 = "B";
          uslqWiringMode.Text3 = "C";
          break;
      }
      utbAggr.Text = _lastAggr.ToSimplifiedDisplayString();
    }

    void UbReset_Click(object sender, System.EventArgs e) => RefreshMany();

    void UbClose_Click(object sender, System.EventArgs e)
    {
      Panel host = this.Parent as Panel;
      if (host == null) return;
      // Removal and disposal run under _syncObject, so they cannot interleave with other code
      // holding that lock.
      lock (_syncObject)
      {
        host.Controls.Remove(this);
        base.Dispose();
      }
    }

    void Timer_Elapsed(object sender, System.EventArgs e)
    {
      // A tick is dropped while _isRunning is set or before the handle exists, because BeginInvoke
      // needs a handle.
      if (_isRunning) return;
      if (!this.IsHandleCreated) return;
      if (this.InvokeRequired) this.BeginInvoke(new Action(RefreshMany));
      else RefreshMany();
    }

    void CbAutoRefresh_CheckedChanged(object sender, System.EventArgs e)
    {
      // Auto refresh and the pAuto controls are never enabled together.
      _timer.Enabled = cbAutoRefresh.Checked;
      pAuto.Enabled = !cbAutoRefresh.Checked;
    }
  }
}
