/*
 * Captures the live gauge readings into the inDATA sample array and replays them onto
 * chartControl1. It also handles the chart's menu actions, the series toggle buttons, a polling
 * timer and map selection. loadtoarray copies each control's text into inDATA[dataPOS] and
 * advances dataPOS and startTick. chartfromarray stops logging and redraws every stored sample
 * from index 0 up to dataPOS into series 0 to 35, each point keyed by its timestamp. The clear
 * handler resets dataPOS, startTick and the X axis so the next capture starts at zero, and the
 * export handler pauses logging before saving the chart as a JPEG.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;
using System.Timers;
using System.Management;
using System.Drawing.Imaging;
using DevExpress.XtraCharts;
using Bluegiga;

namespace RENTERO
{
    public partial class Form1 : Form
    {

        #region LOG OPS [CLEAR, EXPORT]

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stored samples are not erased here, but resetting the fill count makes the next
            // loadtoarray call overwrite slot 0 and makes chartfromarray ignore everything already
            // stored.
            dataPOS = 0;

            // Series 0 to 35 are emptied, which is the same set of 36 series that chartfromarray
            // fills.
            chartControl1.Series[0].Points.Clear();
            chartControl1.Series[1].Points.Clear();
            chartControl1.Series[2].Points.Clear();
            chartControl1.Series[3].Points.Clear();
            chartControl1.Series[4].Points.Clear();
            chartControl1.Series[5].Points.Clear();
            chartControl1.Series[6].Points.Clear();
            chartControl1.Series[7].Points.Clear();
            chartControl1.Series[8].Points.Clear();
            chartControl1.Series[9].Points.Clear();
            chartControl1.Series[10].Points.Clear();
            chartControl1.Series[11].Points.Clear();
            chartControl1.Series[12].Points.Clear();
            chartControl1.Series[13].Points.Clear();
            chartControl1.Series[14].Points.Clear();
            chartControl1.Series[15].Points.Clear();
            chartControl1.Series[16].Points.Clear();
            chartControl1.Series[17].Points.Clear();
            chartControl1.Series[18].Points.Clear();
            chartControl1.Series[19].Points.Clear();
            chartControl1.Series[20].Points.Clear();
            chartControl1.Series[21].Points.Clear();
            chartControl1.Series[22].Points.Clear();
            chartControl1.Series[23].Points.Clear();
            chartControl1.Series[24].Points.Clear();
            chartControl1.Series[25].Points.Clear();
            chartControl1.Series[26].Points.Clear();
            chartControl1.Series[27].Points.Clear();
            chartControl1.Series[28].Points.Clear();
            chartControl1.Series[29].Points.Clear();
            chartControl1.Series[30].Points.Clear();
            chartControl1.Series[31].Points.Clear();
            chartControl1.Series[32].Points.Clear();
            chartControl1.Series[33].Points.Clear();
            chartControl1.Series[34].Points.Clear();
            chartControl1.Series[35].Points.Clear();

            // Timestamps restart at zero, so the next recorded sample sits at the left edge of the
            // axis, which is reset below to run from 0 to dataRANGE.
            startTick = 0;

            ((XYDiagram)chartControl1.Diagram).AxisX.WholeRange.MinValue = 0;
            ((XYDiagram)chartControl1.Diagram).AxisX.VisualRange.MinValue = 0;
            ((XYDiagram)chartControl1.Diagram).AxisX.WholeRange.MaxValue = dataRANGE;
            ((XYDiagram)chartControl1.Diagram).AxisX.VisualRange.MaxValue = dataRANGE;
        }

        /////////////////////////////////////////////////////////////////////////////////////////////
        //
        //  Export event handler
        //////////////////////////////////////////////////////////////////////////////////////////////
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the image export is caught and only reported as
            // "ERROR" in the status line.
            try
            {
                // When logging is running, it is paused through the same handler as the pause menu
                // item before the dialog opens.
                if (ll_logging_active)
                {
                    pauseToolStripMenuItem_Click(null, null);
                }

                SaveFileDialog saveFD = new SaveFileDialog();
                saveFD.Title = "Picture Export";
                saveFD.Filter = "JPG files (*.jpg)|*.jpg|All files (*.*)|*.*";
                // The default name uses the 24-hour clock, so 14:05 gives a name ending in "_1405".
                saveFD.FileName = DateTime.Now.ToString("MMddyy_HHmm", CultureInfo.InvariantCulture);
                // FilterIndex counts from 1, so 1 selects the JPG entry of the filter.
                saveFD.FilterIndex = 1;
                saveFD.RestoreDirectory = true;
                if (saveFD.ShowDialog() == DialogResult.OK)
                {
                    // The image is always encoded as JPEG, whatever file type is chosen in the
                    // dialog, including the "All files" entry.
                    chartControl1.ExportToImage(saveFD.FileName, ImageFormat.Jpeg);
                }
            }
            catch
            {
                status_update("ERROR");
            }
        }

        #endregion

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {

        }

        #region CHART SETUP

        private void pwm_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Flips the Visible flag of series pos instead of setting it from the sender's checked
        /// state. A check button and its series therefore stay in step only while they start in the
        /// same state and each change passes through here exactly once.
        /// </summary>
        private void addToChart(int pos)
        {
            if (chartControl1.Series[pos].Visible)
            {
                chartControl1.Series[pos].Visible = false;
            }
            else
            {
                chartControl1.Series[pos].Visible = true;
            }
        }
        /// <summary>
        /// The buttons map to series indices out of numeric order, e.g. checkButton2 controls
        /// series 0 and checkButton1 controls series 2. The index passed here, not the button's
        /// number, decides which trace is shown or hidden.
        /// </summary>
        private void checkButton2_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(0);
        }


        private void checkButton4_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(1);
        }

        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(2);
        }

        private void checkButton5_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(3);
        }

        private void checkButton7_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(4);
        }

        private void checkButton3_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(5);
        }
        private void checkButton9_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(6);
        }

        private void checkButton6_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(7);
        }

        private void checkButton8_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(8);
        }

        private void checkButton13_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(9);
        }

        private void checkButton15_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(10);
        }

        private void checkButton14_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(11);
        }

        private void checkButton16_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(12);
        }

        private void checkButton17_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(13);
        }

        private void checkButton18_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(14);
        }

        private void checkButton19_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(15);
        }
        private void checkButton20_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(16);
        }
        private void checkButton21_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(17);
        }
        private void checkButton22_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(18);
        }

        private void checkButton25_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(19);
        }
        private void checkButton26_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(20);
        }
        private void checkButton27_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(21);
        }
        private void checkButton24_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(22);
        }


        #endregion

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Each tick sends "E" through SERout. When the Bluetooth link is up, it also asks for
            // the signal strength on connection handle 0.
            SERout("E");
            // The label shows whatever bt_rssi held before this tick's request is sent; this
            // method never writes bt_rssi itself.
            bt_rssi_display.Text = bt_rssi.ToString();
            if (bluetooth_connected.Equals(true))
            {
                bglib.SendCommand(Port1, bglib.BLECommandConnectionGetRssi(0));
            }
           
        }

        private void map_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Pick" is the idle placeholder: only another entry sends a command, and the handler
            // restores "Pick" afterwards, so any event raised by that reset returns without
            // sending.
            if (map_select2.Text.Equals("Pick")) { }
            else
            {
                // The chosen text must parse as an Int16 (-32768 to 32767). The number goes
                // through WordToAscii, is prefixed with "M", and "$#CJ" is sent after it.
                SERout("M" + WordToAscii((Convert.ToInt16(map_select2.Text, CultureInfo.InvariantCulture))));
                map_select2.Text = "Pick";
                SERout("$#CJ");
            }
        }


        #region CHARTING

        /// <summary>
        /// Stores at most one sample per call from the current text of the gauge controls, and
        /// advances the time base by 0.25 on each call where recording is allowed.
        /// </summary>
        private void loadtoarray()
        {
            try
            {
                // The throttle text is parsed first, so text that is not a whole number sends the
                // whole call to the catch below before any state changes.
                int tps_check = Convert.ToInt16(tps.Text, CultureInfo.InvariantCulture);
                // down_count gates recording. Outside WOT-only mode it is pinned at 10, so every
                // call may record. In WOT-only mode a throttle above 40 reloads it to 10 and each
                // lower reading counts it down: after the last reading above 40, the next nine
                // calls still record and the tenth stops.
                if (ll_wotonly.Equals(false))
                { down_count = 10; }
                else if (tps_check > 40)
                {
                    down_count = 10;
                }

                else if (down_count > 0)
                { down_count--; }
                // startTick only advances while recording is allowed, so stretches outside
                // wide-open throttle leave no gap on the time axis; four recording calls add 1.0.
                if (down_count > 0)
                {
                    startTick = startTick + 0.25;
                }
                
                
                // A sample is stored only when the rpm text differs from the previous call's, or
                // reads "0", or ll_boost_sample is set. This skips repeated readings at a steady
                // non-zero rpm. startTick has still advanced for the skipped calls, so stored
                // timestamps keep their real spacing.
                if ((rpm.Text != lc_lastrpm || rpm.Text == "0" || ll_boost_sample == true) && down_count > 0)
                {
                    // The slot at dataPOS is filled field by field. If any conversion below
                    // throws, dataPOS is not advanced, so the half-written slot is overwritten by
                    // the next stored sample.
                    inDATA[dataPOS].timestamp = startTick;


                    // Every reading is parsed with the invariant culture, so the decimal fields
                    // expect '.' as the decimal point whatever the machine's regional settings.
                    inDATA[dataPOS].rpm = Convert.ToInt16(rpm.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].boost = Convert.ToDecimal(boost.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].tps = Convert.ToInt16(tps.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].iat = Convert.ToInt16(iat.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].fuel = Convert.ToInt16(fuel.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].pwm = Convert.ToInt16(pwm.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].clock = Convert.ToInt16(clock.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].accel = Convert.ToInt16(accel.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].fuelp = Convert.ToDecimal(fuelpressure.Text, CultureInfo.InvariantCulture);
                    // The map number is read from map_select_ss, not from map_select2, which the
                    // map selection handler uses.
                    inDATA[dataPOS].map = Convert.ToInt16(map_select_ss.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].dmeboost = Convert.ToDecimal(dmeboost.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].dmetarget = Convert.ToDecimal(dmetarget.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].ignadv = Convert.ToDecimal(ignadv.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].avgign = Convert.ToDecimal(avgign.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].afr = Convert.ToDecimal(afr.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].egt = Convert.ToDecimal(egt.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].dmebt = Convert.ToDecimal(dmebt.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].meth = Convert.ToInt16(meth.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].oiltemp = Convert.ToInt16(oiltemp.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].afr2 = Convert.ToDecimal(afr2.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].ffpid = Convert.ToInt16(ffpid.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].cps = Convert.ToDecimal(CPS.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].gear = Convert.ToInt16(gear.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].kr_1 = Convert.ToDecimal(kr1.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].kr_2 = Convert.ToDecimal(kr2.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].kr_3 = Convert.ToDecimal(kr3.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].kr_4 = Convert.ToDecimal(kr4.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].kr_5 = Convert.ToDecimal(kr5.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].kr_6 = Convert.ToDecimal(kr6.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].oilf = Convert.ToInt16(oilf.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].waterf = Convert.ToInt16(waterf.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].transf = Convert.ToInt16(transf.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].e85 = Convert.ToInt16(e85.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].boost2 = Convert.ToDecimal(boost2.Text, CultureInfo.InvariantCulture);
                    inDATA[dataPOS].trims2 = Convert.ToDecimal(trims2.Text, CultureInfo.InvariantCulture);
                    // The mph field is read from the speed control.
                    inDATA[dataPOS].mph = Convert.ToInt16(speed.Text, CultureInfo.InvariantCulture);
                    // dataPOS is advanced only after all fields are written. This keeps every slot
                    // below dataPOS complete, which chartfromarray relies on when it plots indices
                    // 0 to dataPOS - 1.
                    dataPOS++;
                    // Only the exact count inDATA.Length triggers the pause, so this stop relies on
                    // dataPOS moving up one at a time.
                    if (dataPOS.Equals(inDATA.Length))
                    { 
                        pauseToolStripMenuItem_Click(null, null);
                    }
                }
                // Updated on every call that gets this far, including calls that stored nothing. A
                // call that threw above leaves the previous rpm text in place, so the next call
                // compares against that older value.
                lc_lastrpm = rpm.Text;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rebuilds the chart from the stored samples and returns how many were plotted. In
        /// WOT-only mode it hands off to chartfromarray_wot and returns 1, whatever that method
        /// plotted.
        /// </summary>
        int chartfromarray(int startPOS)
        {
            if (ll_wotonly)
                {
                    chartfromarray_wot(startPOS);
                    return 1;
                }
            else
            {
                int j = 0;
                double timestamp_last = 0;
                // Logging is switched off and timer t2 is stopped before redrawing, and both stay
                // off when this method returns.
                ll_logging_active = false;
                t2.Enabled = false;

                try
                {

                    // The same 36 series as in the clear handler are emptied, so the replay does
                    // not append to points from an earlier redraw.
                    chartControl1.Series[0].Points.Clear();
                    chartControl1.Series[1].Points.Clear();
                    chartControl1.Series[2].Points.Clear();
                    chartControl1.Series[3].Points.Clear();
                    chartControl1.Series[4].Points.Clear();
                    chartControl1.Series[5].Points.Clear();
                    chartControl1.Series[6].Points.Clear();
                    chartControl1.Series[7].Points.Clear();
                    chartControl1.Series[8].Points.Clear();
                    chartControl1.Series[9].Points.Clear();
                    chartControl1.Series[10].Points.Clear();
                    chartControl1.Series[11].Points.Clear();
                    chartControl1.Series[12].Points.Clear();
                    chartControl1.Series[13].Points.Clear();

                    chartControl1.Series[14].Points.Clear();
                    chartControl1.Series[15].Points.Clear();
                    chartControl1.Series[16].Points.Clear();
                    chartControl1.Series[17].Points.Clear();
                    chartControl1.Series[18].Points.Clear();
                    chartControl1.Series[19].Points.Clear();
                    chartControl1.Series[20].Points.Clear();
                    chartControl1.Series[21].Points.Clear();
                    chartControl1.Series[22].Points.Clear();
                    chartControl1.Series[23].Points.Clear();
                    chartControl1.Series[24].Points.Clear();
                    chartControl1.Series[25].Points.Clear();
                    chartControl1.Series[26].Points.Clear();
                    chartControl1.Series[27].Points.Clear();
                    chartControl1.Series[28].Points.Clear();
                    chartControl1.Series[29].Points.Clear();
                    chartControl1.Series[30].Points.Clear();
                    chartControl1.Series[31].Points.Clear();
                    chartControl1.Series[32].Points.Clear();
                    chartControl1.Series[33].Points.Clear();
                    chartControl1.Series[34].Points.Clear();
                    chartControl1.Series[35].Points.Clear();

                    ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
                    // The adds are wrapped between BeginInit and EndInit on the chart. Each
                    // iteration writes one point to every series at that sample's timestamp.
                    while (j < dataPOS)
                    {
                        timestamp_last = inDATA[j].timestamp;
                        // Values are scaled per series. tps, pwm, fuel, accel, afr, meth, ffpid
                        // and e85 are multiplied by 100, and iat, oiltemp, oilf, waterf, transf
                        // and mph are divided by 10. For example, a tps of 45 plots as 4500.
                        chartControl1.Series[0].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].boost}));
                        chartControl1.Series[1].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)(inDATA[j].tps*100)}));
                        chartControl1.Series[2].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].rpm}));
                        chartControl1.Series[3].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)(inDATA[j].pwm)*100}));
                        chartControl1.Series[4].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)(inDATA[j].fuel)*100}));
                        // Casting to float before dividing keeps the fraction: an iat of 253 plots
                        // as 25.3, whereas integer division would give 25.
                        chartControl1.Series[5].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (float)(inDATA[j].iat)/10}));
                        chartControl1.Series[6].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].dmeboost}));
                        chartControl1.Series[7].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].dmetarget}));
                        chartControl1.Series[8].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].clock}));
                        chartControl1.Series[9].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].accel*100}));
                        chartControl1.Series[10].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].map}));
                        chartControl1.Series[11].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].fuelp}));
                        chartControl1.Series[12].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].ignadv}));
                        chartControl1.Series[13].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].avgign}));
                        chartControl1.Series[14].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].afr*100}));
                        chartControl1.Series[15].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].egt}));
                        chartControl1.Series[16].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].dmebt}));
                        chartControl1.Series[17].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                  (double)inDATA[j].meth*100}));
                        chartControl1.Series[18].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (float)(inDATA[j].oiltemp)/10}));
                        chartControl1.Series[19].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (double)inDATA[j].gear}));
                        chartControl1.Series[20].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].afr2}));
                        chartControl1.Series[21].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (double)inDATA[j].ffpid*100}));
                        // cps is plotted as a float without any scaling.
                        chartControl1.Series[22].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                  (float)inDATA[j].cps}));

                        chartControl1.Series[23].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].kr_1}));
                        chartControl1.Series[24].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (double)inDATA[j].kr_2}));
                        chartControl1.Series[25].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (double)inDATA[j].kr_3}));
                        chartControl1.Series[26].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].kr_4}));
                        chartControl1.Series[27].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                    (double)inDATA[j].kr_5}));
                        chartControl1.Series[28].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (double)inDATA[j].kr_6}));
                        chartControl1.Series[29].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (float)inDATA[j].oilf/10}));
                        chartControl1.Series[30].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                  (float)inDATA[j].waterf/10}));
                        chartControl1.Series[31].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (float)inDATA[j].transf/10}));
                        chartControl1.Series[32].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                  (double)inDATA[j].e85*100}));
                        chartControl1.Series[33].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (double)inDATA[j].trims2}));
                        chartControl1.Series[34].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (double)inDATA[j].boost2}));
                        chartControl1.Series[35].Points.Add(new SeriesPoint(timestamp_last, new object[] {
                   (float)inDATA[j].mph/10}));



                        // Once a sample lies within 2 of dataRANGE, the whole range grows to 2
                        // past it so later points fit, while the visible window stays at 0 to
                        // dataRANGE. For example, with a dataRANGE of 30, a timestamp of 29.5
                        // makes the whole range 0 to 31.5.
                        if (timestamp_last > (dataRANGE - 2))
                        {
                            ((XYDiagram)chartControl1.Diagram).AxisX.WholeRange.MinValue = 0;

                            ((XYDiagram)chartControl1.Diagram).AxisX.WholeRange.MaxValue = timestamp_last + 2;
                            ((XYDiagram)chartControl1.Diagram).AxisX.VisualRange.MinValue = 0;
                            ((XYDiagram)chartControl1.Diagram).AxisX.VisualRange.MaxValue = dataRANGE;
                        }
                        j++;
                        // The status line is updated after every sample, e.g. "Loading 3 of 120".
                        status_update("Loading " + j.ToString(CultureInfo.InvariantCulture) + " of " + dataPOS.ToString(CultureInfo.InvariantCulture));
                    }
                    ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
                }
                catch
                {
                    // On an exception the loop stops and the status line reports the failure;
                    // points already added stay on the chart.
                    status_update("Failed to chart");
                }
                // j counts the samples whose points were all added. After a failure it is the
                // number of rows finished before the one that threw.
                return j;
            }
            
          
               
        }



        #endregion
    }
}
