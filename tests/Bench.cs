using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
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

        /// <summary>Waits for each of these log lines.</summary>
        public void Expect(params string[] lines)
        {
            foreach (var line in lines)
                WaitFor(logged => logged == line);
        }

        /// <summary>
        /// Opens a window connected as the hidden jobs need it: the meter through txtConnect2's Click, the DASH
        /// through a DRIVERMIX's Connect (its port is static, so the form's DriverMix shares it).
        /// </summary>
        public Form1 OpenForm()
        {
            var form = new Form1();
            form.Show();
            FormAccess.Get<ComboBox>(form, "cmbPort2").SelectedItem = "/dev/ttyUSB1";
            FormAccess.Click(form, "txtConnect2");
            new DRIVERMIX().Connect("/dev/ttyUSB0", 115200);
            return form;
        }

        [DllImport("libc")]
        static extern int kill(int pid, int signal);

        public void Dispose()
        {
            foreach (var type in new[] { typeof(DRIVERMIX), typeof(DRIVERMETER) })
            {
                var port = (SerialPort)type.GetField("serialport", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                if (port != null && port.IsOpen)
                    port.Close();
            }
            kill(process.Id, 15);
            process.WaitForExit(5000);
        }
    }
}
