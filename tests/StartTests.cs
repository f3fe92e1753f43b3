/*
 * These tests open the main form without a module and check its state at start. That covers the
 * title, the chart series count, tab names, the port list and the values taken from saved
 * settings. One test creates and deletes files under /dev to see the port list follow device files
 * as they come and go. Others resize the window and check where the controls end up, query the X11
 * window tree to check stacking order against the menu strip, and close the window from the menu.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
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
            // The settings are saved before the rig opens, so the form must take them from disk at
            // start.
            Rig.Settings["comm_port"] = "COM7";
            Rig.Settings["delayMS"] = 9;
            Rig.Settings.Save();
            // An empty file at a /dev/ttyUSB path is enough for the form to list it as a port.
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
                // The saved COM7 is shown even though no such device file exists.
                Assert.Equal("COM7", ports.Text);
                Assert.Equal("9", rig.Text("maploaddelay"));

                // A port that appears, then goes, shows in the list and leaves it.
                File.WriteAllText("/dev/ttyUSB91", "");
                Assert.True(Rig.WaitFor(() => ports.Items.Contains("/dev/ttyUSB91"), 5000));
                File.Delete("/dev/ttyUSB91");
                Assert.True(Rig.WaitFor(() => !ports.Items.Contains("/dev/ttyUSB91"), 5000));
            }
            // The device file is deleted only after the rig has been disposed.
            File.Delete("/dev/ttyUSB90");
        }

        [Fact]
        public void ResizingScalesEveryControlFromItsDesignSize()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                Control chart = rig.Get<Control>("chartControl1");
                // The chart's width before any resize is the reference for the final assert.
                int width = chart.Width;
                TabPage logging = rig.Get<TabControl>("tab1").TabPages[0];
                foreach (Size size in new[] { new Size(1400, 900), new Size(700, 450) })
                {
                    rig.Form.Size = size;
                    Rig.Pump(100);
                    // The right-most column (the Add buttons) stays at the window's right edge.
                    int right = logging.Controls.Cast<Control>().Max(c => c.Right);
                    // The right edge is mapped from the logging page's coordinates, through screen
                    // coordinates, into the form's client area.
                    right = rig.Form.PointToClient(logging.PointToScreen(new Point(right, 0))).X;
                    // The allowed band is the right tenth of the client width; with a client width
                    // of 700 the edge must lie between 630 and 700.
                    Assert.InRange(right, rig.Form.ClientSize.Width * 9 / 10, rig.Form.ClientSize.Width);
                }
                Assert.True(chart.Width < width);
            }
        }

        /// <summary>
        /// A null display name makes Xlib open the display named by the DISPLAY environment
        /// variable.
        /// </summary>
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        /// <summary>
        /// XQueryTree returns a window's root, parent and an array of its children with their
        /// count.
        /// </summary>
        [DllImport("libX11")] static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

        [Fact]
        public void ControlsInTheMenuRowAreStackedAboveTheMenuStrip()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                // Mono's Handle is a control's client window; the window stacked among its
                // siblings is that window's parent, whose parent is the form's client window.
                IntPtr display = XOpenDisplay(IntPtr.Zero), root, children;
                // Maps a control name to the X window that is stacked among its siblings, which is
                // the parent of the control's Handle.
                Func<string, IntPtr> outer = name =>
                {
                    XQueryTree(display, rig.Get<Control>(name).Handle, out root, out IntPtr parent, out children, out int none);
                    return parent;
                };
                // The parent of checkButton17's stacked window is the form's client window, whose
                // children are then listed.
                XQueryTree(display, outer("checkButton17"), out root, out IntPtr form, out children, out int count);
                XQueryTree(display, form, out root, out IntPtr above, out children, out count);
                var stack = new IntPtr[count];   // bottom-most first
                Marshal.Copy(children, stack, 0, count);
                // A later index in the array means higher in the stack, so every control listed
                // below must come after the menu strip.
                int menu = Array.IndexOf(stack, outer("menuStrip1"));
                Assert.True(menu >= 0);
                foreach (string name in new[] { "label104", "map_select_ss", "map_select2", "checkButton36", "checkButton37", "checkButton17" })
                    Assert.True(Array.IndexOf(stack, outer(name)) > menu, name);
            }
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                rig.Menu("quitToolStripMenuItem");
                // Either outcome counts as closed, since a closed form may be hidden or disposed.
                Assert.True(rig.Form.IsDisposed || !rig.Form.Visible);
            }
        }
    }
}
