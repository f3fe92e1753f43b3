/*
 * Loads a saved CSV log into the form: header blocks fill the settings text boxes, data rows fill
 * the shared inDATA array from dataPOS 0, and then the chart is redrawn with chartfromarray(0) and
 * a summary goes to the window title through status_update. Before the file is read, live logging
 * is stopped: "B" is sent with SERout, ll_logging_active is cleared and t2 is disabled. The other
 * handlers check text-box input, map function keys to menu actions, toggle the WOT-only flag, run
 * a serial reset routine that polls the port for a reply starting with "U", rescale the chart's Y
 * axis and send diagnostic commands. The CSV loader sets platform from the firmware field, and the
 * code reader uses it to pick the code width; clearing codes ends by running the code reader
 * again.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Collections.Generic;

namespace RENTERO
{
    public partial class Form1 : Form
    {
        #region File_loadcsv
        /// <summary>
        /// Reads the chosen file in two phases with one StreamReader. A header loop of at most ten
        /// passes fills text boxes from two comma-separated blocks per pass. A row loop then fills
        /// inDATA. Each phase catches its own errors, so a bad header line loses only the rest of
        /// that pass and a bad row only the rest of that row. Errors outside them, such as failing
        /// to open the file, reach the outer catch. Cancelling the dialog returns with logging
        /// still switched off.
        /// </summary>
        private void loadToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // nb holds the unparsed rest of the current line and is used up field by field; nd is
            // the header field just cut off, and n is the data field just cut off.
            string nb = "";
            string n;
            string options = "";
            string nd = "";
            // summary is built once after the header phase and is shown in the title only after
            // the chart is redrawn; options receives what parse_fud returns for header column 8.
            string summary = "";
            int nf;
            // timestamp is the running, never-decreasing time written into each row. last_time is
            // the previous row's raw time and starts at 0, so a first row with a non-negative raw
            // time gets that same value as its timestamp.
            double timestamp = 0;
            double last_time = 0;
            double time = 0;
            // Logging is halted before anything else, so it stays off even if the dialog is then
            // cancelled.
            SERout("B");
            ll_logging_active = false;
            t2.Enabled = false;
            try
            {
                // Counts header passes; because the loop test post-increments it, passes run while
                // it is 0 through 9, ten at most.
                int line_count = 0;
                OpenFileDialog openFD = new OpenFileDialog();
                openFD.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                openFD.FilterIndex = 1;
                openFD.RestoreDirectory = true;
                if (openFD.ShowDialog() == DialogResult.OK)
                {
                    FileStream readInFile = new FileStream(openFD.FileName, FileMode.Open, FileAccess.Read);
                    StreamReader reader = new StreamReader(readInFile);

                    // This first line is only tested by the loop condition and never parsed; each
                    // pass throws away the line in nb and reads forward to the next block.
                    nb = reader.ReadLine();
                    // The header loop ends at end of file, after ten passes, on a line of four
                    // characters or fewer, or on the column-title line that begins "time". That
                    // title line has then already been read, so the row loop starts on the line
                    // after it. The length test runs before Substring(0, 4), which keeps that call
                    // in range.
                    while ((nb != null) && ((line_count++ < 10) && (nb.Length > 4) && !nb.Substring(0, 4).Equals("time")))
                    {
                        // Everything in a pass is guarded. ReadLine returns null at end of file,
                        // and the next nb.Length then throws; the empty catch ends the pass, and
                        // the null stops the header loop. A bad number in a field ends the pass
                        // the same way.
                        try
                        {
                            nb = reader.ReadLine();
                            // Skips blank and short lines and any line whose first comma is
                            // missing or at index 0, so a block starts on a line such as "x,y".
                            while ((nb.Length < 4) || (nb.IndexOf(",", 0) < 1))
                                nb = reader.ReadLine();
                            // Splits off up to 37 fields from the front of nb. For "a,b,c" the
                            // passes give "a", then "b", then "c". The last is taken whole because
                            // no comma is left, which sets nb to "" and ends the loop early.
                            // Fields past 37 are not read.
                            for (int column = 0; (column < 37) && !nb.Equals(""); column++)
                            {
                                if (nb.IndexOf(",", 0).Equals(-1))
                                {
                                    nd = nb;
                                    nb = "";
                                }
                                else
                                {
                                    // The field is cut at the first comma and the comma dropped;
                                    // two commas in a row give an empty field.
                                    nd = nb.Substring(0, nb.IndexOf(",", 0));
                                    nb = nb.Substring(nb.IndexOf(",", 0) + 1);
                                }
                                // Columns with no case, here 4 and 15, are read and dropped.
                                switch (column)
                                {
                                    case 0:
                                        JB4firmware.Text = nd;
                                        // platform is the number before the first "/". For
                                        // "12/3.1" it is 12, and a field with no "/" gives 0. A
                                        // prefix that is not a whole number throws and ends this
                                        // pass, leaving the later boxes as they were.
                                        if (nd.Contains("/"))
                                            platform = Convert.ToInt16(nd.Substring(0, nd.IndexOf("/", 0)));
                                        else platform = 0;
                                        break;
                                    case 1:
                                        JB4interface.Text = nd;
                                        break;
                                    case 2:
                                        JB4address.Text = nd;
                                        break;
                                    case 3:
                                        ambientv.Text = nd;
                                        break;
                                    case 5:
                                        m1lagfix.Text = nd;
                                        break;
                                    case 6:
                                        meth_trigger.Text = nd;
                                        break;
                                    case 7:
                                        feed_forward.Text = nd;
                                        break;
                                    case 8:
                                        meth_safety.Text = nd;
                                        break;
                                    case 9:
                                        m1methhard.Text = nd;
                                        break;
                                    case 10:
                                        methrange.Text = nd;
                                        break;
                                    case 11:
                                        n1minpsi.Text = nd;
                                        break;
                                    case 12:
                                        vin.Text = nd;
                                        break;
                                    case 13:
                                        // This column is not shown in a box here but handed to
                                        // parse_e85.
                                        parse_e85(nd);
                                        break;
                                    case 14:
                                        virtual_ff_offset.Text = nd;
                                        break;
                                    case 16:
                                        fuel2500.Text = nd;
                                        break;
                                    case 17:
                                        fuel3000.Text = nd;
                                        break;
                                    case 18:
                                        fuel3500.Text = nd;
                                        break;
                                    case 19:
                                        fuel4000.Text = nd;
                                        break;
                                    case 20:
                                        fuel4500.Text = nd;
                                        break;
                                    case 21:
                                        fuel5000.Text = nd;
                                        break;
                                    case 22:
                                        fuel5500.Text = nd;
                                        break;
                                    case 23:
                                        fuel6000.Text = nd;
                                        break;
                                    case 24:
                                        fuel6500.Text = nd;
                                        break;
                                    case 25:
                                        rpm1500.Text = nd;
                                        break;
                                    case 26:
                                        rpm2000.Text = nd;
                                        break;
                                    case 27:
                                        rpm2500.Text = nd;
                                        break;
                                    case 28:
                                        rpm3000.Text = nd;
                                        break;
                                    case 29:
                                        rpm3500.Text = nd;
                                        break;
                                    case 30:
                                        rpm4000.Text = nd;
                                        break;
                                    case 31:
                                        rpm4500.Text = nd;
                                        break;
                                    case 32:
                                        rpm5000.Text = nd;
                                        break;
                                    case 33:
                                        rpm5500.Text = nd;
                                        break;
                                    case 34:
                                        rpm6000.Text = nd;
                                        break;
                                    case 35:
                                        rpm6500.Text = nd;
                                        break;
                                    case 36:
                                        rpm7000.Text = nd;
                                        break;
                                }
                            }
                            // The second block starts at the next line that has at least four
                            // characters and a comma after its first character, and that does not
                            // begin with "Boost"; a heading line with that prefix is skipped.
                            nb = reader.ReadLine();
                            while (!((nb.Length >= 4) && (nb.IndexOf(",", 0) >= 1)) || nb.StartsWith("Boost"))
                                nb = reader.ReadLine();
                            // Splits fields the same way as the first block, up to 33 columns;
                            // columns 12 and 25 have no case and are dropped.
                            for (int column = 0; (column < 33) && !nb.Equals(""); column++)
                            {
                                if (nb.IndexOf(",", 0).Equals(-1))
                                {
                                    nd = nb;
                                    nb = "";
                                }
                                else
                                {
                                    nd = nb.Substring(0, nb.IndexOf(",", 0));
                                    nb = nb.Substring(nb.IndexOf(",", 0) + 1);
                                }
                                switch (column)
                                {
                                    case 0:
                                        m1boostlimit.Text = nd;
                                        break;
                                    case 1:
                                        m1pidgain.Text = nd;
                                        break;
                                    case 2:
                                        m1throttle.Text = nd;
                                        break;
                                    case 3:
                                        open_loop.Text = nd;
                                        break;
                                    case 4:
                                        future_use_a.Text = nd;
                                        break;
                                    case 5:
                                        boost_limit_1st.Text = nd;
                                        break;
                                    case 6:
                                        boost_limit_2nd.Text = nd;
                                        break;
                                    case 7:
                                        boost_limit_3rd.Text = nd;
                                        break;
                                    case 8:
                                        // Only this column's result is kept in a local, for the
                                        // summary; the other columns go straight into text boxes.
                                        options = parse_fud(nd);
                                        break;
                                    case 9:
                                        tmap_sensor.Text = nd;
                                        break;
                                    case 10:
                                        six_cyl_timing.Text = nd;
                                        break;
                                    case 11:
                                        last_safety.Text = nd;
                                        break;
                                    case 13:
                                        cps1500.Text = nd;
                                        break;
                                    case 14:
                                        cps2000.Text = nd;
                                        break;
                                    case 15:
                                        cps2500.Text = nd;
                                        break;
                                    case 16:
                                        cps3000.Text = nd;
                                        break;
                                    case 17:
                                        cps3500.Text = nd;
                                        break;
                                    case 18:
                                        cps4000.Text = nd;
                                        break;
                                    case 19:
                                        cps4500.Text = nd;
                                        break;
                                    case 20:
                                        cps5000.Text = nd;
                                        break;
                                    case 21:
                                        cps5500.Text = nd;
                                        break;
                                    case 22:
                                        cps6000.Text = nd;
                                        break;
                                    case 23:
                                        cps6500.Text = nd;
                                        break;
                                    case 24:
                                        cps7000.Text = nd;
                                        break;
                                    case 26:
                                        n1enabled.Text = nd;
                                        break;
                                    case 27:
                                        n1minrpm.Text = nd;
                                        break;
                                    case 28:
                                        n1maxrpm.Text = nd;
                                        break;
                                    case 29:
                                        n1ramprate.Text = nd;
                                        break;
                                    case 30:
                                        n1mingear.Text = nd;
                                        break;
                                    case 31:
                                        n1minadvance.Text = nd;
                                        break;
                                    case 32:
                                        n1minafr.Text = nd;
                                        break;
                                }
                            }
                            // Reads ahead to the next line with a comma, which the loop test then
                            // checks for the "time" prefix; if it is not the title row, the next
                            // pass throws it away at its start.
                            nb = reader.ReadLine();
                            while ((nb.Length < 4) || (nb.IndexOf(",", 0) < 1)) nb = reader.ReadLine();
                        }
                        catch
                        {
                        }
                    }
                    // The summary reads back the text boxes, so a field this file did not supply
                    // shows whatever the box held before.
                    summary = openFD.FileName + " Firmware: " + JB4firmware.Text + ", FF: " + feed_forward.Text + ", OL: " +
                         open_loop.Text + ", Options: " + options + ", LS: " + last_safety.Text;
                    // Rows are written from index 0 over the earlier contents; after the loop,
                    // dataPOS holds the number of slots written.
                    dataPOS = 0;
                    setup_fud_prompts();
                    // Stops at end of file or once every slot in inDATA is used; rows past that
                    // are not read.
                    while (!reader.EndOfStream && (dataPOS < inDATA.Length))
                    {
                        nb = reader.ReadLine();
                        // Lines of 40 characters or fewer are skipped without using a slot, which
                        // drops blank lines and short trailing lines.
                        if (!nb.Equals("") && (nb.Length > 40))
                        {
                            // A conversion error ends parsing of this row, but dataPOS still
                            // advances below, so the slot keeps whatever was stored before the
                            // error.
                            try
                            {
                                // The trailing fields are zeroed first, so a shorter row, whose
                                // parsing stops with an exception at its first missing field,
                                // leaves zeros there instead of values from an earlier load.
                                inDATA[dataPOS].kr_1 = 0;
                                inDATA[dataPOS].kr_2 = 0;
                                inDATA[dataPOS].kr_3 = 0;
                                inDATA[dataPOS].kr_4 = 0;
                                inDATA[dataPOS].kr_5 = 0;
                                inDATA[dataPOS].kr_6 = 0;
                                inDATA[dataPOS].oilf = 0;
                                inDATA[dataPOS].waterf = 0;
                                inDATA[dataPOS].transf = 0;
                                inDATA[dataPOS].e85 = 0;
                                inDATA[dataPOS].boost2 = 0;
                                inDATA[dataPOS].trims2 = 0;
                                inDATA[dataPOS].mph = 0;
                                // Each live display box is set to "0" while a file loads. e85 is
                                // reset for every row and set again from the row further down, so
                                // after the load it shows the last row's value only if that row
                                // got that far, and "0" otherwise.
                                e85.Text = "0";
                                // Every field up to cps expects a comma after it; if the comma is
                                // missing, IndexOf returns -1, Substring throws and the row ends
                                // there.
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                // Numbers are parsed with the invariant culture, so decimals must
                                // use "." whatever the system locale is.
                                time = Convert.ToDouble(n, CultureInfo.InvariantCulture);
                                // The timestamp is built up from deltas, so it never goes
                                // backwards. A drop adds 1, and a rise adds the difference. Raw
                                // times 10, 11, 2, 3.5 give 10, 11, 12, 13.5.
                                if (time < last_time)
                                    timestamp++;
                                else timestamp += (time - last_time);
                                // Later rows are compared against this row's raw time, so after a
                                // drop each row again adds its real interval.
                                last_time = time;
                                // Only the adjusted timestamp is stored; the raw time from the
                                // file is not kept in the row.
                                inDATA[dataPOS].timestamp = timestamp;
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                // A field longer than 5 characters becomes "99999".
                                if (n.Length > 5) n = "99999";
                                // Int16 fields reject text with a decimal point or a value outside
                                // -32768 to 32767, which ends the row; rpm is read as Int32, so
                                // the clamped "99999" fits.
                                inDATA[dataPOS].rpm = Convert.ToInt32(n, CultureInfo.InvariantCulture);
                                rpm.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].dmeboost = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                dmeboost.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].dmetarget = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                dmetarget.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].boost = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                boost.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].tps = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                tps.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].iat = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                iat.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].fuel = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                fuel.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].pwm = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                pwm.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].accel = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                accel.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].fuelp = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                fuelpressure.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].ignadv = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                ignadv.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].avgign = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                avgign.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].afr = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                afr.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].egt = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                egt.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].dmebt = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                dmebt.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].meth = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                meth.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].oiltemp = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                oiltemp.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].afr2 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                afr2.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].gear = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                gear.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].ffpid = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                ffpid.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                n = nb.Substring(0, nf);
                                nb = nb.Substring(nf + 1);
                                inDATA[dataPOS].cps = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                CPS.Text = "0";
                                // From clock onward a missing comma is allowed: the rest of the
                                // line becomes the field and nb becomes "". The next field is then
                                // an empty string, which throws. A row that ends at clock
                                // therefore stops at map, with kr_1 to mph left at the zeros set
                                // above and map unchanged.
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].clock = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                clock.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].map = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                // Unlike the other boxes, the map selector shows the row's raw map
                                // text.
                                map_select_ss.Text = n;
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].kr_1 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                kr1.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].kr_2 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                kr2.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].kr_3 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                kr3.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].kr_4 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                kr4.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].kr_5 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                kr5.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].kr_6 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                kr6.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].oilf = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                oilf.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].waterf = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                waterf.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].transf = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                transf.Text = "0";
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].e85 = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                e85.Text = inDATA[dataPOS].e85.ToString();
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                // boost2, trims2 and mph are stored but not shown in any box.
                                inDATA[dataPOS].boost2 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].trims2 = Convert.ToDecimal(n, CultureInfo.InvariantCulture);
                                nf = nb.IndexOf(",", 0);
                                if (nf == -1)
                                {
                                    n = nb.Substring(0);
                                    nb = "";
                                }
                                else
                                {
                                    n = nb.Substring(0, nf);
                                    nb = nb.Substring(nf + 1);
                                }
                                inDATA[dataPOS].mph = Convert.ToInt16(n, CultureInfo.InvariantCulture);
                                // Nothing that follows mph is stored in the row.
                                nf = nb.IndexOf(",", 0);
                                if (nf > 1)
                                {
                                    nb = nb.Substring(nf + 1);
                                }
                                else
                                {
                                    nb = "";
                                }
                            }
                            catch
                            {
                            }
                            // A slot is counted for every line over 40 characters, whether or not
                            // its row parsed fully.
                            dataPOS++;
                        }
                    }
                    // Closing the reader also closes the FileStream it wraps.
                    reader.Close();

                    // The chart is drawn from the newly filled array before the summary replaces
                    // the title.
                    chartfromarray(0);
                    status_update(summary);
                }
            }
            catch
            {
                // Reached when the file cannot be opened or when anything outside the two guarded
                // loops throws.
                status_update("Invalid CSV or file not available.");
            }
        }
        #endregion
        
        #region Interface_Controls
        /// <summary>
        /// Accepts a delay of 0 to 255. A valid value is put in msDELAY and saved to the delayMS
        /// user setting, so it is kept across restarts. A number out of range sets the box back to
        /// "5", shows a message and returns focus to the box. Text that is not a whole number, or
        /// is too large for Int16, goes to the catch, which also sets "5". Nothing here sets
        /// e.Cancel.
        /// </summary>
        private void maploaddelay_TextChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int i;
            try
            {
                i = Convert.ToInt16(maploaddelay.Text, CultureInfo.InvariantCulture);
                if ((i < 0) || (i > 255))
                {
                    maploaddelay.Text = "5";
                    MessageBox.Show("Valid input is 0-255");
                    maploaddelay.Focus();
                    return;
                }
                msDELAY = i;
                Properties.Settings.Default.delayMS = msDELAY;
                Properties.Settings.Default.Save();
            }
            catch
            {
                maploaddelay.Text = "5";
                MessageBox.Show("Valid Upload Timeout is 0-50");
                maploaddelay.Focus();
            }
        }

        /// <summary>
        /// F1, F2, F4, F5, F6 and F8 call menu handlers with a null sender and null arguments, so
        /// any handler reached this way must not read sender or e; F7 calls export_excel directly.
        /// F8 runs the CSV load again, which also stops live logging. Other keys, F3 included, do
        /// nothing.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                startToolStripMenuItem_Click(null, null);
            }
            if (e.KeyCode.Equals(Keys.F2))
            {
                pauseToolStripMenuItem_Click(null, null);
            }
            if (e.KeyCode.Equals(Keys.F4))
            {
                secondsToolStripMenuItem_Click(null, null);
            }
            if (e.KeyCode.Equals(Keys.F5))
            {
                secondsToolStripMenuItem1_Click(null, null);
            }
            if (e.KeyCode.Equals(Keys.F6))
            {
                exportToolStripMenuItem_Click(null, null);
            }
            if (e.KeyCode.Equals(Keys.F7))
            {
                export_excel();
            }
            if (e.KeyCode.Equals(Keys.F8))
            {
                loadToolStripMenuItem_Click_1(null, null);
            }
        }

        /// <summary>
        /// Flips ll_wotonly and the menu check mark together so they stay in step, then redraws the
        /// chart from the stored samples with chartfromarray(0).
        /// </summary>
        private void wOTONLYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ll_wotonly)
            {
                ll_wotonly = false;
                wOTONLYToolStripMenuItem.Checked = false;
            }
            else
            {
                ll_wotonly = true;
                wOTONLYToolStripMenuItem.Checked = true;
            }
            chartfromarray(0);
        }
        #endregion

        #region TORSATRA_Firmware
        /// <summary>
        /// Runs each time the button's checked state changes, in either direction. Once the modal
        /// instructions are closed, it polls up to 500 times: it sends "UT" twice, appends whatever
        /// the port has buffered to code_readout, and stops when a read begins with "U". This runs
        /// on the UI thread, so Refresh is what makes each read visible, and the window does not
        /// respond while polling. On success it waits 500 ms, empties the input buffer and calls
        /// goOnline. An exception, for example from a closed port, shows "Unable to open port".
        /// </summary>
        private void rbutton_CheckedChanged(object sender, EventArgs e)
        {
            // this text we look for for returning device, should be U
            string lb = "";
            int id = 0;
            code_readout.Text = "";
            try
            {
                MessageBox.Show("To reset open RENTERO enclosure and carefully remove the 2580 chip, turn on ignition, press OK, then within the counter roll the 2580 chip back in its socket. When holding chip with notch up place the left side on to the RENTERO first the roll down the right side after. You do not need to fully insert it for this process and can do multiple tries within the counter period. If successful the board will reset and prompt you to load firmware. Press the chip in fully at that time. Note not all chips can be reset in this process. If you are unable to get this to work after a few tries contact TORSATRA technical support for a replacement 2580.", "Board Reset");
                for (id = 0; id < 500; id++)
                {
                    // The status line shows the text from the previous attempt, because lb is only
                    // updated after this line.
                    status_update("Attempting reset... " + (id + 1) + " / 500 " + lb);
                    SERout_FAST("UT");
                    SERout_FAST("UT");
                    lb = Port1.ReadExisting();
                    code_readout.Text += lb;
                    code_readout.Refresh();
                    if (lb.StartsWith("U")) break;
                    // The short pause spaces out the attempts that the status counter is counting.
                    System.Threading.Thread.Sleep(1);
                }
                // id reaches 500 only when the loop ran out without a break, so this tells a
                // failure apart from a reply.
                if (id == 500)
                {
                    status_update("Failed to reset board, try again");
                    return;
                }
                status_update("Attempting to connect");
                System.Threading.Thread.Sleep(500);
                // Clears the "U" replies and any other leftover bytes so goOnline starts with an
                // empty input buffer.
                Port1.DiscardInBuffer();
                goOnline();
            }
            catch
            {
                status_update("Unable to open port");
            }
        }
        #endregion

        #region Chart_controls
        private void status_update(string lc_msg)
        {
            // All status messages go to the window title, with "RENTERO " in front.
            Text = "RENTERO " + lc_msg;
        }

        private void page1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every text change, so partial input is checked too: text that is not a number,
        /// such as an empty box while typing, resets to "20", and a number outside 0 to 100 resets
        /// to "50". Setting Text here raises this event again, but both reset values are valid, so
        /// the nested call applies the value to the axis and goes no deeper.
        /// </summary>
        private void boostSCALE_TextChanged(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                i = Convert.ToInt16(boostSCALE.Text, CultureInfo.InvariantCulture);
                if ((i < 0) || (i > 100))
                {
                    boostSCALE.Text = "50";
                    MessageBox.Show("Valid X Scaling Range is 0-100");
                    boostSCALE.Focus();
                    return;
                }
                // Setting both the WholeRange and VisualRange maximum makes the current view and
                // the full scrollable range end at the same value.
                boost_SCALE = i;
                // change the range for the boost axis on the chart
                ((XYDiagram)(chartControl1.Diagram)).AxisY.WholeRange.MaxValue = boost_SCALE;
                ((XYDiagram)(chartControl1.Diagram)).AxisY.VisualRange.MaxValue = boost_SCALE;
            }
            catch
            {
                boostSCALE.Text = "20";
                MessageBox.Show("Valid X Scaling Range is 20-100");
                boostSCALE.Focus();
                return;
            }
        }

        #endregion

        #region Diagnostics

        /// <summary>
        /// Sends the single command "D" every time the checked state changes, whether the button
        /// becomes checked or unchecked.
        /// </summary>
        private void checkButton23_CheckedChanged(object sender, EventArgs e)
        {
            SERout("D");
        }

        /// <summary>
        /// Builds a three-byte "F" command from two boxes. speedo must be 0 to 15, and the tach
        /// range depends on it: 0 to 8 when speedo is below 8 and not 3, otherwise 0 to 80. So
        /// speedo 5 allows tach up to 8, while speedo 3 or 10 allows up to 80. Only the first 3
        /// bytes of the 100-byte buffer are sent. Input that is not a number shows "Failed".
        /// </summary>
        private void checkButton23_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            {
                int i = Convert.ToInt16(speedo.Text, CultureInfo.InvariantCulture);
                byte[] ba = new byte[100];
                ba[0] = (byte) 'F';
                if ((i < 0) || (i > 15))
                {
                    speedo.Text = "0";
                    MessageBox.Show("Valid range is 0-15");
                    speedo.Focus();
                    return;
                }
                ba[1] = (byte) i;
                int j = Convert.ToInt16(tach.Text, CultureInfo.InvariantCulture);
                if ((i < 8) && (i != 3))
                {
                    if ((j < 0) || (j > 8))
                    {
                        tach.Text = "0";
                        MessageBox.Show("Valid range is 0-8");
                        tach.Focus();
                        return;
                    }
                }
                else
                {
                    if ((j < 0) || (j > 80))
                    {
                        tach.Text = "0";
                        MessageBox.Show("Valid range is 0-80");
                        tach.Focus();
                        return;
                    }
                }
                ba[2] = (byte) j;
                SERoutBYTES(ba, 3);
                // The bytes are written as decimal numbers with no separator: 'F' is 70, so speedo
                // 5 and tach 2 show "Sent: 7052".
                status_update("Sent: " + ba[0] + ba[1] + ba[2]);
                }
            catch
            {
                status_update("Failed");
            }
        }

        /// <summary>
        /// Reads stored codes. If the port is closed it first tries goOnline and gives up if that
        /// fails. fill_code_array rebuilds the lookup table only when the code width changes, and
        /// current_code_array remembers the last width. Streaming is stopped before "G" is sent
        /// through read_string.
        /// </summary>
        private void checkButton28_CheckedChanged(object sender, EventArgs e)
        {
            int code_length = 4;
            string lc_reply;
            string lc_codes = "";
            string lc_code;

            if (!Port1.IsOpen) if (!goOnline()) return;

            // Width depends on platform, which the CSV loader sets from the firmware field; a
            // platform not in this list, 0 included, uses width 4.
            List<int> platform2byte = new List<int> {1, 2, 3, 7, 8, 10, 11, 12, 19, 41, 46, 48, 58, 63, 64, 65, 68, 24, 640};
            if (platform2byte.Contains(platform))
                code_length = 6;

            // is the last array fill differnet ?
            if (!current_code_array.Equals(code_length))
            {
                fill_code_array(code_length);
                current_code_array = code_length;
            }
            code_readout.Text = "Checking codes...";
            code_readout.Refresh();
            // stop_streaming is called with null arguments, as the key shortcuts do with their
            // handlers.
            stop_streaming(null, null);
                lc_reply = read_string("G");
                // A lone ";" means no codes, an empty reply means the read failed, and anything
                // else is taken as a list of codes.
                if (lc_reply.Equals(";"))
                {
                    code_readout.Text = "No Codes Found";
                }
                else if (lc_reply.Equals(""))
                    code_readout.Text = "Read Failed";
                else
                {
                    // The reply is cut into fixed-width chunks of code_length. The loop stops
                    // once code_length characters or fewer remain, so that tail is not looked up.
                    for (; lc_reply.Length > code_length; lc_reply = lc_reply.Substring(code_length))
                    {
                        // With width 4 and the reply "ABCDEFGH;", the chunks are "ABCD" and
                        // "EFGH", and the final ";" is left over.
                        lc_code = lc_reply.Substring(0, code_length);
                        lc_code = lc_code.Trim(); // trim end CRs
                        // Each trimmed code goes through search_code, and each result is put on
                        // its own line.
                        lc_codes = (lc_codes + search_code(lc_code) + Environment.NewLine);
                        
                    }
                    code_readout.Text = lc_codes;
                }
            
        }

        /// <summary>
        /// Sends "H", then blocks the UI thread for 1.5 s before reading codes again with
        /// checkButton28_CheckedChanged, so the readout ends up showing what is still stored. The
        /// Refresh makes the "Deleting" text appear before the wait.
        /// </summary>
        private void checkButton29_CheckedChanged(object sender, EventArgs e)
        {
            code_readout.Text = "Deleting all codes...";
            code_readout.Refresh();
            SERout("H");
            System.Threading.Thread.Sleep(1500);
            checkButton28_CheckedChanged(null, null);
        }

        #endregion
        }

    }
