using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace RENTERO.Tests
{
    public class LoggingTests
    {

        /// <summary>The longest run of consecutive samples taken at part throttle.</summary>
        private static int LongestPartThrottleRun(LogPoint[] samples)
        {
            // A sample with tps at or below 40 counts as part throttle. The tps values 30, 35, 50,
            // 20 give runs of 1, 2, 0, 1, so the result is 2.
            int longest = 0, run = 0;
            foreach (LogPoint p in samples) { run = p.tps <= 40 ? run + 1 : 0; longest = System.Math.Max(longest, run); }
            return longest;
        }

        [Fact]
        public void LoggingWotOnlyRecordsThePullAndAShortTail()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                rig.Key(Keys.F1);
                Assert.Equal("RENTERO Starting logging", rig.Form.Text);
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 60, 20000));
                LogPoint[] samples = rig.Samples();
                // At least one sample caught a pull: full throttle, high rpm and boost.
                Assert.Contains(samples, p => p.tps > 40 && p.rpm > 5000 && p.boost > 10);
                // Some part-throttle samples remain around the pulls, but never ten in a row,
                // which is how WOT-only mode differs from logging everything.
                Assert.InRange(LongestPartThrottleRun(samples), 1, 9);
                // Timestamps rise strictly from each sample to the next.
                Assert.True(samples.Zip(samples.Skip(1), (a, b) => b.timestamp > a.timestamp).All(up => up));
                Assert.NotEqual("0", rig.Text("speed"));
            }
        }

        [Fact]
        public void LoggingEverythingRecordsPartThrottleToo()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                // Clicked before connecting to switch WOT-only off, so that part throttle is
                // recorded as well.
                rig.Menu("wOTONLYToolStripMenuItem");
                rig.Connect();
                rig.Menu("startToolStripMenuItem");
                // A part-throttle run longer than any WOT-only tail allows shows that every sample
                // is kept.
                Assert.True(Rig.WaitFor(() => LongestPartThrottleRun(rig.Samples()) > 9, 20000));
            }
        }

        [Fact]
        public void FirmwareMismatchFrameStopsLoggingWithTheError()
        {
            using (var rig = new Rig("--mismatch 2"))
            {
                rig.Open();
                rig.Connect();
                rig.Menu("startToolStripMenuItem");
                Assert.True(Rig.WaitFor(() => rig.Form.Text.Contains("ERROR")));
                Assert.Equal("RENTERO *** ERROR: UPLOAD 26K80 FIRMWARE BEFORE STARTING MOTOR", rig.Form.Text);
                int samples = rig.Get<int>("dataPOS");
                // A sample count that stays the same across a further second shows that logging
                // really stopped.
                Rig.Pump(1000);
                Assert.Equal(samples, rig.Get<int>("dataPOS"));
            }
        }

        [Fact]
        public void FullLogPausesAndCharts()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                rig.Menu("startToolStripMenuItem");
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 2));
                // Jumps the write position to two slots before the 5000-sample end so that the log
                // fills quickly.
                rig.Set("dataPOS", 4998);
                Assert.True(Rig.WaitFor(() => !rig.Get<bool>("ll_logging_active"), 15000));
                // Logging stops with exactly 5000 samples stored and without a failure title.
                Assert.Equal(5000, rig.Get<int>("dataPOS"));
                Assert.DoesNotContain("Failed", rig.Form.Text);
            }
        }

        [Fact]
        public void PauseChartsWotRunsOnACompressedAxis()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                rig.Menu("startToolStripMenuItem");
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 50, 20000));
                rig.Key(Keys.F2);
                LogPoint[] samples = rig.Samples();
                ChartControl chart = rig.Get<ChartControl>("chartControl1");
                // In WOT-only mode the chart holds each WOT sample plus two extra points per run.
                // Runs of 3 and 4 samples give 7 + 2×2 = 11 points.
                int wot = samples.Count(p => p.tps > 40);
                int runs = samples.Where((p, i) => p.tps > 40 && (i + 1 == samples.Length || samples[i + 1].tps <= 40)).Count();
                Assert.Equal(wot + 2 * runs, chart.Series[2].Points.Count);
                // The chart starts at the rpm of the first WOT sample, so part-throttle samples
                // before it are left out.
                Assert.Equal((double)samples.First(p => p.tps > 40).rpm, chart.Series[2].Points[0].Value);
                // F2 also stops logging.
                Assert.False(rig.Get<bool>("ll_logging_active"));
            }
        }

        [Fact]
        public void PauseChartsEverySampleOnTheTimeAxis()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                // With WOT-only switched off, every sample is charted against its timestamp.
                rig.Menu("wOTONLYToolStripMenuItem");
                rig.Connect();
                rig.Menu("startToolStripMenuItem");
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 30, 20000));
                rig.Menu("pauseToolStripMenuItem");
                LogPoint[] samples = rig.Samples();
                Series rpm = rig.Get<ChartControl>("chartControl1").Series[2];
                Assert.Equal(samples.Length, rpm.Points.Count);
                // The last point's argument is the timestamp of the last sample, which shows the
                // time axis is used.
                Assert.Equal(samples.Last().timestamp, rpm.Points[rpm.Points.Count - 1].Argument);
                Assert.Equal((double)samples.Last().rpm, rpm.Points[rpm.Points.Count - 1].Value);
            }
        }

        [Fact]
        public void SelectingTheTabsRefreshesTheirValues()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                TabControl tabs = rig.Get<TabControl>("tab1");
                // Both fields are cleared first, so that only a refresh can fill them again.
                rig.Get<TextBox>("rpm1500").Text = "";
                rig.Get<TextBox>("n1minrpm").Text = "";
                tabs.SelectedTab = rig.Get<TabPage>("page2");
                Assert.True(Rig.WaitFor(() => rig.Text("rpm1500") == "10.6", 5000));
                // Selecting page2 leaves n1minrpm alone; only its own tab refreshes it.
                Assert.Equal("", rig.Text("n1minrpm"));
                tabs.SelectedTab = rig.Get<TabPage>("tabPage2");
                Assert.True(Rig.WaitFor(() => rig.Text("n1minrpm") == "3000", 5000));
            }
        }

        /// <summary>A reply that comes in pieces, as the dongle's attribute values bring it: a
        /// binary block that is not all there yet waits for the rest.</summary>
        [Fact]
        public void BlockThatHasNotAllArrivedWaitsForTheRest()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                // Makes the form treat incoming data as arriving from the BLE dongle.
                rig.Set("bluetooth_port", true);
                // A 37-byte block starting with 'a' and filled with 50, except byte 13, which is
                // 1.
                byte[] timing = Enumerable.Repeat((byte)50, 37).ToArray();
                timing[0] = (byte)'a';
                timing[13] = 1;
                byte[] reply = timing.Concat(System.Text.Encoding.ASCII.GetBytes("ZWB0STANDIN12")).ToArray();
                Action<byte[]> arrive = piece =>
                {
                    rig.Form.ATTClientAttributeValueEvent(null, new Bluegiga.BLE.Events.ATTClient.AttributeValueEventArgs(0, 0, 0, piece));
                    rig.Call("parse_data");
                };
                // The first 43 bytes hold the whole 37-byte block and six bytes of the next reply,
                // so the block is parsed while vin stays empty.
                arrive(reply.Take(43).ToArray());
                Assert.Equal("7.1", rig.Text("rpm1500"));
                Assert.Equal("", rig.Text("vin"));
                // The remaining bytes complete the second reply, and vin is filled without the
                // leading Z.
                arrive(reply.Skip(43).ToArray());
                Assert.Equal("WB0STANDIN12", rig.Text("vin"));
                // Matching counters show that every received byte was consumed.
                Assert.Equal(rig.Get<int>("byte_counter_end"), rig.Get<int>("byte_counter"));
            }
        }

        [Fact]
        public void SettingsReplyThatWrapsTheReceiveRingStillParses()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                // The test waits for the first replies to land and the line to go quiet, so that
                // no reply is half-received when the counters move.
                Assert.True(Rig.WaitFor(() => rig.Text("vin") != ""));
                Rig.Pump(500);
                // Moves both read and end counters to 1990, so the reply to the tab refresh is
                // stored across the ring's end.
                rig.Set("byte_counter", 1990);
                rig.Set("byte_counter_end", 1990);
                rig.Get<TextBox>("rpm1500").Text = "";
                rig.Get<TextBox>("cps7000").Text = "";
                rig.Get<TabControl>("tab1").SelectedTab = rig.Get<TabPage>("page2");
                // Values from the wrapped reply still parse, including cps7000 and rpm1500.
                Assert.True(Rig.WaitFor(() => rig.Text("cps7000") == "16", 5000));
                Assert.Equal("10.6", rig.Text("rpm1500"));
            }
        }
    }
}
