/*
 * Exercises the chart on a recorded log without a module. Record writes 400 samples straight into
 * the form's inDATA array and sets dataPOS. Menus, keys, clicks, typing and a reflected
 * mouse-wheel call then change the chart. Assertions read the XYDiagram's X and Y ranges, the
 * point count of series 2 and which series are visible. The export test checks the JPEG written
 * for F6.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace RENTERO.Tests
{
    public class ChartTests
    {
        /// <summary>A recorded log: 400 samples a quarter apart, two pulls with a lift between.</summary>
        private static void Record(Rig rig)
        {
            LogPoint[] data = rig.Get<LogPoint[]>("inDATA");
            for (int i = 0; i < 400; i++)
            {
                data[i].timestamp = i * 0.25;
                // Each 200-sample block ramps rpm from 2000 to 3990 and holds tps at 90 for its
                // first 150 samples, then at 10. That gives two pulls of 150 samples, with
                // timestamps running from 0 to 399*0.25 = 99.75.
                data[i].rpm = 2000 + 10 * (i % 200);
                data[i].tps = i % 200 < 150 ? 90 : 10;
                data[i].boost = 15;
            }
            rig.Set("dataPOS", 400);
        }

        private static XYDiagram Diagram(Rig rig) { return (XYDiagram)rig.Get<ChartControl>("chartControl1").Diagram; }

        [Fact]
        public void ZoomWotFastSampleSeriesAndScaleChangeTheChart()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                Record(rig);
                ChartControl chart = rig.Get<ChartControl>("chartControl1");
                AxisX x = Diagram(rig).AxisX;

                rig.Menu("wOTONLYToolStripMenuItem");                  // WOT ONLY off: full time axis
                // With WOT ONLY off, series 2 has one point per sample.
                Assert.Equal(400, chart.Series[2].Points.Count);
                rig.Menu("toolStripMenuItem1");
                // The visual range then shows a 0 to 20 window, while the whole range ends at
                // 101.75, past the last timestamp of 99.75.
                Assert.Equal(new[] { 0.0, 20.0, 0.0, 101.75 }, new[] { (double)x.VisualRange.MinValue, (double)x.VisualRange.MaxValue, (double)x.WholeRange.MinValue, (double)x.WholeRange.MaxValue });
                // F4 and F5 set the visual maximum to 50 and 100. The seconds items then set the
                // whole maximum to 150 and the visual maximum to 300 and 5000, none bound by the
                // 99.75 s log.
                rig.Key(Keys.F4);
                Assert.Equal(50.0, x.VisualRange.MaxValue);
                rig.Key(Keys.F5);
                Assert.Equal(100.0, x.VisualRange.MaxValue);
                rig.Menu("secondsToolStripMenuItem4");
                Assert.Equal(150.0, x.WholeRange.MaxValue);
                rig.Menu("secondsToolStripMenuItem2");
                Assert.Equal(300.0, x.VisualRange.MaxValue);
                rig.Menu("secondsToolStripMenuItem3");
                Assert.Equal(5000.0, x.VisualRange.MaxValue);

                // A long log scrolls: the 20 window moves along the whole range.
                rig.Menu("toolStripMenuItem1");
                double scrolledTo = -1;
                chart.Scroll += (s, e) => scrolledTo = e.MinValue;
                // OnMouseWheel is protected on Control, so it is invoked by reflection. A delta of
                // -120 is one notch; it moves the 0 to 20 window by 2, and the Scroll event
                // reports 2 as the new minimum.
                typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120) });
                Assert.Equal(2.0, x.VisualRange.MinValue);
                Assert.Equal(22.0, x.VisualRange.MaxValue);
                Assert.Equal(2.0, scrolledTo);

                rig.Menu("wOTONLYToolStripMenuItem");                  // WOT ONLY on: the two pulls, each closed by two zero points
                // 2 pulls of 150 samples plus 2 points for each of the 2 pulls gives 300 + 4 =
                // 304.
                Assert.Equal(300 + 4, chart.Series[2].Points.Count);
                rig.Menu("fastSampleBoostToolStripMenuItem");
                Assert.True(rig.Get<bool>("ll_boost_sample"));
                // Turning on fast boost sampling sets its flag but leaves the count at 304.
                Assert.Equal(304, chart.Series[2].Points.Count);

                rig.Click("checkButton2");                             // Add: series 0 (boost) hidden, then shown
                Assert.False(chart.Series[0].Visible);
                rig.Click("checkButton2");
                Assert.True(chart.Series[0].Visible);
                rig.Click("label104");
                Assert.True(chart.Series[10].Visible);
                rig.Click("checkButton37");
                Assert.True(chart.Series[3].Visible && chart.Series[33].Visible);
                rig.Click("checkButton36");
                // checkButton36 hides series 3 and 33, and also series 10, which was shown earlier
                // through label104.
                Assert.False(chart.Series[3].Visible || chart.Series[33].Visible || chart.Series[10].Visible);

                rig.Type("boostSCALE", "80");
                Assert.Equal(80.0, Diagram(rig).AxisY.WholeRange.MaxValue);
                Assert.Equal(80.0, Diagram(rig).AxisY.VisualRange.MaxValue);
                rig.Type("boostSCALE", "150");
                // 150 is outside 0 to 100, so the box is reset to 50; the non-numeric value then
                // resets it to 20. Neither rejected value moves the Y maximum off 80.
                Assert.Equal("50", rig.Text("boostSCALE"));
                rig.Type("boostSCALE", "high");
                Assert.Equal("20", rig.Text("boostSCALE"));
                // Pumped before reading rig.Messages, whose two entries match the two rejected
                // values in order.
                Rig.Pump(300);
                Assert.Equal(new[] { "Valid X Scaling Range is 0-100", "Valid X Scaling Range is 20-100" }, rig.Messages);
                Assert.Equal(80.0, Diagram(rig).AxisY.VisualRange.MaxValue);
            }
        }

        [Fact]
        public void ExportToJpgWritesTheChartAsAJpeg()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                Record(rig);
                rig.Menu("wOTONLYToolStripMenuItem");
                string path = Path.Combine(rig.Dir, "chart.jpg");
                rig.Files.Enqueue(path);
                rig.Key(Keys.F6);
                Assert.True(Rig.WaitFor(() => File.Exists(path)));
                Rig.Pump(300);
                byte[] bytes = File.ReadAllBytes(path);
                // Every JPEG stream starts with the FF D8 start-of-image marker.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { bytes[0], bytes[1] });
                using (var image = Image.FromFile(path))
                {
                    ChartControl chart = rig.Get<ChartControl>("chartControl1");
                    Assert.Equal(chart.Size, image.Size);
                    Assert.Equal(ImageFormat(image), System.Drawing.Imaging.ImageFormat.Jpeg.Guid);
                }
            }
        }

        /// <summary>
        /// Returns the decoded image's format GUID, which the test compares with
        /// ImageFormat.Jpeg's.
        /// </summary>
        private static System.Guid ImageFormat(Image image) { return image.RawFormat.Guid; }
    }
}
