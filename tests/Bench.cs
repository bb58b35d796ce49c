using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using DRIVERS;
using Xunit;

namespace DASH_CALIBRATOR.Tests
{
    /// <summary>Runs stubs/bench.py (the DASH and meter stand-ins) for one test and keeps its log.</summary>
    sealed class Bench : IDisposable
    {
        readonly Process process;
        readonly List<string> log = new List<string>();

        public Bench(string options = "")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "bench.py")))
                dir = Path.GetDirectoryName(dir);
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "bench.py") + "\" " + options)
            { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            process.BeginOutputReadLine();
            WaitFor(line => line.StartsWith("bench ready"));
        }

        public string[] Log
        {
            get { lock (log) return log.ToArray(); }
        }

        /// <summary>Pumps the window's messages until a log line matches, and returns it.</summary>
        public string WaitFor(Func<string, bool> match, int seconds = 5)
        {
            Assert.True(FormAccess.Pump(() => Log.Any(match), seconds), "bench log:\n" + string.Join("\n", Log));
            return Log.First(match);
        }

        [DllImport("libc")]
        static extern int kill(int pid, int signal);

        public void Dispose()
        {
            foreach (var type in new[] { typeof(DRIVERMIX), typeof(DRIVERMETER) })
            {
                var port = (SerialPort)type.GetField("serialport", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                if (port.IsOpen)
                    port.Close();
            }
            kill(process.Id, 15);
            process.WaitForExit(5000);
        }
    }
}
