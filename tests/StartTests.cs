using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace RENTERO.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithChartTabsPortsAndSavedSettings()
        {
            Rig.Settings["comm_port"] = "COM7";
            Rig.Settings["delayMS"] = 9;
            Rig.Settings.Save();
            File.WriteAllText("/dev/ttyUSB90", "");
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                Assert.Equal("RENTERO", rig.Form.Text);
                Assert.Equal(36, rig.Get<ChartControl>("chartControl1").Series.Count);
                Assert.Equal(new[] { "Logging", "User Adjustment", "WMI", "Settings" },
                    rig.Get<TabControl>("tab1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                ComboBox ports = rig.Get<ComboBox>("commportB");
                Assert.Contains("/dev/ttyUSB90", ports.Items.Cast<string>());
                Assert.Equal("COM7", ports.Text);
                Assert.Equal("9", rig.Text("maploaddelay"));

                // A port that appears, then goes, shows in the list and leaves it.
                File.WriteAllText("/dev/ttyUSB91", "");
                Assert.True(Rig.WaitFor(() => ports.Items.Contains("/dev/ttyUSB91"), 5000));
                File.Delete("/dev/ttyUSB91");
                Assert.True(Rig.WaitFor(() => !ports.Items.Contains("/dev/ttyUSB91"), 5000));
            }
            File.Delete("/dev/ttyUSB90");
        }

        [Fact]
        public void ResizingScalesEveryControlFromItsDesignSize()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                Control chart = rig.Get<Control>("chartControl1");
                int index = rig.Get<System.Collections.Generic.List<Control>>("cList").IndexOf(chart);
                ControlPoint design = rig.Get<ControlPoint[]>("resizeDATA")[index];
                rig.Form.Size = new Size(1400, 900);
                Rig.Pump(100);
                float wide = rig.Form.Width / 935.0f, high = rig.Form.Height / 607.0f;
                Assert.Equal(new Rectangle((int)(design.x * wide), (int)(design.y * high), (int)(design.width * wide), (int)(design.height * high)), chart.Bounds);
                Assert.True(chart.Width > design.width);
            }
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                rig.Menu("quitToolStripMenuItem");
                Assert.True(rig.Form.IsDisposed || !rig.Form.Visible);
            }
        }
    }
}
