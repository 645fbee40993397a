using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using LanvoNix.Modbus;

namespace LanvoNix.Tests.Modbus
{
    /// <summary>
    /// Starts the device stand-in (stubs/ModbusSlave, built by tests/run) on free ports of
    /// 127.0.0.1 with the given "register=value" lines, and stops it on Dispose.
    /// </summary>
    public sealed class ModbusSlaveProcess : IDisposable
    {
        private readonly Process _process;
        private readonly string _registers;

        public int TcpPort { get; private set; }
        public int RtuPort { get; private set; }

        public ModbusSlaveProcess(params string[] registers)
            : this(0, registers)
        {
        }

        /// <summary> On the given TCP port (0: a free one), as a device restarted on its port. </summary>
        public ModbusSlaveProcess(int tcpPort, params string[] registers)
        {
            _registers = Path.GetTempFileName();
            File.WriteAllLines(_registers, registers);

            var info = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} --rtu 0 \"{2}\"", FindExe(), tcpPort, _registers))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            _process = Process.Start(info);
            string line = _process.StandardOutput.ReadLine() ?? string.Empty;
            Match m = Regex.Match(line, @"tcp 127\.0\.0\.1:(\d+) rtu 127\.0\.0\.1:(\d+)");
            if (!m.Success)
            {
                Dispose();
                throw new InvalidOperationException("stand-in did not start: " + line);
            }
            TcpPort = int.Parse(m.Groups[1].Value);
            RtuPort = int.Parse(m.Groups[2].Value);
        }

        private static string FindExe()
        {
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string exe = Path.Combine(dir.FullName, "stubs/ModbusSlave/bin/Debug/net48/ModbusSlave.exe");
                if (File.Exists(exe))
                    return exe;
            }
            throw new FileNotFoundException("ModbusSlave.exe (build stubs/ModbusSlave first)");
        }

        /// <summary>
        /// A Modbus TCP client opened on the stand-in's TCP port.
        /// </summary>
        public ModbusTcpClient Connect()
        {
            var client = ModbusTcpClient.Create("127.0.0.1", TcpPort);
            client.Open(2000);
            return client;
        }

        public void Dispose()
        {
            try
            {
                _process.StandardInput.Close();
                if (!_process.WaitForExit(3000))
                    _process.Kill();
            }
            catch (InvalidOperationException)
            {
            }
            _process.Dispose();
            File.Delete(_registers);
        }
    }
}
