/*
 * Tests the port controls against the bench: refreshing the port list, waking the DASH by pulsing
 * RTS, and reading the meter while the red channel is full or off.
 */
using System.Linq;
using System.Windows.Forms;
using DRIVERS;
using Xunit;

namespace DASH_CALIBRATOR.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void RefreshListsTheBenchPorts()
        {
            using (var form = new Form1())
            {
                form.Show();
                // The bench starts after the form is shown, so its ports appear only if the
                // button1 click reads the port list again.
                using (new Bench())
                {
                    FormAccess.Click(form, "button1");
                    var ports = FormAccess.Get<ComboBox>(form, "cmbPort").Items.Cast<string>().ToArray();
                    Assert.Contains("/dev/ttyUSB0", ports);
                    Assert.Contains("/dev/ttyUSB1", ports);
                }
            }
        }

        [Fact]
        public void WakeUpPulsesRtsAndClosesThePort()
        {
            using (var bench = new Bench())
            using (var form = new Form1())
            {
                form.Show();
                FormAccess.Get<ComboBox>(form, "cmbPort").SelectedItem = "/dev/ttyUSB0";
                FormAccess.Click(form, "txtConnect");
                var off = bench.WaitFor(line => line.StartsWith("DASH RTS off after "));
                Assert.Contains("DASH RTS on", bench.Log);
                // The fifth word of the logged line, the number after "after", must be at least
                // 500; a line "DASH RTS off after 512" gives 512 and passes.
                Assert.True(int.Parse(off.Split(' ')[4]) >= 500, off);
                // Connect toggles: it opens again, and so returns 1, only if WakeUP closed the port.
                Assert.Equal(1, FormAccess.Get<DRIVERMIX>(form, "DriverMix").Connect("/dev/ttyUSB0", 115200));
            }
        }

        [Fact]
        public void ReadMeterShowsTheLightOfTheRedChannel()
        {
            using (var bench = new Bench())
            using (var form = bench.OpenForm())
            {
                var meter = FormAccess.Get<TextBox>(form, "MeterRx");
                FormAccess.Click(form, "BTN_REDFULL");
                FormAccess.Click(form, "ReadMeter");
                // The meter reports 620 with red at full and 0 once red is off, so ReadMeter must
                // show a reading taken after each change.
                Assert.Equal("620", meter.Text);
                FormAccess.Click(form, "BTN_REDOFF");
                FormAccess.Click(form, "ReadMeter");
                Assert.Equal("0", meter.Text);
            }
        }
    }
}
