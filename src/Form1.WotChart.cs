/*
 * Redraws chartControl1 from the shared inDATA sample buffer, keeping only runs of samples whose
 * tps is above 40 and laying them end to end on one X axis with a flat zero gap after each run.
 * The method reads dataPOS as the number of filled samples and dataRANGE as the visible width of
 * the X axis, and it widens the axis's whole range when the plotted time goes past that width. The
 * menu handlers each store a fixed width in dataRANGE, apply it to both X axis ranges and then
 * redraw through chartfromarray(0). The tab handler sends a fixed string through SERout when one
 * of two pages is picked, and timerproc only shows a message box.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System.Management;
using System.Globalization;

namespace RENTERO
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Works in two passes: first it collects the indices of qualifying samples and run-end
        /// markers into wotx, then it turns each entry into points on all 36 series. The return
        /// value is the number of wotx entries processed, with markers included. If no sample has
        /// tps above 40, counter stays 0, the plotting loop is skipped, the series stay empty with
        /// the axis at 0 to dataRANGE, and 0 is returned. If an exception is thrown, the count
        /// reached so far is returned.
        /// </summary>
        private int chartfromarray_wot(int startPOS)
        {
            // Holds the number of wotx entries filled so far, counting sample indices and markers
            // together. It is the upper bound of the plotting loop and the "of" figure in the
            // status text.
            int counter = 0;
            // Holds the wotx entry being plotted, which is either an index into inDATA or the 9999
            // run-end marker.
            int startx = 0;
            // Walks wotx from the start. After the loop it equals the number of entries plotted
            // and becomes the return value.
            int ii = 0;
            // X position of the next point, in the same units as inDATA timestamps, with the time
            // between runs squeezed out. It grows only through sample intervals and the 3-unit
            // gaps added at markers.
            double tick = 0;
            // Fixed at 5000 slots. If the sample indices plus markers need more, the write throws
            // IndexOutOfRangeException, which the catch below turns into the "Failed To Chart"
            // status, with 0 returned. As an example, 2500 runs of one sample each already fill
            // every slot.
            int[] wotx = new int[5000];

            // Both are switched off before the chart is rebuilt, and this method never switches
            // either back on, so they stay off after it returns.
            ll_logging_active = false;
            t2.Enabled = false;

            try
            {

                // Empties every series so the chart holds only the points added by this call. The
                // chart needs at least 36 series, because indices 0 to 35 are used both here and
                // below.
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

		((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MinValue = 0;
                ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MaxValue = this.dataRANGE;

                ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MinValue = 0;
                ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MaxValue = this.dataRANGE;

                // This first pass gathers the indices of every sample with tps above 40. A run
                // ends when the next sample's tps is 40 or below, or at the last sample (a full
                // log has no slot after it), and 9999 is appended as a marker
                // at that point. Example: tps 10, 50, 60, 20, 45, 30 at indices 0 to 5 gives wotx
                // = 1, 2, 9999, 4, 9999 and counter = 5. A sample of exactly 40 is left out.
                for (int x = 0; x < this.dataPOS; x++)
                {
                   // Uses a strict comparison, so a sample whose tps is exactly 40 neither starts
                   // a run nor extends one.
                   if (this.inDATA[x].tps > 40)
                   {
                       wotx[counter] = x;
                       counter++;
                       if (x + 1 == this.dataPOS || inDATA[x + 1].tps <= 40)
                       {
                        wotx[counter] = 9999;
                        counter++;
                       }
                   }
                }

            // Brackets the many point additions so that the chart can defer its updates until
            // EndInit.
            chartControl1.BeginInit();
            // Visits each wotx entry once, in the order it was gathered, so runs appear left to
            // right in log order.
            while (counter > ii)
            {
                startx = wotx[ii];
                // A marker closes the current run. Every series gets a zero point at the current
                // tick and another zero point 3 units later, so each line drops to zero and stays
                // flat before the next run starts. With the overview example and timestamps 0,
                // 0.1, 0.2, 0.3, 0.4, 0.5, the marker after index 2 adds zero points at 0.2 and
                // 3.2.
                if (startx == 9999)
                {
                    chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[1].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[2].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[3].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[4].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[5].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[6].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[7].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[8].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[9].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[10].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[11].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[12].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[13].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[14].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[15].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[16].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[17].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[18].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[19].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[20].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[21].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[22].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[23].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[24].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[25].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[26].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[27].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[28].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[29].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[30].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[31].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[32].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[33].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[34].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[35].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    // This is the fixed 3-unit gap that separates runs. The first sample of the
                    // next run then adds one more sample interval on top of it.
                    tick = tick + 3;

                    chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[1].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[2].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[3].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[4].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[5].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[6].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[7].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[8].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[9].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[10].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[11].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[12].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[13].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[14].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[15].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[16].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[17].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[18].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[19].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[20].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[21].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[22].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[23].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[24].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[25].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[26].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[27].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[28].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[29].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[30].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[31].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[32].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[33].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[34].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));
                    chartControl1.Series[35].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick, 0));

                }
                else
                {
                // Index 0 can only be the first wotx entry, so this branch starts the axis at 0.
                // Any other index adds the interval since the sample just before it in the log,
                // even when that sample was at or below 40 and was not plotted. As a result, the
                // idle time between runs shrinks to one interval. Continuing the example, index 4
                // lands at 3.2 + (0.4 - 0.3) = 3.3, and index 1, as the first entry, lands at 0.1
                // rather than 0.
                if (startx == 0)
                    tick = 0 ;
                else
                    tick = tick + (this.inDATA[startx].timestamp-this.inDATA[startx-1].timestamp) ;


                // Each series takes one field of the same sample at the same tick. The tps, pwm,
                // fuel, accel, afr, meth, ffpid and e85 fields are multiplied by 100. The iat,
                // oiltemp, oilf, waterf, transf and mph fields are divided by 10.00f, so an iat of
                // 253 plots as 25.3. The remaining fields plot as stored.
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].boost));
                chartControl1.Series[1].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                   this.inDATA[startx].tps*100 ));
                chartControl1.Series[2].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                   this.inDATA[startx].rpm));
                chartControl1.Series[3].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                   this.inDATA[startx].pwm*100));
                chartControl1.Series[4].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                   this.inDATA[startx].fuel*100));
                chartControl1.Series[5].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].iat / 10.00f));
                chartControl1.Series[6].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].dmeboost));
                chartControl1.Series[7].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].dmetarget));
                chartControl1.Series[8].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].clock));
                chartControl1.Series[9].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].accel*100));
                chartControl1.Series[10].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].map));
                chartControl1.Series[11].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].fuelp));
                chartControl1.Series[12].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].ignadv));
                // Multiplying by 1.0m makes the value a decimal without changing its number.
                chartControl1.Series[13].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].avgign*1.0m));
                chartControl1.Series[14].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].afr*100));
                chartControl1.Series[15].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].egt ));
                chartControl1.Series[16].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].dmebt ));
                chartControl1.Series[17].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].meth*100));
                chartControl1.Series[18].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].oiltemp / 10.00f));
                chartControl1.Series[19].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].gear));
                chartControl1.Series[20].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].afr2));
                chartControl1.Series[21].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].ffpid*100));
                // The cast changes the value's type to float; dividing by 1.00f leaves the number
                // as it is.
                chartControl1.Series[22].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    (float)this.inDATA[startx].cps/1.00f));
                // Series 23 to 28 carry kr_1 to kr_6 in order, unscaled.
                chartControl1.Series[23].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].kr_1));
                chartControl1.Series[24].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].kr_2));
                chartControl1.Series[25].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].kr_3));
                chartControl1.Series[26].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].kr_4));
                chartControl1.Series[27].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].kr_5));
                chartControl1.Series[28].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].kr_6));
                chartControl1.Series[29].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].oilf/10.00f));
                chartControl1.Series[30].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].waterf / 10.00f));
                chartControl1.Series[31].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].transf / 10.00f));
                chartControl1.Series[32].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].e85 * 100));
                chartControl1.Series[33].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].trims2));
                chartControl1.Series[34].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].boost2));
                chartControl1.Series[35].Points.Add(new DevExpress.XtraCharts.SeriesPoint(tick,
                    this.inDATA[startx].mph / 10.00f));



                // Only sample points are checked here; the zero points added at a marker do not
                // widen the axis. Once the tick comes within 2 units of dataRANGE, the whole range
                // is stretched to tick + 2 so that the last point has room. The visible window
                // stays at 0 to dataRANGE, so later points are reached by scrolling. With
                // dataRANGE 20 and tick 19.5, the whole range becomes 0 to 21.5.
                if (tick > (this.dataRANGE - 2))
                {
                        ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MinValue = 0;
                        ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MaxValue = tick + 2;

                        ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MinValue = 0;
                        ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MaxValue = this.dataRANGE;
                }
                }
                // The count includes markers as well as samples, so the overview example reports
                // "Plotting point 5 of 5". The status is refreshed once for every entry.
                ii++;
                status_update("Plotting point " + ii.ToString(System.Globalization.CultureInfo.InvariantCulture) + " of " + counter.ToString(System.Globalization.CultureInfo.InvariantCulture)  );

                }
                // Ends the update block opened before the loop, once every entry has been added.
                chartControl1.EndInit();

            }
            catch 
             {
                // The bare catch takes any exception from either pass, shows one fixed status
                // message, and lets the method return the count it had reached.
                status_update("Failed To Chart");
            }
             // This is the number of wotx entries processed before the loop ended or the exception
             // was thrown.
             return(ii);
        }

        /// <summary>
        /// Redraws from the in-memory log through chartfromarray with argument 0, not through the
        /// tps-filtered method above.
        /// </summary>
        private void chartFromMemoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chartfromarray(0);
        }


        /// <summary>
        /// Takes a single object parameter, which matches the shape of
        /// System.Threading.TimerCallback. It shows a fixed text in a message box and ignores its
        /// parameter. If showing that box throws, the exception message is shown in a second box.
        /// </summary>
        private static void timerproc(Object eventState)
        {
            String msg;
            try
            {
                msg = "I am in My Own Timer \n Value is = ";
                MessageBox.Show(msg);
            }
            catch (Exception myexcp)
            {
                MessageBox.Show(myexcp.Message);
            }
        }



        private void chartControl1_Scroll(object sender, DevExpress.XtraCharts.ChartScrollEventArgs e)
    {

    }

        /// <summary>
        /// Each check is made separately against the newly selected page. Choosing page2 sends
        /// "!#[J" through SERout, and choosing tabPage2 sends "$". Any other page sends nothing.
        /// </summary>
        private void tab1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tab1.SelectedTab == page2)
            {
            SERout("!#[J");
            }
            if (tab1.SelectedTab == tabPage2)
            {
            SERout("$");
            }

            if (tab1.SelectedTab == tabPage1)
            {
            }

        }

        /// <summary>
        /// Sets the X axis width to 20 units. dataRANGE is kept on the form, so later redraws,
        /// including chartfromarray_wot's axis setup and its widening check, use this width until
        /// another handler changes it.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dataRANGE = 20;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MaxValue = this.dataRANGE;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MaxValue = this.dataRANGE;
            // Redraws only after both ranges are set, so the new points are laid out against the
            // new width.
            chartfromarray(0);

        }

        /// <summary>
        /// Same steps as the 20-unit handler, with a width of 50 units.
        /// </summary>
        private void secondsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            dataRANGE = 50;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MaxValue = this.dataRANGE;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MaxValue = this.dataRANGE;
            chartfromarray(0);
        }

        /// <summary>
        /// Same steps again, with a width of 100 units.
        /// </summary>
        private void secondsToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            dataRANGE = 100;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MaxValue = this.dataRANGE;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MaxValue = this.dataRANGE;
            chartfromarray(0);
        }

        /// <summary>
        /// Same steps again, with a width of 300 units.
        /// </summary>
        private void secondsToolStripMenuItem2_Click(object sender, EventArgs e)
        {

            dataRANGE = 300;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MaxValue = this.dataRANGE;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MaxValue = this.dataRANGE;
            chartfromarray(0);
        }

        /// <summary>
        /// Same steps again, with a width of 5000 units, the widest of these handlers. Because of
        /// that width, chartfromarray_wot's widening check only fires once a tick passes 4998.
        /// </summary>
        private void secondsToolStripMenuItem3_Click_1(object sender, EventArgs e)
        {

            dataRANGE = 5000;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MaxValue = this.dataRANGE;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MaxValue = this.dataRANGE;
            chartfromarray(0);
        }

        /// <summary>
        /// Same steps again, with a width of 150 units.
        /// </summary>
        private void secondsToolStripMenuItem4_Click(object sender, EventArgs e)
        {

            dataRANGE = 150;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.WholeRange.MaxValue = this.dataRANGE;

            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MinValue = 0;
            ((DevExpress.XtraCharts.XYDiagram)(this.chartControl1.Diagram)).AxisX.VisualRange.MaxValue = this.dataRANGE;
            chartfromarray(0);
        }


    }
}
