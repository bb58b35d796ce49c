/*
 * Exercises the form's calibration, programming and cycle jobs by raising their buttons' Click on
 * a window that Bench opens and connects. Each test then checks the commands the bench logged, the
 * text the form shows and the CSV log file. Jobs run by a timer are awaited by pumping messages
 * until that Timer is disabled. Theory rows pass options to the bench to change what it reports.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRIVERS;
using Xunit;

namespace DASH_CALIBRATOR.Tests
{
    /// <summary>The jobs of the hidden Production, Diagnose and Debug groups, raised as their Click, against the bench.</summary>
    public class JobTests : IDisposable
    {
        // Form1's log path; under Mono a file of this literal name in the working folder.
        const string LogPath = @"C:\temp\DASHLOG.csv";

        // Each test starts and ends without a log file.
        public JobTests()
        {
            File.Delete(LogPath);
        }

        public void Dispose()
        {
            File.Delete(LogPath);
        }

        /// <summary>
        /// True once the named timer has disabled itself, which is how the timer-driven jobs end;
        /// false if that has not happened within the given seconds.
        /// </summary>
        static bool Stops(Form1 form, string timer, int seconds)
        {
            return FormAccess.Pump(() => !FormAccess.Get<System.Windows.Forms.Timer>(form, timer).Enabled, seconds);
        }

        static string Text(Form1 form, string name)
        {
            return FormAccess.Get<Control>(form, name).Text;
        }

        static void Type(Form1 form, string name, string text)
        {
            FormAccess.Get<Control>(form, name).Text = text;
        }

        /// <summary>
        /// Builds the two lines the bench logs for one LED command; the parameters follow the
        /// command's order g, l, b, w, a, r, then intensity, so Led(0,0,0,0,0,100,100) is red at
        /// 100 with intensity 100.
        /// </summary>
        static string[] Led(int g, int l, int b, int w, int a, int r, int intensity)
        {
            return new[] { $"DASH < led -g{g}.0 -l{l}.0 -b{b}.0", $"DASH < led -w{w}.0 -a{a}.0 -r{r}.0 -i{intensity}" };
        }

        [Fact]
        public void RedOnAndAllChannelsLowSendTheirLevels()
        {
            using (var bench = new Bench())
            using (var form = bench.OpenForm())
            {
                FormAccess.Click(form, "BTN_REDFULL");
                bench.Expect(Led(0, 0, 0, 0, 0, 100, 100));
                FormAccess.Click(form, "AllChannelsLow");
                // AllChannelsLow sets every channel to 100 and the intensity to 1, and the meter
                // then reports 37.
                bench.Expect(Led(100, 100, 100, 100, 100, 100, 1));
                FormAccess.Click(form, "ReadMeter");
                Assert.Equal("37", Text(form, "MeterRx"));
            }
        }

        [Fact]
        public void CoefficientIsWrittenReadBackAndReset()
        {
            using (var bench = new Bench())
            using (var form = bench.OpenForm())
            {
                Type(form, "coeff", "42");
                FormAccess.Click(form, "CoeffWrite");
                bench.Expect("DASH < coeff -w42");
                FormAccess.Click(form, "ReadCoefficient");
                Assert.Equal("42", Text(form, "CoeffRead"));
                FormAccess.Click(form, "ResetCoeff");
                bench.Expect("DASH < coeff -w0");
            }
        }

        /// <summary>
        /// With the bench defaults the coefficient climbs to 48, meets the target and is logged;
        /// with --full 601 --gain 0.8 it reaches 101 and ends out of range; with --full 500 the
        /// last write is 0 and it also ends out of range. Only success writes the log file.
        /// </summary>
        [Theory]
        [InlineData("", "SUCCESSFULL !", "DASH < coeff -w48", "COEFF;48")]
        [InlineData("--full 601 --gain 0.8", " ERROR - out of range !! ", "DASH < coeff -w101", null)]
        [InlineData("--full 500", " ERROR - out of range !! ", "DASH < coeff -w0", null)]
        public void CalibrationRaisesTheCoefficientUntilTheTargetIsMet(string options, string result, string lastWrite, string logLine)
        {
            using (var bench = new Bench(options))
            using (var form = bench.OpenForm())
            {
                FormAccess.Click(form, "StartCal");
                // AutoCal steps the calibration; the job is done when it disables itself, which
                // may take up to 60 seconds.
                Assert.True(Stops(form, "AutoCal", 60));
                Assert.Equal(result, Text(form, "DisplayResult"));
                Assert.Equal(lastWrite, bench.Log.Last(line => line.StartsWith("DASH < coeff -w")));
                // Whatever the outcome, the job ends by setting every channel and the intensity to
                // 0.
                bench.Expect(Led(0, 0, 0, 0, 0, 0, 0));
                if (logLine == null)
                    Assert.False(File.Exists(LogPath));
                else
                    Assert.Equal(new[] { "DASH LOG FILE", logLine }, File.ReadAllLines(LogPath));
            }
        }

        [Fact]
        public void SerialIsWrittenLoggedAndReadBack()
        {
            using (var bench = new Bench())
            using (var form = bench.OpenForm())
            {
                // SETSERIAL writes the serial, then reads the coefficient and writes "#152" and
                // "Coeff: 0" to the log file.
                Type(form, "SerialTxt", "152");
                FormAccess.Click(form, "SETSERIAL");
                bench.Expect("DASH < serial -w152", "DASH < coeff -r");
                Assert.Equal(new[] { "DASH LOG FILE", "#152", "Coeff: 0" }, File.ReadAllLines(LogPath));
                FormAccess.Click(form, "BTNReadSerial");
                Assert.Equal("152", Text(form, "TxtBoxReadSerial"));
                // A serial that is not a number reads back as 0.
                Type(form, "SerialTxt", "abc");
                FormAccess.Click(form, "SETSERIAL");
                FormAccess.Click(form, "BTNReadSerial");
                Assert.Equal("0", Text(form, "TxtBoxReadSerial"));
            }
        }

        [Fact]
        public void BatchAndRevisionsAreWrittenAndReadBack()
        {
            using (var bench = new Bench())
            using (var form = bench.OpenForm())
            {
                Type(form, "textbatchSET", "42");
                Type(form, "txtWriteHardRev", "7");
                Type(form, "txtSetBattRev", "3");
                // Each write is clicked before its read, so every read-back shows the value just
                // typed; HWSWlabel shows 101, the value the bench reports.
                foreach (var button in new[] { "btnSetBatch", "btnReadBatch", "SetHardRev", "ReadHardRev", "button4", "button3", "ReadHWSW" })
                    FormAccess.Click(form, button);
                Assert.Equal("42", Text(form, "textBatchRead"));
                Assert.Equal("7", Text(form, "txtReadHardRev"));
                Assert.Equal("3", Text(form, "txtReadBattRev"));
                Assert.Equal("101", Text(form, "HWSWlabel"));
            }
        }

        [Fact]
        public void ReadAllComparesWhatSetAllWrote()
        {
            using (var bench = new Bench())
            using (var form = bench.OpenForm())
            {
                Type(form, "SerialTxt", "152");
                Type(form, "textbatchSET", "12");
                FormAccess.Click(form, "SetAll");
                FormAccess.Click(form, "ReadAll");
                var result = FormAccess.Get<Label>(form, "DisplayResult");
                Assert.Equal(" Read back OK ", result.Text);
                Assert.Equal(Color.Green, result.BackColor);
                // ReadAll compares the device against the current text boxes, so changing the
                // serial without SetAll makes it fail and turn red.
                Type(form, "SerialTxt", "153");
                FormAccess.Click(form, "ReadAll");
                Assert.Equal(" ERROR - Reading back ", result.Text);
                Assert.Equal(Color.Red, result.BackColor);
            }
        }

        [Fact]
        public void ColorCycleLightsOneChannelAtATime()
        {
            using (var bench = new Bench())
            using (var form = bench.OpenForm())
            {
                FormAccess.Click(form, "ColorCycleBtn");
                Assert.True(Stops(form, "Colorcycle", 20));
                // Lights one channel at a time at 100 with intensity 1, in the order a, r, b, g,
                // l, w, then turns everything off.
                var expected = new[]
                {
                    Led(0, 0, 0, 0, 100, 0, 1), Led(0, 0, 0, 0, 0, 100, 1), Led(0, 0, 100, 0, 0, 0, 1),
                    Led(100, 0, 0, 0, 0, 0, 1), Led(0, 100, 0, 0, 0, 0, 1), Led(0, 0, 0, 100, 0, 0, 1), Led(0, 0, 0, 0, 0, 0, 0)
                }.SelectMany(lines => lines);
                // Waiting for the final all-off command first makes sure the whole sequence is in
                // the log before it is compared.
                bench.Expect(Led(0, 0, 0, 0, 0, 0, 0));
                Assert.Equal(expected, bench.Log.Where(line => line.StartsWith("DASH < led")));
            }
        }

        /// <summary>
        /// Six current readings; with each at 165 none is outside the band, while one reading of
        /// 200 among them counts once.
        /// </summary>
        [Theory]
        [InlineData("--full 165", "0")]
        [InlineData("--full 165,165,165,200,165,165", "1")]
        public void CurrentCheckCountsReadingsOutsideTheBand(string options, string count)
        {
            using (var bench = new Bench(options))
            using (var form = bench.OpenForm())
            {
                FormAccess.Click(form, "CurrentCycleBtn");
                Assert.True(Stops(form, "CurrentCycle", 40));
                Assert.Equal(count, Text(form, "OutOfRangeTxt"));
            }
        }

        [Fact]
        public void LibraryCallsThatTheWindowDoesNotMake()
        {
            using (var bench = new Bench())
            {
                var dash = new DRIVERMIX();
                dash.Connect("/dev/ttyUSB0", 115200);
                // Another instance shares the open port and leaves it open.
                new DRIVERMIX();
                dash.Set6Current(10, 20, 30, 40, 50, 60);
                // Set6Current writes each value with one decimal after "*L 1".
                bench.Expect("DASH < *L 1 10.0 20.0 30.0 40.0 50.0 60.0 ");
                dash.SendRequest();
                bench.Expect("DASH > 10 20 30 40 50 60");
                // Gives the bench's reply time to arrive before Read6Current parses it into the
                // six counters.
                Thread.Sleep(300);
                int c1 = 0, c2 = 0, c3 = 0, c4 = 0, c5 = 0, c6 = 0;
                dash.Read6Current(ref c1, ref c2, ref c3, ref c4, ref c5, ref c6);
                Assert.Equal(new[] { 10, 20, 30, 40, 50, 60 }, new[] { c1, c2, c3, c4, c5, c6 });
                dash.SendTempRequest();
                bench.Expect("DASH > OT 25");
                Thread.Sleep(300);
                int temp = 0;
                // The "OT 25" reply to SendTempRequest is read back as 25.
                dash.ReadTemp(ref temp);
                Assert.Equal(25, temp);

                var meter = new DRIVERMETER();
                // The meter is opened at 2400 baud and a second instance is created before its
                // requests, which the bench logs as "*i" and "*OT".
                meter.Connect("/dev/ttyUSB1", 2400);
                new DRIVERMETER();
                meter.SendRequest();
                meter.SendTempRequest();
                bench.Expect("METER < *i", "METER < *OT");
            }
        }
    }
}
