/*
 * Connects to the device over a serial port and turns the tagged byte stream it sends into values
 * on the form's controls. The link is either wired at 9600 baud or Bluetooth at 115200 baud, and a
 * short handshake checks it before use. goOnline configures and opens Port1, resets the ring
 * buffer indices byte_counter and byte_counter_end, and enables the timers t1 and t2; goOffLine,
 * the pause handler and stop_streaming undo parts of that. parse_data consumes the data: on a
 * wired link it first drains the port into the byteIN ring, then walks records from byte_counter
 * to byte_counter_end, each a one-character tag followed by a fixed binary block or a run of
 * digits. A record whose end has not yet arrived stays in the ring with byte_counter still on its
 * tag, so the next call resumes there. startToolStripMenuItem_Click connects on demand and clears
 * the ring before logging starts.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Management;

namespace RENTERO
{
    public partial  class Form1 : Form
    {
        /// <summary>
        /// Returns true only when the port opened and the device answered the handshake; each
        /// failure path posts a message through status_update and returns false. An exception while
        /// configuring or opening the port reaches the catch at the end and also returns false.
        /// </summary>
        private bool goOnline()
        {           
            try
            {
                // An open port is closed and given a second before any setting changes, because
                // SerialPort rejects a new PortName while the port is open.
                if (Port1.IsOpen)
                {
                    status_update("Closing port...");
                    Port1.Close();
                    System.Threading.Thread.Sleep(1000);
                }
                // startTick is cleared on every connect attempt, including attempts that fail
                // later.
                startTick = 0;

                // The link type comes from the port selector's text: any entry containing BLUE in
                // any letter case, e.g. "Bluetooth COM5", selects the Bluetooth settings.
                // bluetooth_port keeps that choice for parse_data and goOffLine.
                if (commportB.Text.ToUpper().Contains("BLUE"))             
                    bluetooth_port = true;
                else
                    bluetooth_port = false;

                // The name returned by find_port for the selector text is the name Port1 opens and
                // the name shown in every status message below.
                Port1.PortName =find_port(commportB.Text) ;

                // Bluetooth uses 115200 baud with RTS/CTS hardware flow control, a wired link 9600
                // baud with none; both then get 8 data bits, no parity and one stop bit.
                if (bluetooth_port.Equals(true))
                {
                    Port1.BaudRate = 115200;
                    Port1.Handshake = Handshake.RequestToSend;
                }
                else
                {
                    Port1.BaudRate = 9600;
                    Port1.Handshake = Handshake.None;
                }

                Port1.StopBits = StopBits.One;
                Port1.DataBits = 8;
                Port1.Parity = Parity.None;
                // A read or write that stalls for 3 seconds makes SerialPort throw
                // TimeoutException instead of blocking indefinitely.
                Port1.ReadTimeout = 3000;
                Port1.WriteTimeout = 3000;

                if (bluetooth_port.Equals(true))
                {
                    Port1.DtrEnable = true;
                    Port1.RtsEnable = true;
                }

                status_update("Opening port " + Port1.PortName.ToString());
                Port1.Open();

                // For Bluetooth an open port is not enough: if bluetooth_connected is still false
                // after startup_bluetooth, the link is reset and closed and the connect fails
                // before any handshake byte is sent.
                if (bluetooth_port.Equals(true))
                {
                    startup_bluetooth();
                    if (bluetooth_connected.Equals(false))
                    {                        
                        status_update("Unable to Establish Bluetooth Connection");
                        reset_bluetooth();
                        Port1.Close();
                        return false;
                    }
                    // mac_address is used again below, where a fully connected Bluetooth link
                    // stores it as the remembered address.
                    status_update("Bluetooth found at address " + ByteArrayToHexString(mac_address) + "...");
                }


                // Handshake: after BBB and a half-second wait, both bytes returned by
                // read_single_byte must be 72 or 59. Any other pair, e.g. 72 and 0, calls
                // reset_bluetooth, drops the pending input and fails the connect.
                if (Port1.IsOpen)
                {
                    SERout("BBB");
                    System.Threading.Thread.Sleep(500);
                    int r1 = read_single_byte("E");
                    int r2 = read_single_byte("E");

                    if (!(r1.Equals(72) || r1.Equals(59)) ||
                        !(r2.Equals(72) || r2.Equals(59)))
                    {
                        status_update("Failed to communicate with RENTERO: " + Port1.PortName);
                        reset_bluetooth();
                        Port1.DiscardInBuffer();
                        Port1.Close();
                        return false;
                    }

                    // From here the connection is live: both timers run, logging is on, and
                    // dataPOS and both ring indices restart at zero so parse_data starts on an
                    // empty ring. clearToolStripMenuItem_Click is called directly with null
                    // arguments.
                    t1.Enabled = true;
                    ll_logging_active = true;
                    t2.Enabled = true;
                    dataPOS = 0;
                    byte_counter = 0;
                    byte_counter_end = 0;
                    clearToolStripMenuItem_Click(null, null);

                    // If either handshake byte is 59 the connect succeeds at once and skips the
                    // $#CJ and A commands and the settings saved below; r1 = 72 with r2 = 59 takes
                    // this path.
                    if (r1.Equals(59) || r2.Equals(59))
                        return true;
                
                    // Each command is followed by parse_data, which parses only what has already
                    // arrived; records still on their way are parsed by later parse_data calls.
                    SERout("$#CJ");                    
                    parse_data();                   
                    SERout("A");                    
                    parse_data();                    
                    status_update("Connected");
                    

                    // Only a full connect stores the Bluetooth address and the selector text in
                    // the application settings; Save writes both to the user's settings store.
                    if (bluetooth_connected.Equals(true))
                    {
                        JB4address.Text = ByteArrayToHexString(mac_address);
                        RENTERO.Properties.Settings.Default.JB4address = JB4address.Text;
                        RENTERO.Properties.Settings.Default.Save();                    
                    }

                    RENTERO.Properties.Settings.Default.comm_port = commportB.Text;
                    RENTERO.Properties.Settings.Default.Save();
                    return true;
                }
                else
                {
                    status_update("Failed to communicate with RENTERO: " + Port1.PortName);
                    return false;
                }
            }
            catch
            {
                // Port1.PortName holds the last name set on the port, which is the one being tried
                // unless the failure came before the new name was assigned.
                status_update("Failed port not found or busy: " + Port1.PortName);
                return false;
            }
        }

                     
        /// <summary>
        /// Does nothing when the port is already closed. Otherwise both timers stop, B is sent
        /// while the port can still be written, the Bluetooth link is reset only if it was opened
        /// as Bluetooth, and then the port closes.
        /// </summary>
        private void goOffLine()
            {
            if (Port1.IsOpen)
            {         
                status_update("Disconnected");           
                t1.Enabled = false ;
                t2.Enabled = false;
                SERout("B");
                if (bluetooth_port.Equals(true)) reset_bluetooth();
                Port1.Close();
            }
        }

       /// <summary>
       /// goOnline's result is not used here; failures have already been posted to the status line.
       /// </summary>
       private void connectToolStripMenuItem_Click(object sender, EventArgs e)
       {
            goOnline();    
       }
        
       private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
     {
         goOffLine();
     }            

        /// <summary>
        /// Parses whatever has arrived and then calls loadtoarray; an exception from either call is
        /// discarded so it does not escape the timer event.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try {            
                parse_data();                
                loadtoarray();  
            }
            catch { }
        }
               

        /// <summary>
        /// Consumes records between byte_counter (read index) and byte_counter_end (write index) of
        /// the byteIN ring and writes each value to its control. byte_counter moves past a record
        /// only once the whole record is present, so a call can return with data left over and the
        /// next call picks up there. Exceptions inside the parse loop end the pass quietly.
        /// </summary>
        private void parse_data()
        {
            int index = 0;
            int extra_bytes2 = 0;
            int dataByte;
            double temp;
            double correction;
            byte[] a_block = new byte[40];
            byte[] ice_SN = new byte[12];
            byte[] dataOneByte = new byte[1];
            byte[] tagOneByte = new byte[1];
            
             // correction is the divisor for boost-type values. With sensor setting 1, a raw 70
             // gives 70 / 7.045 = 9.94, shown as 9.9. Any other text than 1 or 2, including an
             // empty box, uses 10.0.
             if (tmap_sensor.Text.Equals("1")) //TMAP sensor 7psi (blue)
                correction = 7.045;
             else if (tmap_sensor.Text.Equals("2"))
                correction = 5.909; // TMAP sensor 14.7psi (red) 
             else
                correction = 10.0; // TMAP sensor 30psi (gold)
                         
            String encoding_type="";
            String encoding_data = "";                       
            

            try
            {

                // Only the wired link is drained here; on a Bluetooth link this method parses only
                // what is already in byteIN.
                if (bluetooth_port.Equals(false))
                {
                    while (Port1.BytesToRead > 0)
                    {
                        byteIN[byte_counter_end] = (byte)Port1.ReadByte();
                        extra_bytes2++;
                        byte_counter_end++;

                        // The write index wraps to 0 when it reaches buffer_size, so a byte
                        // written at buffer_size - 1 is followed by one at 0.
                        if (byte_counter_end.Equals(buffer_size))
                            byte_counter_end = 0;
                    }
                }
                // The bytes waiting between the read and write indexes, also once the write
                // index has wrapped below the read index.
                extra_bytes2 = (byte_counter_end - byte_counter + buffer_size) % buffer_size;
                // Each pass parses one record. Its first byte is the tag, decoded as a
                // one-character string; index walks the bytes after it, and extra_bytes2 counts
                // how many remain before the write index.
                while (!(byte_counter.Equals(byte_counter_end)))
                {
                    index = byte_counter;
                    tagOneByte[0] = byteIN[index];
                    encoding_type = System.Text.Encoding.UTF8.GetString(tagOneByte);
           
                    encoding_data = "";
                    
                    index ++;
                    extra_bytes2--;
                    

                    if (index.Equals(buffer_size))                              
                         index = 0;                            

                    // Fixed-length binary record. All 36 payload bytes must follow the tag, or the
                    // method returns with byte_counter still on the tag and the whole record is
                    // read again on the next call; with only 20 bytes after the tag, nothing is
                    // consumed.
                    if (encoding_type.Equals("a")) // COMPLETE TIMING
                    {                        
                        if (extra_bytes2 < 36)                        
                              return;
                        
                            for (int i = 0; i < 36; i++)
                            {
                                // The block is copied byte by byte, wrapping with the ring; the
                                // per-field values further down read this copy.
                                a_block[i] = byteIN[index];
                                index ++;
                                if (index.Equals(buffer_size)) 
                                    index = 0;
                            }
                        extra_bytes2 -= 36;
                        encoding_data = System.Text.Encoding.UTF8.GetString(a_block);
                    }
                    else if (encoding_type.Equals("Z")) //GET ECU SN and VIN
                    {                                                
                         // Fixed 12-byte text record, with the same all-or-nothing rule as the 'a'
                         // block.
                         if (extra_bytes2 < 12)                        
                            return;                       
                        
                        for (int i = 0; i < 12; i++)
                        {
                            ice_SN[i] = byteIN[index];
                            index ++;

                            // Bytes 0x00 and 0xFF become spaces, so a padded serial shows blanks
                            // rather than NUL characters or the '?' that ASCII decoding gives for
                            // bytes above 127.
                            if ((ice_SN[i].Equals(0x00))||(ice_SN[i].Equals(0xFF))) 
                                 ice_SN[i] = 0x20;                                                

                            if (index.Equals(buffer_size))
                                 index = 0;
                        }
                        extra_bytes2 -= 12;
                         encoding_data = System.Text.Encoding.ASCII.GetString(ice_SN);
                    }
                            
                    else
                    {
                        // Any other tag is followed by a run of bytes 46 to 57, the ASCII
                        // characters '.', '/' and 0-9. The first byte outside that range, normally
                        // the next tag, ends the value and is left in place as the start of the
                        // next record.
                        while (!(index.Equals(byte_counter_end)))
                        {
                            dataByte = byteIN[index];
                            if ((dataByte < 46) || (dataByte > 57)) break;                         
                            dataOneByte[0] = byteIN[index];
                            encoding_data += System.Text.Encoding.UTF8 .GetString(dataOneByte);
                            index ++;
                            extra_bytes2--;
                            if (index.Equals(buffer_size))                            
                                 index = 0;                            
                        }
                        // Reaching the write index means the run may still be growing, so the
                        // record stays unconsumed. As a result, the newest record in the ring is
                        // parsed only once the byte after it has arrived.
                        if (index.Equals(byte_counter_end))
                            return;
                    }

                    byte_counter = index;

                    // Dispatch on the tag. Text tags are copied as they are; B, j, N, t, v, x and
                    // P are divided by correction and rounded to one decimal; other tags use fixed
                    // factors. For example, e turns 100 into 100 × 1.8 − 40 = 140.
                    if (encoding_type.Equals("A"))
                        rpm.Text = encoding_data;                    
                    else if (encoding_type.Equals("B"))
                        boost.Text = (Math.Round(System.Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                   
                    else if (encoding_type.Equals("j"))
                        boost2.Text = (Math.Round(System.Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                 
                    else if (encoding_type.Equals("C"))
                        tps.Text = encoding_data;                                                                                  
                    else if (encoding_type.Equals("F"))
                    {
                        // The map is written and announced only when it changes, so repeated F
                        // records with the same value add no status lines.
                        if (!map_select_ss.Text.Equals(encoding_data))
                        {
                            map_select_ss.Text = encoding_data;
                            status_update("Current map is " + map_select_ss.Text);
                        }
                    }
                    else if (encoding_type.Equals("G"))
                        iat.Text = encoding_data;
                    else if (encoding_type.Equals("<"))
                        waterf.Text = encoding_data;
                    else if (encoding_type.Equals(">"))
                        oilf.Text = encoding_data; 
                    else if (encoding_type.Equals("f"))
                        e85.Text = encoding_data; 
                    else if (encoding_type.Equals("e"))
                        transf.Text = Convert.ToInt16((Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) * 1.8) - 40.0).ToString(CultureInfo.InvariantCulture);
                    else if (encoding_type.Equals("H"))
                    {                        
                        // H carries a running counter. The first value, or any value lower than
                        // the stored one, only becomes the new reference; otherwise clock shows
                        // the rise. With 1000 stored, 1250 shows 250; a drop to 40 shows nothing
                        // and stores 40. A stored 0 counts as no reference yet.
                        if ((ln_lastCLOCK == 0)||(Convert.ToInt32(encoding_data, CultureInfo.InvariantCulture)< ln_lastCLOCK))
                             ln_lastCLOCK = Convert.ToInt32(encoding_data, CultureInfo.InvariantCulture);
                        else
                        {
                             temp = Convert.ToInt32(encoding_data, CultureInfo.InvariantCulture) - ln_lastCLOCK;
                             clock.Text = Convert.ToInt32(temp).ToString(CultureInfo.InvariantCulture);                                
                             ln_lastCLOCK = Convert.ToInt32(encoding_data, CultureInfo.InvariantCulture);
                        }
                    }
                    else if (encoding_type.Equals("D"))
                    {
                        // 0.3921568 is close to 1 / 2.55, so raw 255 shows 100 and raw 51 shows
                        // 20; Convert.ToInt16 rounds to the nearest whole number.
                        temp = Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) * .3921568;
                        pwm.Text = Convert.ToInt16(temp).ToString(CultureInfo.InvariantCulture);
                    }
                    else if (encoding_type.Equals("E"))
                        fuel.Text = encoding_data;                                              
                    else if (encoding_type.Equals("&"))
                       egt.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture), 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                                                            
                    else if (encoding_type.Equals("k"))
                       trims2.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture), 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                       
                    else if (encoding_type.Equals("!"))
                        gear.Text = encoding_data;
                    else if (encoding_type.Equals("l"))
                    {
                        // Raw 161 divided by 1.61 shows 100.
                        temp = Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / 1.61;
                        speed.Text = Convert.ToInt16(temp).ToString(CultureInfo.InvariantCulture);
                    }
                    else if (encoding_type.Equals("^"))
                        afr.Text = encoding_data;
                    else if (encoding_type.Equals("%"))
                        meth.Text = encoding_data;
                    else if (encoding_type.Equals("$"))
                        oiltemp.Text = encoding_data;
                    else if (encoding_type.Equals("-"))
                        ffpid.Text =  Convert.ToInt16(Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / 2.55).ToString(CultureInfo.InvariantCulture);                        
                    else if (encoding_type.Equals(":"))
                        afr2.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                        
                    else if (encoding_type.Equals("Y")) //upload required                      
                    {                        
                         // A firmware-mismatch report stops both timers. The pending input, in the
                         // driver and in byteIN, is then discarded so the rest of the stream is
                         // not parsed.
                         t1.Enabled = false;
                         t2.Enabled = false;
                                                                
                         // Value 2 selects the 26K80 message; any other value selects the 2580
                         // message.
                         if (encoding_data.Equals("2"))                      
                            status_update("*** ERROR: UPLOAD 26K80 FIRMWARE BEFORE STARTING MOTOR");                                                 
                         else
                           status_update("*** ERROR: UPLOAD 2580 FIRMWARE BEFORE STARTING MOTOR");
                         
                         
                         // The one-second wait comes before the driver buffer is cleared, so bytes
                         // that arrive during it are dropped as well when bluetooth_connected is
                         // false.
                         System.Threading.Thread.Sleep(1000);

                         if (bluetooth_connected.Equals(false))
                            Port1.DiscardInBuffer();
                         byte_counter = byte_counter_end;
                        
                    }
                    else if (encoding_type.Equals("L"))
                    {
                        // Values below 10 are shown unchanged. Larger ones are scaled by 5 / 1023
                        // and shown to two decimals, so 512 gives 2.50 and 1023 gives 5.00.
                        if (Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) < 10)
                            ambientv.Text = encoding_data;
                        else                       
                            ambientv.Text = ((Convert.ToDouble(encoding_data)/1023.0)*5.0).ToString("N2", CultureInfo.InvariantCulture);
                    }
                    else if (encoding_type.Equals("M"))
                        dmeboost.Text = (Math.Round(Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / 10, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                    else if (encoding_type.Equals(")"))
                     {
                        // Values above 500 show as 50.0; others are divided by 10, so 345 shows
                        // 34.5 and 500 shows 50.0. The ( and z records below follow the same rule.
                        if (Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) > 500.0M)
                            ignadv.Text = "50.0";                        
                        else
                            ignadv.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                     }
                    else if (encoding_type.Equals("("))
                     {
                        if (Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) > 500.0M)
                            avgign.Text = "50.0";
                        else
                            avgign.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                     }
                    else if (encoding_type.Equals("z"))
                     {
                         if (Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) > 500.0M)
                            avgigndrop.Text = "50.0";                        
                         else
                            avgigndrop.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                     }
                    else if (encoding_type.Equals("*"))
                        dmebt.Text = (Math.Round(Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / 10, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                    else if (encoding_type.Equals("N"))
                        dmetarget.Text = (Math.Round(Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                    else if (encoding_type.Equals("Z"))
                    {
                        // The 12-character text built in the Z branch above, with padding bytes
                        // already turned into spaces.
                        vin.Text = (encoding_data);
                    }
                    else if (encoding_type.Equals("a"))
                    {
                        // a_block[12] sets the sensor type and replaces correction for the rest of
                        // this pass, so the boost values in this block and any later records in
                        // the same pass use the new divisor; a value of 2 selects 5.909. Later
                        // calls read it back from tmap_sensor.Text.
                        tmap_sensor.Text = a_block[12].ToString();
                        if (tmap_sensor.Text.Equals("1")) //TMAP sensor 7psi (blue)
                            correction = 7.045;
                        else if (tmap_sensor.Text.Equals("2"))
                           correction = 5.909; // TMAP sensor 14.7psi (red) 
                       else
                           correction = 10.0; // TMAP sensor 30psi (gold)
                    
                        // Payload byte n (1-36, counted from the tag) is a_block[n - 1], so a
                        // block that straddles the end of byteIN reads the same as any other.
                        rpm1500.Text = (Math.Round(a_block[0] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);          //1500 rpm level                              
                        rpm2000.Text = (Math.Round(a_block[1] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);          //2000 rpm level
                        rpm2500.Text = (Math.Round(a_block[2] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);          //2500 rpm level
                        rpm3000.Text = (Math.Round(a_block[3] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        rpm3500.Text = (Math.Round(a_block[4] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        rpm4000.Text = (Math.Round(a_block[5] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        rpm4500.Text = (Math.Round(a_block[6] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        rpm5000.Text = (Math.Round(a_block[7] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        rpm5500.Text = (Math.Round(a_block[8] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        rpm6000.Text = (Math.Round(a_block[9] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        rpm6500.Text = (Math.Round(a_block[10] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        rpm7000.Text = (Math.Round(a_block[11] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);
                        
                        // a_block[12] is the sensor byte, so the boost series stops at index 11
                        // and continues at 13 with the third boost limit, which uses the same
                        // divisor.
                        boost_limit_3rd.Text = (Math.Round(a_block[13] / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);

                        // The fuel, six_cyl_timing and cps fields show the raw byte values 0 to
                        // 255 without scaling.
                        fuel2500.Text = a_block[14].ToString();
                        fuel3000.Text = a_block[15].ToString();
                        fuel3500.Text =a_block[16].ToString();
                        fuel4000.Text = a_block[17].ToString();
                        fuel4500.Text = a_block[18].ToString();
                        fuel5000.Text = a_block[19].ToString();
                        fuel5500.Text = a_block[20].ToString();
                        fuel6000.Text = a_block[21].ToString();
                        fuel6500.Text = a_block[22].ToString(); 
                        six_cyl_timing.Text = a_block[23].ToString();

                        cps1500.Text = a_block[24].ToString();
                        cps2000.Text = a_block[25].ToString();
                        cps2500.Text = a_block[26].ToString();
                        cps3000.Text = a_block[27].ToString();
                        cps3500.Text = a_block[28].ToString();
                        cps4000.Text = a_block[29].ToString();
                        cps4500.Text = a_block[30].ToString();
                        cps5000.Text = a_block[31].ToString();
                        cps5500.Text = a_block[32].ToString();
                        cps6000.Text = a_block[33].ToString();
                        cps6500.Text = a_block[34].ToString();
                        cps7000.Text = a_block[35].ToString();

                    }
                    else if (encoding_type.Equals("n"))
                        future_use_a.Text = encoding_data;
                    else if (encoding_type.Equals("p"))
                        m1pidgain.Text = encoding_data;
                    else if (encoding_type.Equals("r"))
                        m1throttle.Text = encoding_data;
                    else if (encoding_type.Equals("s"))
                        m1lagfix.Text = encoding_data;
                    else if (encoding_type.Equals("t"))
                        m1boostlimit.Text = (Math.Round(Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                    
                    else if (encoding_type.Equals("u"))
                        feed_forward.Text = encoding_data;
                    else if (encoding_type.Equals("v"))
                        boost_limit_1st.Text = (Math.Round(Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                    
                    else if (encoding_type.Equals("x"))
                        boost_limit_2nd.Text = (Math.Round(Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                    
                    else if (encoding_type.Equals("w"))
                        m1methhard.Text = encoding_data;
                    else if (encoding_type.Equals("@"))
                        methrange.Text = encoding_data;
                    else if (encoding_type.Equals("m"))
                        meth_trigger.Text = encoding_data;
                    else if (encoding_type.Equals("o"))
                    {
                        // The value is parsed as a single byte, so it must be 0 to 255; a larger
                        // value throws and ends the pass. BitArray index 0 is the least
                        // significant bit, so 5 checks fud_bit0 and fud_bit2 and clears the other
                        // six.
                        fud_bits = new System.Collections.BitArray(new byte[] { Convert.ToByte(encoding_data) });
                        if (fud_bits[0])
                            fud_bit0.Checked = true;
                        else
                            fud_bit0.Checked = false;

                        if (fud_bits[1])
                            fud_bit1.Checked = true;
                        else
                            fud_bit1.Checked = false;

                        if (fud_bits[2])
                            fud_bit2.Checked = true;
                        else
                            fud_bit2.Checked = false;

                        if (fud_bits[3])
                            fud_bit3.Checked = true;
                        else
                            fud_bit3.Checked = false;

                        if (fud_bits[4])
                            fud_bit4.Checked = true;
                        else
                            fud_bit4.Checked = false;

                        if (fud_bits[5])
                            fud_bit5.Checked = true;
                        else
                            fud_bit5.Checked = false;

                        if (fud_bits[6])
                            fud_bit6.Checked = true;
                        else
                            fud_bit6.Checked = false;

                        if (fud_bits[7])
                            fud_bit7.Checked = true;
                        else
                            fud_bit7.Checked = false;

                        // setup_fud_prompts runs once all eight boxes match the received byte.
                        setup_fud_prompts();                        
                    }
                    else if (encoding_type.Equals("X"))
                        fuelpressure.Text = encoding_data;
                    else if (encoding_type.Equals("q"))
                    {
                        // The firmware text is split at slashes. The number before the first /
                        // becomes platform and the number after // becomes board_type, so 12/34//5
                        // gives 12 and 5. Without a slash, platform is 0; without //, board_type
                        // is 0.
                        JB4firmware.Text = encoding_data;
                        if (encoding_data.Contains("/"))
                            platform = Convert.ToInt16(encoding_data.Substring(0, encoding_data.IndexOf("/", 0)));
                        else
                            platform = 0;

                        if (encoding_data.Contains("//"))
                            board_type = Convert.ToInt16(encoding_data.Substring(encoding_data.IndexOf("//") + 2));
                        else
                            board_type = 0;
                    }
                    else if (encoding_type.Equals("P"))
                        n1minpsi.Text = (Math.Round(Convert.ToDouble(encoding_data, CultureInfo.InvariantCulture) / correction, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                    
                    else if (encoding_type.Equals("Q"))
                        n1enabled.Text = encoding_data;
                    else if (encoding_type.Equals("R"))
                    {
                        // Same bit-to-checkbox mapping as the o record, applied to the e85 boxes.
                        e85_bits = new System.Collections.BitArray(new byte[] { Convert.ToByte(encoding_data) });
                        if (e85_bits[0])
                            e85_bit0.Checked = true;
                        else
                            e85_bit0.Checked = false;

                        if (e85_bits[1])
                            e85_bit1.Checked = true;
                        else
                            e85_bit1.Checked = false;

                        if (e85_bits[2])
                            e85_bit2.Checked = true;
                        else
                            e85_bit2.Checked = false;

                        if (e85_bits[3])
                            e85_bit3.Checked = true;
                        else
                            e85_bit3.Checked = false;

                        if (e85_bits[4])
                            e85_bit4.Checked = true;
                        else
                            e85_bit4.Checked = false;

                        if (e85_bits[5])
                            e85_bit5.Checked = true;
                        else
                            e85_bit5.Checked = false;

                        if (e85_bits[6])
                            e85_bit6.Checked = true;
                        else
                            e85_bit6.Checked = false;

                        if (e85_bits[7])
                            e85_bit7.Checked = true;
                        else
                            e85_bit7.Checked = false;

                        // After the byte is applied, e85_bit6 is forced off whenever the country
                        // text contains States, whatever the received bit was.
                        if (country.Text.Contains("States"))
                            e85_bit6.Checked = false;

                        
                    }
                    else if (encoding_type.Equals("S"))
                        n1minrpm.Text = encoding_data;
                    else if (encoding_type.Equals("T"))
                        n1maxrpm.Text = encoding_data;
                    else if (encoding_type.Equals("U"))
                        n1ramprate.Text = encoding_data;
                    else if (encoding_type.Equals("V"))
                        virtual_ff_offset.Text = encoding_data;
                    else if (encoding_type.Equals("+"))
                        open_loop.Text = encoding_data;
                    else if (encoding_type.Equals("`"))
                        meth_safety.Text = encoding_data;
                    else if (encoding_type.Equals("="))
                        CPS.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                        
                    else if (encoding_type.Equals("#"))
                        last_safety.Text = encoding_data;
                    else if (encoding_type.Equals("W"))
                        accel.Text = encoding_data;                    
                    else if (encoding_type.Equals("{"))
                        n1mingear.Text = encoding_data;                    
                    else if (encoding_type.Equals("}"))
                        n1minafr.Text = encoding_data;
                    else if (encoding_type.Equals("|"))
                        n1minadvance.Text = encoding_data;
                    else if (encoding_type.Equals("~"))
                        kr1.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                        
                    else if (encoding_type.Equals("I"))
                        kr2.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                        
                    else if (encoding_type.Equals("J"))
                        kr3.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                        
                    else if (encoding_type.Equals("O"))
                        kr4.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                        
                    else if (encoding_type.Equals("K"))
                        kr5.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                        
                    else if (encoding_type.Equals("y"))
                        kr6.Text = (Math.Round(Convert.ToDecimal(encoding_data, CultureInfo.InvariantCulture) / 10M, 1)).ToString("0.0.##", CultureInfo.InvariantCulture);                        
                }                                              
            }                                                          
            catch {                 
            }
            finally
            {                             
            }         
        }
      
        /// <summary>
        /// Sends B, !, #, [ and J, each followed by a half-second wait, so the handler takes about
        /// 2.5 seconds. Only t2 and the logging flag are turned off; t1 and the open port stay as
        /// they are, unlike goOffLine. The handler then calls chartfromarray(0).
        /// </summary>
        private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            SERout("B");
            System.Threading.Thread.Sleep(500);
            SERout("!");
            System.Threading.Thread.Sleep(500);
            SERout("#");
            System.Threading.Thread.Sleep(500);
            SERout("[");
            System.Threading.Thread.Sleep(500);
            SERout("J");
            System.Threading.Thread.Sleep(500);
            ll_logging_active = false;
            t2.Enabled = false;
            chartfromarray(0);
        }

        /// <summary>
        /// Sends B and stops t2 only; t1, the logging flag and the open port are left unchanged.
        /// </summary>
        private void stop_streaming(object sender, EventArgs e)
        {
            SERout("B");
            t2.Enabled = false;
        }
        
       /// <summary>
       /// Connects first when the port is closed and stops if goOnline fails, which has already
       /// posted its own message. Any later exception is swallowed, and the steps after it are not
       /// run.
       /// </summary>
       private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
          try
          {
               if (Port1.IsOpen.Equals(false))
                {
                   if (goOnline().Equals(false)) return;
                }                
                System.Windows.Forms.Form.ActiveForm.Text = "RENTERO";

                // The whole ring is filled with byte 46 and both indices reset, so parsing
                // restarts on an empty ring. goOnline resets only the indices, and only on a new
                // connect, while this also covers an existing connection.
                for (int i = 0;  i < buffer_size; i++)                
                     byteIN[i] = 46;
                
                byte_counter = 0;
                byte_counter_end = 0;

                SERout("CA");
                clearToolStripMenuItem_Click(null, null);                
                status_update("Starting logging");
                // startTick and dataPOS restart at zero, as on connect, before t2 is enabled
                // again.
                startTick = 0;
                dataPOS = 0;
                ll_logging_active = true;
                t2.Enabled = true;
                
           }
            catch { }
        }      
                    
    }
}
