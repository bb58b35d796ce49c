/*
 * Checks the window as it first appears: its title, a DASH port list equal to the system's serial
 * ports, and baud combos preset to 115200 and 2400. The assembly attribute turns off xUnit
 * parallel runs, so tests sharing the bench ports and the log file run one at a time.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DASH_CALIBRATOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void ShownWindowListsThePortsAndTheFixedBaudRates()
        {
            using (var form = new Form1())
            {
                form.Show();
                Assert.Equal("WakeUpDash V1.0", form.Text);
                var ports = FormAccess.Get<ComboBox>(form, "cmbPort").Items;
                Assert.Equal(SerialPort.GetPortNames(), ports.Cast<string>().ToArray());
                Assert.Equal("115200", FormAccess.Get<ComboBox>(form, "cmbBaudrate").SelectedItem);
                Assert.Equal("2400", FormAccess.Get<ComboBox>(form, "cmbBaudrate2").SelectedItem);
            }
        }
    }
}
