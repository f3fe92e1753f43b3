/*
 * Checks the CSV export and load menus. Export writes four settings lines, then LogHeader, then
 * one line per sample; load reads these back into the form's fields, bit checkboxes, samples and
 * chart. The round-trip test snapshots a connected rig's settings, bits and samples before its
 * using block ends. It then loads the same file into a fresh rig without a module and compares the
 * snapshots. Other tests cover an export with no samples, a hand-written long file and an
 * unreadable path.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace RENTERO.Tests
{
    public class CsvTests
    {
        /// <summary>
        /// 37 column names, and every exported sample line must have the same count.
        /// </summary>
        private const string LogHeader = "timestamp,rpm,ecu_psi,target,boost,pedal,iat,fuelen,wgdc,throttle,fp_h,ign_1,avg_ign,calc_torque,trims,dme_bt,meth,fp_l,afr,gear,ff,load,clock,map,afr2,ign_2,ign_3,ign_4,ign_5,ign_6,oilf,waterf,transf,e85,boost2,trims2,mph";

        /// <summary>
        /// Controls whose Text is snapshotted after export and compared after a load into blanked
        /// fields.
        /// </summary>
        private static readonly string[] SettingsFields = {
            "JB4firmware", "JB4interface", "ambientv", "m1lagfix", "meth_trigger", "feed_forward", "meth_safety", "m1methhard",
            "methrange", "n1minpsi", "vin", "virtual_ff_offset", "fuel2500", "fuel6500", "rpm1500", "rpm7000", "m1boostlimit",
            "m1pidgain", "m1throttle", "open_loop", "future_use_a", "boost_limit_1st", "boost_limit_2nd", "boost_limit_3rd",
            "tmap_sensor", "six_cyl_timing", "last_safety", "cps1500", "cps7000", "n1enabled", "n1minrpm", "n1maxrpm",
            "n1ramprate", "n1mingear", "n1minadvance", "n1minafr" };

        private static readonly string[] BitBoxes = { "e85_bit0", "e85_bit3", "e85_bit5", "fud_bit0", "fud_bit1", "fud_bit2" };


        /// <summary>A sample as the CSV carries it, field by field in the header's order.</summary>
        private static string Row(LogPoint p)
        {
            // Fields follow the header's order, so pedal takes tps and throttle takes accel. Each
            // value goes through double and the invariant culture, so values of different field
            // types and cultures compare as plain strings.
            return string.Join("|", new object[] { p.timestamp, p.rpm, p.dmeboost, p.dmetarget, p.boost, p.tps, p.iat, p.fuel, p.pwm,
                p.accel, p.fuelp, p.ignadv, p.avgign, p.afr, p.egt, p.dmebt, p.meth, p.oiltemp, p.afr2, p.gear, p.ffpid, p.cps,
                p.clock, p.map, p.kr_1, p.kr_2, p.kr_3, p.kr_4, p.kr_5, p.kr_6, p.oilf, p.waterf, p.transf, p.e85, p.boost2,
                p.trims2, p.mph }.Select(v => System.Convert.ToDouble(v).ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void ExportThenLoadRoundTripsSettingsAndSamples()
        {
            string path;
            string[] settings, bits, rows;
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Connect();
                rig.Menu("startToolStripMenuItem");
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 30, 20000));
                // Put in the system temp folder with a GUID name, because the file must outlive
                // the first rig so the second can load it. It is deleted after both rigs.
                path = Path.Combine(Path.GetTempPath(), "roundtrip-" + System.Guid.NewGuid().ToString("N") + ".csv");
                rig.Files.Enqueue(path);
                rig.Key(Keys.F7);
                Assert.Equal("RENTERO Export Complete", rig.Form.Text);
                // Snapshots are taken while the exporting rig is still open, for comparison after
                // the load.
                settings = SettingsFields.Select(rig.Text).ToArray();
                bits = BitBoxes.Select(b => b + "=" + rig.Get<CheckBox>(b).Checked).ToArray();
                rows = rig.Samples().Select(Row).ToArray();

                string[] lines = File.ReadAllLines(path);
                // Four settings lines and the header, plus one line per sample.
                Assert.Equal(3 + 2 + rows.Length, lines.Length);
                string[] first = lines[1].Split(',');
                Assert.Equal(new[] { "10/3//2", "8/15/23", "", "2.50" }, first.Take(4));
                Assert.Equal("0_3_ON", first[13]);                      // E85 bits 0 and 3 (9)
                Assert.Equal("0_2_ON", lines[3].Split(',')[8]);         // option bits 0 and 2 (5)
                Assert.Equal(LogHeader, lines[4]);
                string[] firstSample = lines[5].Split(',');
                Assert.Equal(37, firstSample.Length);
                LogPoint p = rig.Samples()[0];
                Assert.Equal(p.rpm.ToString(), firstSample[1]);
                Assert.Equal(p.tps.ToString(), firstSample[5]);          // pedal
                Assert.Equal(p.ignadv.ToString(System.Globalization.CultureInfo.InvariantCulture), firstSample[11]);
                Assert.Equal(p.mph.ToString(), firstSample[36]);
            }
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                // Blanked first so the equality check after loading can pass only if the load
                // wrote each field.
                foreach (string field in SettingsFields) rig.Get<Control>(field).Text = "";
                rig.Files.Enqueue(path);
                rig.Key(Keys.F8);
                Assert.Equal(settings, SettingsFields.Select(rig.Text).ToArray());
                Assert.Equal(bits, BitBoxes.Select(b => b + "=" + rig.Get<CheckBox>(b).Checked).ToArray());
                Assert.Equal(rows, rig.Samples().Select(Row).ToArray());
                Assert.Equal("RENTERO " + path + " Firmware: 10/3//2, FF: 90, OL: 100, Options: 0_2_ON, LS: 2", rig.Form.Text);
                LogPoint[] samples = rig.Samples();
                // Counts runs above tps 40 by their last sample: one above 40 that is final or is
                // followed by a sample at 40 or below. The chart adds two points per run; for
                // example, 300 such samples in 2 runs give 304.
                int runs = samples.Where((s, i) => s.tps > 40 && (i + 1 == samples.Length || samples[i + 1].tps <= 40)).Count();
                Assert.Equal(samples.Count(s => s.tps > 40) + 2 * runs, rig.Get<ChartControl>("chartControl1").Series[2].Points.Count);
            }
            File.Delete(path);
        }

        [Fact]
        public void ExportWithNoSamplesWritesSettingsRowsAndHeader()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                string path = Path.Combine(rig.Dir, "empty.csv");
                rig.Files.Enqueue(path);
                rig.Menu("toCSVToolStripMenuItem");
                string[] lines = File.ReadAllLines(path);
                // With no samples, only the four settings lines and the header are written, and
                // the E85 bits column holds NONE.
                Assert.Equal(5, lines.Length);
                Assert.Equal(LogHeader, lines[4]);
                Assert.Equal("NONE", lines[1].Split(',')[13]);
            }
        }

        [Fact]
        public void LoadKeepsAtMost5000RowsWithZerosForShortRowsAndForwardTime()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                string path = Path.Combine(rig.Dir, "long.csv");
                // Four settings lines and the header, then 5003 sample rows, three more than the
                // 5000 the load keeps.
                var lines = new System.Collections.Generic.List<string> { "Firmware,Interface", "10/3//2,8/15/23", "BoostSafety,PID Gain", "20,30", LogHeader };
                for (int i = 0; i < 5003; i++)
                    lines.Add((i < 2 ? i : (i - 2) * 0.25).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",3000,1.5,2.5,10.2,90,250,5,60,80,1800,8.5,8,118,2,14.5,40,210,11.8,3,50,65,1,2,0.5,0,0,0,0,0,220,190,80");
                File.WriteAllLines(path, lines);
                rig.Files.Enqueue(path);
                rig.Menu("loadToolStripMenuItem");
                LogPoint[] samples = rig.Samples();
                Assert.Equal(5000, samples.Length);
                // Row 2's raw 0 follows row 1's 1 and loads as 2; row 3's raw 0.25 then loads as
                // 2.25.
                Assert.Equal(new[] { 0.0, 1, 2, 2.25, 2.5 }, samples.Take(5).Select(s => s.timestamp));   // a restart moves on by 1, then by its own steps
                Assert.Equal(220, samples[0].oilf);
                Assert.Equal(80, samples[0].transf);
                // Missing trailing columns load as 0.
                Assert.Equal(0, samples[0].e85);
                Assert.Equal(0, samples[0].mph);
                // The 20 under BoostSafety in the fourth line lands in m1boostlimit.
                Assert.Equal("20", rig.Text("m1boostlimit"));
            }
        }

        [Fact]
        public void LoadingAFileThatCannotBeReadReportsInvalid()
        {
            using (var rig = new Rig(module: false))
            {
                rig.Open();
                // A Linux path whose contents cannot be read as ordinary file data, so the load
                // must report the invalid-file title.
                rig.Files.Enqueue("/proc/self/mem");
                rig.Menu("loadToolStripMenuItem");
                Assert.Equal("RENTERO Invalid CSV or file not available.", rig.Form.Text);
            }
        }
    }
}
