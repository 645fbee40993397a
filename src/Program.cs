/*
 * Starts the desktop application. It reads command-line switches to pick one model-specific
 * window, the logging mode and the authority level, or to do a one-shot registry write. It then
 * runs that window and closes the serial and TCP managers once the window closes. Exception
 * handlers are linked before any window exists, so UI-thread errors show a dialog and other
 * unhandled errors are appended to log files when logging is on. Assemblies that normal probing
 * cannot find are looked up among the executable's embedded resources. Arguments that follow a
 * chosen model switch and convert to an address are handed to the window if it supports
 * substitution; otherwise a hidden shortcut menu is attached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix;
using LanvoNix.Main;
using LanvoNix.Modbus;
using LanvoNix.Util;
using LanvoNix.View;
using Microsoft.Win32;

namespace LanvoNix
{
    /// <summary>
    /// Holds the launch switches, the version and title strings, and the process-wide exception and
    /// assembly-load hooks; every member is static.
    /// </summary>
    public static class Program
    {
        #region Fields,Constants

        /// <summary>
        /// Model switches are compared with the lower-cased argument, so they must stay lower case
        /// to ever match; each one selects one form class and one title below.
        /// </summary>
        internal const string A2300 = "-a2300";
        internal const string A2500 = "-a2500";
        internal const string A2700 = "-a2700";
        internal const string A2701 = "-a2701";
        internal const string A3301 = "-a3301";
        internal const string A3302 = "-a3302";
        internal const string A3501 = "-a3501";
        internal const string A3700 = "-a3700";
        internal const string A3701 = "-a3701";
        internal const string Tools = "-tools";

        /// <summary>
        /// These switches change global settings and open no window; -operator instead ends the
        /// program after its registry write.
        /// </summary>
        internal const string Logless = "-logless";
        internal const string LogFile = "-logfile";
        internal const string RunAsDeveloper = "-devlorrotix";
        internal const string WriteRegiOper = "-operator";

        /// <summary>
        /// VersionMain goes to the launcher form; the other versions are built into the window
        /// titles below.
        /// </summary>
        internal const string VersionMain = "1.27";
        internal const string VersionA2300 = "4.2.421";
        internal const string VersionA2500 = "2.3.132";
        internal const string VersionA2700 = "2.7.645";
        internal const string VersionA2701 = "1.0.005";
        internal const string VersionA3301 = "3.2.114";
        internal const string VersionA3302 = "0.0.003";
        internal const string VersionA3501 = "1.0.008";
        internal const string VersionA3700 = "4.2.128";
        internal const string VersionA3701 = "1.2.132";
        internal const string VersionCheckRtu = "1.0.000";

        internal static readonly string TitleA2300 = $"LanvoNix 2300/2350 [{VersionA2300}]";
        internal static readonly string TitleA2500 = $"LanvoNix 2500/2550 [{VersionA2500}]";
        internal static readonly string TitleA2700 = $"LanvoNix 2700/2750 [{VersionA2700}]";
        internal static readonly string TitleA2701 = $"LanvoNix 2700/2750 (H) [{VersionA2701}]";
        internal static readonly string TitleA3301 = $"LanvoNix 3300E [{VersionA3301}]";
        internal static readonly string TitleA3302 = $"LanvoNix 3300EN [{VersionA3302}]";
        internal static readonly string TitleA3501 = $"LanvoNix 3500[E] [{VersionA3501}]";
        internal static readonly string TitleA3700 = $"LanvoNix 3700 (Old) [{VersionA3700}]";
        internal static readonly string TitleA3701 = $"LanvoNix 3700 (TFT-LCD) [{VersionA3701}]";
        internal static readonly string TitleTools = $"Accura Connection Check Tool [{VersionCheckRtu}]";

        #endregion

        [STAThread]
        static void Main(params string[] argv)
        {
            // Must run before any window is created, because the unhandled-exception mode can only
            // be set while no controls exist.
            LinkExceptionHandler();
            // Registered before any form is constructed so embedded dependency assemblies can
            // resolve when the form types first load.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Logging is off by default and only -logfile turns it on; when both switches appear,
            // the later one wins because each simply overwrites this flag.
            UserConstants.Logless = true;
            var l = new List<string>();
            var form = default(Form);

            for (var i = 0; i < argv.Length; i++)
            {
                // Lower-casing makes switches case-insensitive; a null argument stays null,
                // matches no case and is skipped at the checks below.
                var a = argv[i]?.ToLower();

                switch (a)
                {
                    case WriteRegiOper:
                        // The value is the next argument, or empty when -operator is last; the
                        // program returns right after, so no window opens and later arguments are
                        // ignored.
                        var value = argv.ElementAtOrDefault(i + 1) ?? string.Empty;
                        AResult.Try(() => RegistryCore.WriteOperator(value), false);
                        return;
                    case Logless:
                        UserConstants.Logless = true;
                        continue;
                    case LogFile:
                        UserConstants.Logless = false;
                        continue;
                    case RunAsDeveloper:
                        UserAuthority.SetLevel(AuthorityLevel.Developer);
                        continue;

                    case A2300:
                        // Only the first model switch wins; a later one breaks out of the switch
                        // and is then treated like any other argument and tested as an address.
                        if (form != null) break;
                        form = new FormA2300 { Text = TitleA2300 };
                        continue;
                    case A2500:
                        if (form != null) break;
                        form = new FormA2500 { Text = TitleA2500 };
                        continue;
                    case A2700:
                        if (form != null) break;
                        form = new FormA2700 { Text = TitleA2700 };
                        continue;
                    case A2701:
                        if (form != null) break;
                        form = new FormA2700H {Text = TitleA2701};
                        continue;
                    case A3301:
                        if (form != null) break;
                        form = new FormA3300E { Text = TitleA3301 };
                        continue;
                    case A3302:
                        if (form != null) break;
                        form = new FormA3300EN {Text = TitleA3302};
                        continue;
                    case A3501:
                        if (form != null) break;
                        form = new FormA3500E {Text = TitleA3501};
                        continue;
                    case A3700:
                        if (form != null) break;
                        form = new FormA3700 {Text = TitleA3700};
                        continue;
                    case A3701:
                        if (form != null) break;
                        form = new FormA3700N {Text = TitleA3701};
                        continue;
                    case Tools:
                        if (form != null) break;
                        form = new FormDaldadexTools { Text = TitleTools };
                        continue;
                }

                // Non-switch arguments before a model switch are dropped; after one, they are kept
                // only when the conversion to AddressPair gives non-null. For "-a2300 X Y" both X
                // and Y are tested, while for "X -a2300" X is dropped.
                if (form == null) continue;
                if ((AddressPair)a != null) l.Add(a);
            }

            // With no model switch, the general launcher opens, with or without a debugger.
            if (form == null)
                if (!Debugger.IsAttached)
                {
                    form = new FormLanvoNix { TextVersion = VersionMain };
                }
                else
                {
                    form = new FormLanvoNix { TextVersion = VersionMain };
                }

            // Substitution happens only when addresses were collected and the form implements
            // ISubstitutable; addresses collected for any other form are discarded.
            var sub = default(ISubstitutable);
            if (l.Any() && null != (sub = form as ISubstitutable))
            {
                sub.SubstituteAddresses(l);
            }
            else if (!Debugger.IsAttached)
            {
                try
                {
                    // The menu is added only on the non-substitution path and only without a
                    // debugger; any failure is swallowed so the window still opens.
                    form.Controls.Add(CreateMenuStrip());
                }
                catch
                {
                    // ignored
                }
            }

            // Blocks until the main form closes; only then are the shared serial and TCP managers
            // closed, in this order.
            Application.Run(form);
            ManagerSerialPort.Close();
            ManagerTcpClient.Stop();
            ManagerTcpClientWithPort.Stop();
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            var asm = Assembly.GetExecutingAssembly();
            var assemblyPath = args.Name.Split(',').FirstOrDefault();
            var resource = asm.GetManifestResourceNames()
                .Where(s => s.EndsWith($"{assemblyPath}.dll"))
                .FirstOrDefault();

            if (resource == null)
                return null;

            using (var stream = asm.GetManifestResourceStream(resource))
            {
                // Reads the whole resource into memory and loads the assembly from those bytes.
                var data = new BinaryReader(stream).ReadBytes((int) stream.Length);
                return Assembly.Load(data);
            }
        }

        internal static void LinkExceptionHandler()
        {
            Application.ThreadException += Application_ThreadException;
            // CatchException sends exceptions raised on the UI thread to the ThreadException
            // handler; exceptions from other threads reach the AppDomain handler instead.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Cancel is the fallback so that a failed dialog does not trigger the Abort check
            // below.
            var tr = DialogResult.Cancel;
            try
            {
                tr = ShowThreadExceptionDialog("Windows Forms Error", e.Exception);
            }
            catch
            {
                // If the detailed dialog itself throws, a plain message box is shown and the
                // application exits whichever button is pressed.
                try
                {
                    MessageBox.Show("Fatal Windows Forms Error", "Fatal Windows Forms Error",
                        MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand);
                }
                finally
                {
                    Application.Exit();
                }
            }


            // Exits the program when the user clicks Abort.
            if (tr == DialogResult.Abort) Application.Exit();
        }

        /// <summary>
        /// Shared across threads and incremented atomically, so two logs written in the same
        /// instant still get different file names.
        /// </summary>
        internal static long _count;

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // With logging off, nothing is written and no dialog is shown.
            if (UserConstants.Logless) return;
            try
            {
                var dirpath = Path.Combine(Application.StartupPath, "Log", "Program");
                if (!Directory.Exists(dirpath)) Directory.CreateDirectory(dirpath);
                var ex = (Exception)e.ExceptionObject;
                if (ex is AggregateException ae)
                {
                    var sb = new StringBuilder();
                    // Flattening unwraps nested aggregates so every leaf exception is written with
                    // its position, e.g. "InnerExceptions (2/3)".
                    var aex = ae.Flatten();
                    sb.AppendLine(DateTime.Now.ToString("HH:mm:ss.fff"));
                    for (var i = 0; i < aex.InnerExceptions.Count; i++)
                    {
                        var e1 = aex.InnerExceptions[i];
                        sb.AppendLine($"InnerExceptions ({i+1}/{aex.InnerExceptions.Count})");
                        sb.AppendLine(e1.GetType().ToString());
                        sb.AppendLine(e1.Message);
                        sb.AppendLine(e1.StackTrace);
                    }
                    sb.AppendLine();
                    var count = Interlocked.Increment(ref _count);
                    // The name is the OLE Automation date with four decimals, where one step of
                    // 0.0001 day is 8.64 seconds, followed by the counter that keeps names
                    // distinct within that span.
                    var filename = Path.Combine(dirpath, $"{DateTime.Now.ToOADate():f4}.{count}.log");
                    File.AppendAllText(filename, sb.ToString());
                }
                else
                {
                    var sb = new StringBuilder();
                    sb.AppendLine(DateTime.Now.ToString("HH:mm:ss.fff"));
                    sb.AppendLine(ex.GetType().ToString());
                    sb.AppendLine(ex.Message);
                    sb.AppendLine(ex.StackTrace);
                    sb.AppendLine();
                    var count = Interlocked.Increment(ref _count);
                    var filename = Path.Combine(dirpath, $"{DateTime.Now.ToOADate():f4}.{count}.log");
                    File.AppendAllText(filename, sb.ToString());
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // If the log cannot be written, the reason is shown and the application exits.
                    MessageBox.Show("Log cannot be saved due to the following reasons.\r\n" + ex.Message,
                        "Fatal Non-UI Error", MessageBoxButtons.OK);
                }
                finally
                {
                    Application.Exit();
                }
            }
        }

        private static DialogResult ShowThreadExceptionDialog(string caption, Exception e)
        {
            var sb = new StringBuilder();
            sb.AppendLine("An error has occurred. Please contact your system administrator.");
            sb.AppendLine($" ― {e.GetType()}");
            // Taken before the stack trace is appended, so errorMsg holds only the notice and the
            // exception type, while errorSrc holds the full text.
            var errorMsg = sb.ToString();

            var ctx = new StackTrace(e);
            var frames = ctx.GetFrames();
            if (null != frames)
            {
                sb.AppendLine(" ― Stack Trace");
                foreach (var frame in frames)
                    sb.AppendFormat("{0,4}{1}\r\n", "", frame.GetMethod().GetSignature());
            }
            var errorSrc = sb.ToString();

            return MessageBox2.ShowException(errorMsg, caption, errorSrc);
        }
        private static MenuStrip CreateMenuStrip()
        {
            // The item has no text and sits in a hidden strip, so only Ctrl+Shift+T reaches it; it
            // starts a new instance of the same executable, and the using block releases the
            // Process handle at once.
            var item = new ToolStripMenuItem { ShortcutKeys = Keys.Control | Keys.Shift | Keys.T };
            item.Click += (ss, ee) =>
            {
                using (Process.Start(Application.ExecutablePath)) { }
            };
            var result = new MenuStrip { Visible = false };
            result.Items.Add(item);
            return result;
        }
    }
}
