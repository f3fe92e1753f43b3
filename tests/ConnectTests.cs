/*
 * Tests connecting over COM5 and leaving it again. The rigs are one whose argument string sets the
 * module's firmware and VIN, one with no module, one given "silent" and default ones. Each is
 * opened and connected, then checked through the window title, the form's fields and the saved
 * settings. The disconnect and close tests start streaming, end it, and then open COM5 themselves
 * through StreamStopped to see that the module has stopped sending.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace RENTERO.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectFillsSettingsAndLiveFieldsAndSavesThePort()
        {
            // Cleared so the final assertion proves that the connect saved COM5.
            Rig.Settings["comm_port"] = "";
            using (var rig = new Rig("--firmware 10/3//2 --vin WB0TEST00042"))
            {
                rig.Open();
                rig.Connect();
                Assert.True(Rig.WaitFor(() => rig.Text("rpm") != "0" && rig.Text("vin") != ""));
                Assert.Equal("RENTERO Connected", rig.Form.Text);
                Assert.Equal("10.6", rig.Text("rpm1500"));      // 75 counts / 7.045 (TMAP type 1)
                Assert.Equal("18.5", rig.Text("rpm7000"));      // 130 / 7.045
                Assert.Equal("115", rig.Text("fuel2500"));
                Assert.Equal("16", rig.Text("cps7000"));
                Assert.Equal("40", rig.Text("m1pidgain"));
                Assert.Equal("25.6", rig.Text("m1boostlimit")); // 180 / 7.045
                Assert.Equal("10/3//2", rig.Text("JB4firmware"));
                Assert.Equal("WB0TEST00042", rig.Text("vin"));
                Assert.True(rig.Get<CheckBox>("fud_bit0").Checked && rig.Get<CheckBox>("fud_bit2").Checked && !rig.Get<CheckBox>("fud_bit1").Checked);
                Assert.Equal("2000", rig.Text("rpm"));
                Assert.Equal("85", rig.Text("tps"));
                Assert.Equal("COM5", Rig.Settings["comm_port"]);
            }
        }

        [Fact]
        public void ConnectWithNothingBehindThePortReportsNotFound()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                rig.Connect();
                Assert.Equal("RENTERO Failed port not found or busy: COM5", rig.Form.Text);
            }
        }

        [Fact]
        public void ConnectToAPortThatDoesNotAnswerReportsNoCommunication()
        {
            // Unlike the no-module case, something is behind the port but never answers. The title
            // says so, and Port1 is left closed.
            using (var rig = new Rig("silent"))
            {
                rig.Open();
                rig.Connect();
                Assert.Equal("RENTERO Failed to communicate with RENTERO: COM5", rig.Form.Text);
                Assert.False(rig.Get<SerialPort>("Port1").IsOpen);
            }
        }

        /// <summary>B stops the module's stream: once what was on its way is read, the port
        /// goes quiet.</summary>
        private static bool StreamStopped()
        {
            // Opens COM5 itself, so it is called only after the form's port is closed: after the
            // disconnect assertion or after the window closes.
            using (var port = new SerialPort("COM5", 9600))
            {
                port.Open();
                // Polls up to 100 times, 100 ms apart; quiet counts consecutive empty reads and
                // resets on any data. Four empty reads in a row, about 400 ms of silence, mean the
                // stream stopped. Data arriving throughout all 100 polls returns false.
                for (int quiet = 0, i = 0; i < 100; i++)
                {
                    Rig.Pump(100);
                    quiet = port.ReadExisting().Length == 0 ? quiet + 1 : 0;
                    if (quiet == 4) return true;
                }
                return false;
            }
        }

        [Fact]
        public void DisconnectSendsBAndClosesThePort()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                rig.Menu("startToolStripMenuItem");
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 3));
                rig.Menu("disconnectToolStripMenuItem1");
                Assert.False(rig.Get<SerialPort>("Port1").IsOpen);
                Assert.True(StreamStopped());
            }
        }

        [Fact]
        public void ClosingTheWindowSendsB()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                rig.Menu("startToolStripMenuItem");
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 3));
                rig.Form.Close();
                Assert.True(StreamStopped());
            }
        }
    }
}
