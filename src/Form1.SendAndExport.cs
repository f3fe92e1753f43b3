/*
 * Packs the WMI/E85 settings from the form into a byte frame and sends it over the serial port or
 * Bluetooth, and writes the current settings and the logged samples to a CSV file. N2Osend checks
 * the inputs, stops streaming, fills the first 26 bytes of the frame and hands them to
 * SERoutBYTES. SERoutBYTES and SERout send one byte or character at a time with a msDELAY2 pause
 * after each; SERout_FAST opens Port1 itself if needed and writes the whole string at once.
 * export_excel reads the same text boxes plus inDATA up to dataPOS. convert_to_bits turns an
 * option byte into a list of set bit indices, and parse_fud and parse_e85 read either that list or
 * a plain number back into the checkboxes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Globalization;
using System.Management;
using DevExpress.XtraCharts;

namespace RENTERO
{
    public partial class Form1 : Form
    {
        #region RENTERO Communications

        // sends the WMI/E85 settings to the RENTERO
        private void N2Osend(object sender, EventArgs e)
        {

            // If validation fails, nothing is stopped and nothing is sent.
            if (N2Ovalid() == false)
            {
                //do nothing
            }
            else
            {

                // The buffer holds 100 bytes, but only indices 0 to 25 are filled and sent.
                Byte[] frame = new Byte[100];
                Byte[] e85_byte = new Byte[1];

                frame[0] = 0x54;

                double correction = 0;

                // Streaming is stopped before the frame goes out, so the outgoing bytes are not
                // interleaved with an active stream on the same port.
                stop_streaming(null,null);
  
                //tmap sensor
                if (tmap_sensor.Text.Equals("1"))
                {
                    // The sensor choice sets the multiplier for n1minpsi only. For example, 10 psi
                    // with sensor "1" gives 10 * 7.045 = 70.45, which Convert.ToInt32 rounds to
                    // 70. Sensor "2" gives 59.09, which becomes 59, and any other entry gives 100.
                    correction = 7.045;
                }
                else if (tmap_sensor.Text.Equals("2"))
                {
                    correction = 5.909;
                }
                else
                {
                    correction = 10;
                }
   
                
                // Any text that fails to parse or overflows Int32 lands in the catch, which shows
                // "Failed" and returns before anything is sent. This means a partly filled frame
                // never reaches the device.
                try
                {

                // The checkbox states are copied into e85_bits, the same field export_excel later
                // packs for the CSV.
                e85_bits[0] = e85_bit0.Checked;
                    e85_bits[1] = e85_bit1.Checked;
                    e85_bits[2] = e85_bit2.Checked;
                    e85_bits[3] = e85_bit3.Checked;
                    e85_bits[4] = e85_bit4.Checked;
                    e85_bits[5] = e85_bit5.Checked;
                    // For the States the box is cleared before bits[6] is taken, so bit 6 never
                    // goes out there.
                    if (country.Text.Contains("States"))
                    {
                        e85_bit6.Checked = false;
                    }
                    e85_bits[6] = e85_bit6.Checked;
                    e85_bits[7] = e85_bit7.Checked;
                
                // e85_byte gets the packed E85 option byte. It is placed in two slots of the
                // frame.
                e85_bits.CopyTo(e85_byte, 0);

                // Each setting takes two consecutive slots, holding elements [0] and [1] of
                // WordToBytes. The text is parsed again for each slot, so both bytes always come
                // from the same value.
                frame[1] = WordToBytes(Convert.ToInt32(Convert.ToDouble(n1minpsi.Text, CultureInfo.InvariantCulture) * correction))[0];
                frame[2] = WordToBytes(Convert.ToInt32(Convert.ToDouble(n1minpsi.Text, CultureInfo.InvariantCulture) * correction))[1];


                frame[3] = WordToBytes(Convert.ToInt32(n1enabled.Text, CultureInfo.InvariantCulture))[0];
                frame[4] = WordToBytes(Convert.ToInt32(n1enabled.Text, CultureInfo.InvariantCulture))[1];
                // The E85 byte is the only value here that is not passed through WordToBytes.
                frame[5] = e85_byte[0];
                frame[6] = e85_byte[0];
                frame[7] = WordToBytes(Convert.ToInt32(n1minrpm.Text, CultureInfo.InvariantCulture))[0];
                frame[8] = WordToBytes(Convert.ToInt32(n1minrpm.Text, CultureInfo.InvariantCulture))[1];

                frame[9] = WordToBytes(Convert.ToInt32(n1maxrpm.Text, CultureInfo.InvariantCulture))[0];
                frame[10] = WordToBytes(Convert.ToInt32(n1maxrpm.Text, CultureInfo.InvariantCulture))[1];
                frame[11] = WordToBytes(Convert.ToInt32(n1ramprate.Text, CultureInfo.InvariantCulture))[0];
                frame[12] = WordToBytes(Convert.ToInt32(n1ramprate.Text, CultureInfo.InvariantCulture))[1];

                frame[13] = WordToBytes(Convert.ToInt32(virtual_ff_offset.Text, CultureInfo.InvariantCulture))[0];
                frame[14] = WordToBytes(Convert.ToInt32(virtual_ff_offset.Text, CultureInfo.InvariantCulture))[1];

                frame[15] = WordToBytes(Convert.ToInt32(m1methhard.Text, CultureInfo.InvariantCulture))[0];
                frame[16] = WordToBytes(Convert.ToInt32(m1methhard.Text, CultureInfo.InvariantCulture))[1];
                frame[17] = WordToBytes(Convert.ToInt32(methrange.Text, CultureInfo.InvariantCulture))[0];
                frame[18] = WordToBytes(Convert.ToInt32(methrange.Text, CultureInfo.InvariantCulture))[1];

                frame[19] = WordToBytes(Convert.ToInt32(n1mingear.Text, CultureInfo.InvariantCulture))[0];
                frame[20] = WordToBytes(Convert.ToInt32(n1mingear.Text, CultureInfo.InvariantCulture))[1];

                frame[21] = WordToBytes(Convert.ToInt32(n1minafr.Text, CultureInfo.InvariantCulture))[0];
                frame[22] = WordToBytes(Convert.ToInt32(n1minafr.Text, CultureInfo.InvariantCulture))[1];

                frame[23] = WordToBytes(Convert.ToInt32(n1minadvance.Text, CultureInfo.InvariantCulture))[0];
                frame[24] = WordToBytes(Convert.ToInt32(n1minadvance.Text, CultureInfo.InvariantCulture))[1];
                }
                catch
                {
                    MessageBox.Show("Failed");
                    return;
                }
                // The end marker and the send happen only once every field has converted.
                frame[25] = 0x24;
                // The length 26 covers indices 0 to 25, that is, the leading byte, 24 data bytes
                // and the end marker.
                SERoutBYTES(frame, 26);
                status_update("WMI/E85 Settings Saved!");
            }
        }
        /// <summary>
        /// Sends the string one character at a time, sleeping msDELAY2 after each one. Nothing is
        /// sent unless Port1 is open, even on the Bluetooth path.
        /// </summary>
        private void SERout(String lc_output)
        {
            try
            {
                if (Port1.IsOpen)
                {
                    // lc_output is cut down by one character per pass. If an exception occurs, the
                    // catch therefore reports only the part that was not yet sent.
                    while (lc_output.Length > 0)
                    {
                        if (bluetooth_port.Equals(false))
                        {
                            Port1.Write(lc_output.Substring(0, 1));
                        }
                        else
                        {
                            // If Bluetooth is selected but not connected, the method returns
                            // quietly and drops the rest of the string.
                            if (bluetooth_connected.Equals(false))
                                return;
                            if (bluetooth_out(lc_output.Substring(0, 1)).Equals(false))
                            {
                                // A failed Bluetooth write resets the link but does not stop the
                                // loop, so the following characters are still attempted.
                                status_update("Failed to complete bluetooth output");
                                reset_bluetooth();
                            }
                        }
                        lc_output = lc_output.Substring(1);
                        System.Threading.Thread.Sleep(msDELAY2);
                    }
                }
            }
            catch
            {
                status_update("Failed to send output: " + lc_output);
            }
        }


        /// <summary>
        /// Sends the first tosend bytes of b one by one, through bluetooth_out_bytes or Port1, with
        /// msDELAY2 between them. The caller must make sure b holds at least tosend bytes, or the
        /// catch ends the send part way through.
        /// </summary>
        private void SERoutBYTES(Byte[] b, int tosend)
        {
            // A single-byte buffer is reused for each Bluetooth write, so each call carries
            // exactly one byte.
            Byte[] tempbyte = new Byte[1];
            try
            {
                if (Port1.IsOpen)
                {
                    for (int i = 0; i < tosend; i++)
                    {

                        if (bluetooth_port.Equals(true))
                        {
                            tempbyte[0] = b[i];
                            bluetooth_out_bytes(tempbyte);
                        }
                        else
                        {
                            Port1.Write(b, i, 1);
                        }

                        System.Threading.Thread.Sleep(msDELAY2);
                    }
                }
            }
            catch
            {
                status_update("Failed to send bytes " + b.ToString());
            }
        }

        // fast serial send
        private void SERout_FAST(String lc_output) 
        {

            // Every exception, including a failed open or an unknown port, is swallowed with no
            // status message.
            try
            {
           if (!Port1.IsOpen)
                {
                    // If the port is closed, it is opened on the port that find_port returns for
                    // commportB, at 9600 baud, 8 data bits, no parity and one stop bit. After this
                    // it stays open for later senders.
                    Port1.PortName = find_port(commportB.Text);
                    Port1.BaudRate = 9600;
                    Port1.StopBits = StopBits.One;
                    Port1.DataBits = 8;
                    Port1.Parity = Parity.None;
                    Port1.Open();
                }

                if (Port1.IsOpen)
                {
                    // The whole string goes out in one write with no pause between characters, and
                    // the Bluetooth path is never used.
                    Port1.Write(lc_output);
                }
            }
            catch
            {
            }
        }
        #endregion




        // Firmware upload
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            upload_firmware();
        }

 
        /// <summary>
        /// Writes a CSV with two header-and-value pairs of settings rows, then a log header and one
        /// row per sample in inDATA[0..dataPOS-1]. A cancelled dialog writes nothing, and any
        /// exception ends with the "Unable to export CSV" status.
        /// </summary>
        private void export_excel()
        {
            try
            {
                String CSV = "";
                Byte[] e85_byte = new Byte[1];
                Byte[] fud_byte = new Byte[1];
                if (ll_logging_active)
                {
                    // If logging is active, it is paused first so that dataPOS and inDATA stay the
                    // same while the rows are written.
                    pauseToolStripMenuItem_Click(null, null);
                }
                int high_boost = 0;
                for (int i = 0; i < dataPOS; i++)
                {
                    if (inDATA[i].tps > 90)
                    {
                        high_boost++;
                    }
                }

                SaveFileDialog save_dialog = new SaveFileDialog();
                save_dialog.Title = "CSV Log Export";
                save_dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                save_dialog.FilterIndex = 1;
                save_dialog.RestoreDirectory = true;
                // The suggested file name is the current time in the yyMMdd_HHmm pattern, for
                // example 240315_1430.
                save_dialog.FileName = DateTime.Now.ToString("yyMMdd_HHmm", CultureInfo.InvariantCulture);

                if (save_dialog.ShowDialog() == DialogResult.OK)
                {

                    FileStream fsco = new FileStream(save_dialog.FileName, FileMode.Create, FileAccess.Write);
                    StreamWriter writer_first = new StreamWriter(fsco);

                    // The E85 and option bit sets are packed into one byte each, and
                    // convert_to_bits then writes them as index lists that parse_e85 and parse_fud
                    // can read back.
                    e85_bits.CopyTo(e85_byte, 0);
                    fud_bits.CopyTo(fud_byte, 0);
                    // Each header must keep the same column count as the value line built below
                    // it. The empty column after VFF_Offset matches the ",," written before
                    // fuel2500.
                    writer_first.WriteLine("Firmware,Interface,RENTERO_MAC_Address,TMAP_V,Learned_Ign,DWP,MethTriggerMode,FF,MethSafeMode,MethAdd,MethScale,MethPSI,VIN,E85_Setup,VFF_Offset,,fuel_30,fuel_35,fuel_40,fuel_45,fuel_50,fuel_55,fuel_60,fuel_65,fuel_70,map6_15,map6_20,map6_25,map6_30,map6_35,map6_40,map6_45,map6_50,map6_55,map6_60,map6_65,map6_70");
                    CSV = JB4firmware.Text + "," + JB4interface.Text + "," + JB4address.Text + "," + ambientv.Text
                        + "," + avgigndrop.Text + "," + m1lagfix.Text + "," + meth_trigger.Text
                        + "," + feed_forward.Text + "," + meth_safety.Text
                        + "," + m1methhard.Text + "," + methrange.Text
                        + "," + n1minpsi.Text;
                    CSV = CSV + "," + vin.Text + "," + convert_to_bits(e85_byte[0].ToString()) + "," + virtual_ff_offset.Text
                        + ",," + fuel2500.Text + "," + fuel3000.Text
                        + "," + fuel3500.Text + "," + fuel4000.Text
                        + "," + fuel4500.Text + "," + fuel5000.Text
                        + "," + fuel5500.Text + "," + fuel6000.Text
                        + "," + fuel6500.Text;

                    CSV = CSV + "," + rpm1500.Text + "," + rpm2000.Text
                        + "," + rpm2500.Text + "," + rpm3000.Text
                        + "," + rpm3500.Text + "," + rpm4000.Text
                        + "," + rpm4500.Text + "," + rpm5000.Text
                        + "," + rpm5500.Text + "," + rpm6000.Text
                        + "," + rpm6500.Text + "," + rpm7000.Text;

                    // The first settings row is written here, after all three CSV segments are
                    // joined.
                    writer_first.WriteLine(CSV);

                    writer_first.WriteLine("BoostSafety,PID Gain,AutoShiftRed,Fuel_OL,FUA,1st_limiter,2nd_limiter,3rd_limiter,Options,N20_TMAP,6CylMode,LastSafety,,duty_15,duty_20,duty_25,duty_30,duty_35,duty_40,duty_45,duty_50,duty_55,duty_60,duty_65,duty_70,,et_enabled,et_n1minrpm,et_n1maxrpm,et_n1ramprate,et_n1mingear,et_n1minadv,et_n1minafr");

                    CSV = m1boostlimit.Text + "," + m1pidgain.Text + "," + m1throttle.Text+ "," + open_loop.Text
                        + "," + future_use_a.Text + "," + boost_limit_1st.Text + "," + boost_limit_2nd.Text
                        + "," + boost_limit_3rd.Text + "," + convert_to_bits(fud_byte[0].ToString())+ "," + tmap_sensor.Text
                        + "," + six_cyl_timing.Text + "," + last_safety.Text;

                    // The ",," inserts the empty separator column that the second header places
                    // before duty_15.
                    CSV = CSV + ",," + cps1500.Text + "," + cps2000.Text
                        + "," + cps2500.Text + "," + cps3000.Text
                        + "," + cps3500.Text + "," + cps4000.Text
                        + "," + cps4500.Text + "," + cps5000.Text
                        + "," + cps5500.Text + "," + cps6000.Text
                        + "," + cps6500.Text + "," + cps7000.Text;

                    CSV = CSV + ",," + n1enabled.Text + "," + n1minrpm.Text
                        + "," + n1maxrpm.Text + "," + n1ramprate.Text
                        + "," + n1mingear.Text + "," + n1minadvance.Text
                        + "," + n1minafr.Text;



                    writer_first.WriteLine(CSV);
                    writer_first.WriteLine("timestamp,rpm,ecu_psi,target,boost,pedal,iat,fuelen,wgdc,throttle,fp_h,ign_1,avg_ign,calc_torque,trims,dme_bt,meth,fp_l,afr,gear,ff,load,clock,map,afr2,ign_2,ign_3,ign_4,ign_5,ign_6,oilf,waterf,transf,e85,boost2,trims2,mph");

                    // Each row holds 37 values, one per name in the log header above, in the same
                    // order. A column added to one must be added to the other.
                    for (int i = 0; i < dataPOS; i++)
                    {
                        // Numbers are formatted with the invariant culture, so commas never appear
                        // as decimal separators and the CSV columns cannot shift.
                        CSV = inDATA[i].timestamp.ToString("0.0.##", CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].rpm.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].dmeboost.ToString("0.0.##", CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].dmetarget.ToString("0.0.##", CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].boost.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].tps.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].iat.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].fuel.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].pwm.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].accel.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].fuelp.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].ignadv.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].avgign.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].afr.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].egt.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].dmebt.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].meth.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].oiltemp.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].afr2.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].gear.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].ffpid.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].cps.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].clock.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].map.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].kr_1.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].kr_2.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].kr_3.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].kr_4.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].kr_5.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].kr_6.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].oilf.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].waterf.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].transf.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].e85.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].boost2.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].trims2.ToString(CultureInfo.InvariantCulture) + ",";
                        CSV += inDATA[i].mph.ToString(CultureInfo.InvariantCulture);
                        writer_first.WriteLine(CSV);
                    }
                    // The writer is closed only on this successful path, and closing it flushes
                    // the rows to the file.
                    writer_first.Close();
                    status_update("Export Complete");
                }
            }
            catch
            {
                status_update("Unable to export CSV");
            }
        }

        /// <summary>
        /// Turns a decimal byte string into the indices of its set bits, counting from the least
        /// significant bit and joined by "_", with "_ON" added at the end. For example, "5" becomes
        /// "0_2_ON", "128" becomes "7_ON" and "0" becomes "NONE". Text that Convert.ToByte cannot
        /// read throws to the caller.
        /// </summary>
        private string convert_to_bits(string input)
        {
            string close = "";
            BitArray bits = new BitArray(new byte[] { Convert.ToByte(input) });
            for (int i = 0; i < 8; i++)
            {
                if (bits[i])
                {
                    // Only the first set bit is written without a leading "_", so the separators
                    // fall only between indices.
                    if (!close.Equals(""))
                        close += "_";
                    close += i;
                }
            }
            if (close.Equals(""))
                close = "NONE";
            else close += "_ON";
            return close;
        }

        /// <summary>
        /// Accepts either a plain byte number or an index list such as "0_2_ON" and sets each fud
        /// checkbox when its "n_" token is present. It returns the index-list form, or the original
        /// text if the text was not a valid byte.
        /// </summary>
        private string parse_fud(string input)
        {
            try
            {
                Byte _;
                // Text that is not a byte from 0 to 255, such as "NONE", skips the conversion and
                // is tested as it stands. "NONE" contains no "n_" token, so every box ends up
                // cleared.
                if (Byte.TryParse(input, NumberStyles.Integer, null, out _))
                {
                    input = convert_to_bits(input);
                }
                // Every index in the list, including the last one, is followed by "_", either as a
                // separator or before "ON", so testing for "n_" finds them all.
                fud_bit0.Checked = input.Contains("0_");
                fud_bit1.Checked = input.Contains("1_");
                fud_bit2.Checked = input.Contains("2_");
                fud_bit3.Checked = input.Contains("3_");
                fud_bit4.Checked = input.Contains("4_");
                fud_bit5.Checked = input.Contains("5_");
                fud_bit6.Checked = input.Contains("6_");
                fud_bit7.Checked = input.Contains("7_");

                return input;
            }
            catch
            {
                return input;
            }
        }

        /// <summary>
        /// Does the same as parse_fud for the e85 checkboxes but returns nothing, and any exception
        /// leaves the boxes as they were.
        /// </summary>
        private void parse_e85(string input)
        {
            try
            {

                Byte _;
                if (Byte.TryParse(input, NumberStyles.Integer, null, out _))
                {
                    input = convert_to_bits(input);
                }

                e85_bit0.Checked = input.Contains("0_");
                e85_bit1.Checked = input.Contains("1_");
                e85_bit2.Checked = input.Contains("2_");
                e85_bit3.Checked = input.Contains("3_");
                e85_bit4.Checked = input.Contains("4_");
                e85_bit5.Checked = input.Contains("5_");
                e85_bit6.Checked = input.Contains("6_");
                e85_bit7.Checked = input.Contains("7_");
            }
            catch
            {
            }
        }


    }
}
