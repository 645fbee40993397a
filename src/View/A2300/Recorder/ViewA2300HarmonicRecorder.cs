/*
 * Records harmonic readings from one device into CSV files, one file per subunit. The Record
 * button takes a base path from the save dialog, restarts the stopwatch and starts the one-second
 * timer. Each tick hands GetLambda and a result callback to WatchableExA2300.RefreshManually for
 * the address last given to AssignMany. GetLambda reads the PT harmonics and those of each CT3P
 * subunit. The callback shows the elapsed time and a status line, then StreamWrite writes each
 * unit's data on its own thread. Open streams live in _dictionary, guarded by _syncRecord, and
 * both Stop and handle destruction dispose and clear them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Waveform;
using LanvoNix.Util;

namespace LanvoNix.View.A2300.Recorder
{
    [ToolboxItem(false)]
    public partial class ViewA2300HarmonicRecorder : UserControl, IPollable
    {
        /// <summary>
        /// Subunit key for the PT reading, so PT shares the stream dictionary and file naming with
        /// real subunits; its rows and file suffix use TextPT instead of a two-digit number.
        /// </summary>
        private const ushort UnitPT = 0xFFFF;
        private const string  TextPT = "PT";
        /// <summary>
        /// Counts result callbacks, including ones that write nothing, because the finally block
        /// always increments it.
        /// </summary>
        private int _count;
        /// <summary>
        /// The only address polled; AssignMany compares against it to report whether anything
        /// changed.
        /// </summary>
        private string _lastAddr;
        /// <summary>
        /// Serializes refreshes against ubClose_Click, so the control is not removed and disposed
        /// while a refresh is running.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Guards the stream dictionary so writes never overlap with the dispose-and-clear in Stop
        /// or OnHandleDestroyed.
        /// </summary>
        private object _syncRecord = new object();
        /// <summary>
        /// Save-dialog path; per-unit files insert the bracketed unit text before ".csv". It is
        /// null after Stop.
        /// </summary>
        private string _basePath;
        /// <summary>
        /// An entry for a subunit id means that unit's file is open and its header is already
        /// written.
        /// </summary>
        private ConcurrentDictionary<ushort, FileStream> _dictionary;
        private Stopwatch _stopwatch;
        private bool _isUserDisposable;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public ViewA2300HarmonicRecorder()
        {
            InitializeComponent();

            this.usRecordPath.Text    = string.Empty;
            this.usStartTime.Text     = string.Empty;
            this._dictionary = new ConcurrentDictionary<ushort, FileStream>();
            this._stopwatch  = new Stopwatch();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_dictionary != null)
            {
                lock (_syncRecord)
                {
                    if (_dictionary != null)
                    {
                        foreach (var entry in _dictionary.Values)
                            if (entry != null) entry.Dispose();
                        _dictionary.Clear();
                    }
                }
            }

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns false when the address is unchanged; a null address is stored and shown as empty
        /// text.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (singleAddress == _lastAddr) return false;

            this._lastAddr = singleAddress;
            this.usCurrIPAddr.Text = singleAddress ?? string.Empty;

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
        }

        public void RefreshMany_Inner()
        {
            var SpawnResult = new Action<TimeSpan ,List<List<InnerData>>>((ts, list) =>
            {
                bool isCancelled = false;

                try
                {
                    if (this._stopwatch.IsRunning)
                    {
                        var elapsed = this._stopwatch.Elapsed;
                        // For example, 1 day 2 h 3 min 4 s shows as "1.2:03:04", while 5 min 9 s
                        // shows as "0:05:09".
                        this.usStartTime.Text = elapsed.ToString(elapsed.TotalDays >= 1 ? @"d\.h\:mm\:ss" : @"h\:mm\:ss");
                    }

                    // A null first item marks a failed read: the count still rises, but the status
                    // line keeps its old text.
                    if (list.Count <= 0) return;

                    // Only the first result is used, matching the single-address list passed
                    // below.
                    var item = list.ElementAtOrDefault(0);
                    if (item == null)
                    {
                        isCancelled = true;
                        return;
                    }

                    StreamWrite(item);
                }
                finally
                {
                    this._count++;
                    if (!isCancelled)
                        this.usBottom.Text = string.Format("Record | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now ,ts.TotalMilliseconds);
                }
            });

            var ipList = new List<string>() { _lastAddr };

            lock (_syncObject)
                WatchableExA2300.RefreshManually<List<InnerData>>(ipList, GetLambda, SpawnResult, true);
        }

        private void StreamWrite(List<InnerData> data)
        {
            lock (_syncRecord)
            {
                var threads = new List<Thread>();

                foreach (var entry in data)
                {
                    // Each unit is written on its own thread; the joins below keep the lock held
                    // until every write ends, so Stop cannot dispose a stream mid-write.
                    var thread = new Thread(new ParameterizedThreadStart(obj => StreamWrite_Inner(obj as InnerData)));
                    threads.Add(thread);

                    thread.Start(entry);
                }

                foreach (var thread in threads) thread.Join();
            }
        }

        private void StreamWrite_Inner(InnerData ii)
        {
            if (ii == null || ii.Data == null) return;
            
            // PT columns cover harmonics 0..40 and subunit columns 0..31, so a PT line has 2 +
            // 3×41 = 125 fields and a subunit line has 2 + 3×32 = 98.
            var order = ((ii.SubunitID == UnitPT)? 40: 31);
            // Subunit 3 gives "03", so base path "C:\data\log.csv" yields "C:\data\log[03].csv".
            var text  = ((ii.SubunitID == UnitPT)? TextPT : ii.SubunitID.ToString("D2"));

            // Data Key에 대한 FileStream 존재 여부 판단
            FileStream cs;
            _dictionary.TryGetValue(ii.SubunitID, out cs);

            // Header를 사용하지 않았을 경우
            if (cs == null)
            {
                var dirPath  = Path.GetDirectoryName(_basePath) ?? string.Empty;
                var fileName = Path.GetFileNameWithoutExtension(_basePath);
                var fullPath = Path.Combine(dirPath, string.Format("{0}[{1}].csv", fileName, text));
                // Append keeps a file left by an earlier recording and adds this one after it. If the
                // open fails, Try yields an invalid result and this unit writes nothing this tick; the
                // open is retried on every later tick.
                var result = AResult.Try(() => new FileStream(fullPath, FileMode.Append, FileAccess.Write, FileShare.Read), false);
                if(!result.IsValid || result.Data == null) return;

                // 스트림 할당
                // 실제로 구현하다 보면 이런 일이 없겠지만, 이렇게 하면 반드시 파일을 딱 하나만 생성함이 보장됨.
                cs = result.Data;
                // If another entry already exists for this id, this call returns without writing
                // anything.
                if (!_dictionary.TryAdd(ii.SubunitID, cs)) return;

                // 헤더 작성
                var stream = new StreamWriter(cs, Encoding.UTF8);
                // The first sample for a unit produces only the header line; data rows begin on
                // that unit's next tick.
                stream.WriteLine(MakeHeader(order));
                stream.Flush();
            }
            else
            {
                // 내용 작성
                var streamForRow = new StreamWriter(cs, Encoding.UTF8);
                  streamForRow.WriteLine(MakeRow(ii, order));
                  streamForRow.Flush();
            }
        }

        /// <summary>
        /// Builds LocalTime, SubunitID, then A/B/C triples per order; order 31 runs from
        /// A[00],B[00],C[00] through C[31].
        /// </summary>
        private string MakeHeader(int order)
        {
            var HeadList = new List<object>();
            HeadList.Add("LocalTime");
            HeadList.Add("SubunitID");

            for (int i = 0; i <= order; i++)
            {
                HeadList.Add(string.Format("A[{0:D2}]", i));
                HeadList.Add(string.Format("B[{0:D2}]", i));
                HeadList.Add(string.Format("C[{0:D2}]", i));
            }

            return string.Join(",", HeadList);
        }

        private string MakeRow(InnerData ii, int order)
        {
            var rows = new List<object>();
            // The timestamp is wrapped in single quotes with millisecond precision.
            rows.Add(string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", ii.TimeStamp));
            rows.Add(ii.SubunitID == UnitPT ? TextPT : ii.SubunitID.ToString("D2"));

            for (int i = 0; i <= order; i++)
            {
                // When a phase array is shorter than order+1, ElementAtOrDefault fills the missing
                // cells with the element type's default.
                rows.Add(ii.Data.PhaseA_Harmonics.ElementAtOrDefault(i));
                rows.Add(ii.Data.PhaseB_Harmonics.ElementAtOrDefault(i));
                rows.Add(ii.Data.PhaseC_Harmonics.ElementAtOrDefault(i));
            }

            return string.Join(",", rows);
        }

        private class InnerData
        {
            #region Argument
            public DateTime TimeStamp{ get; set; }

            public ushort SubunitID { get; set; }

            public HarmonicData Data { get; set; }

            public InnerData(DateTime dt, ushort id, HarmonicData data)
            {
                TimeStamp = dt;
                SubunitID = id;
                Data      = data;
            }
            #endregion
        }


        /// <summary>
        /// Runs against the device client: casts it to A2300Device, reads PT first, then each
        /// subunit whose product type is CT3P, and stamps each reading with its own read time.
        /// </summary>
        private List<InnerData> GetLambda(ModbusTcpClient d)
        {
            var dd = (A2300Device)d;

            // Get Subunit States.
            var info =  dd.GetSubunitStateInfoList();
            var list =  info.Where(l => SubunitTypeTranslater.GetProductType(l.UnitType) == ManagedSubunitType.CT3P).ToList();

            var result = new List<InnerData>();

            // Contact List.
            result.Add(new InnerData(DateTime.Now, UnitPT, dd.GetHarmonicDataPT_Extended()));
            foreach (var subunit in list)
                result.Add(new InnerData(DateTime.Now, subunit.UnitID, dd.GetHarmonicDataSubunit(subunit.UnitID)));

            return result;
        }

        /// <summary>
        /// Closes only when hosted directly in a Panel, removing and disposing itself under the
        /// refresh lock.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = this.Parent as Panel;
                if (panel == null) return;

                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void timUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany_Inner();
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            sfd.Filter = "CSV (Comma delimited)|*.csv";
            // Cancelling the dialog leaves buttons, timer and stopwatch untouched.
            if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            _basePath = sfd.FileName;

            btnRecord.Enabled = false;
            btnRecordStop.Enabled = true;

            usRecordPath.ForeColor = Color.FromArgb(140, 56, 54);
            usStartTime.ForeColor  = Color.FromArgb(140, 56, 54);

            // Shows "[**]" in place of the per-unit suffix, since several files are created.
            usRecordPath.Text = string.Format("{0}[**].csv", Path.GetFileNameWithoutExtension(_basePath));
            usStartTime.Text = string.Empty;
            _stopwatch.Restart();

            this.timUpdate.Start();
        }

        private void btnRecordStop_Click(object sender, EventArgs e)
        {
            usRecordPath.ForeColor = SystemColors.GrayText;
            usStartTime.ForeColor  = SystemColors.GrayText;

            btnRecordStop.Enabled = false;
            btnRecord.Enabled = true;

            // Stopping the timer first means no new tick starts writing once the streams are
            // cleared below.
            this.timUpdate.Stop();
            this._stopwatch.Stop();

            // The directory is captured before _basePath is cleared. With no recording path,
            // GetDirectoryName returns null, so dir becomes empty and Explorer is not opened.
            var dir = Path.GetDirectoryName(_basePath) ?? string.Empty;
            this._basePath = null;

            // remove FileStream
            if (_dictionary != null)
            {
                lock (_syncRecord)
                {
                    if (_dictionary != null)
                    {
                        foreach (var entry in _dictionary.Values)
                            if (entry != null) entry.Dispose();
                        _dictionary.Clear();
                    }
                }
            }

             //Open Explorer.
            if (Directory.Exists(dir))
                Process.Start("explorer.exe", dir);
        }
    }
}
