/*
 * Loads an Intel HEX firmware file into the RENTERO over a wired serial or Bluetooth link, checks
 * it by checksum and reboots the unit. The same file also holds the reply readers, a range check
 * for one settings page and a handler that sends a 50-byte settings packet. upload_firmware parses
 * the file into two 64 KB images, one per chip family, and refuses files that fail the region,
 * board or chip-version checks. It then asks the unit for its chip type, erases it and streams
 * 64-byte blocks, repeating a failed pass with a longer per-write delay. read_single_byte and
 * read_string share Port1, the Bluetooth buffer byteIN and its counters, and poll with short
 * sleeps; a reply of 88 stands for a timeout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports; 
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Management;

namespace RENTERO
{
  public partial class Form1 : Form
  {

    /// <summary>
    /// Runs the whole upload on the UI thread and blocks it with Sleep calls; the this.Refresh()
    /// calls repaint the form so status text shows during the loops.
    /// </summary>
    private void upload_firmware()
    {

      string line;
      string strhex;
      int reply;
      int start_block;
      int end_block;
      // checksum sums every stored data byte of the 2580 image and checksum_2nd does the same for
      // the 26K80 image; each is later padded so it can be compared with the sum the unit reports.
      int checksum = 0;
      int checksum_2nd = 0;
      // line_counter holds the highest data-record start address seen, and later becomes a count
      // of blocks.
      int line_counter = 0;
      int line_counter_2nd = 0;
      int byte_count = 0;
      int byte_count_2nd = 0;
      int retries = 0;

      bool m1_firm = false;
      bool m2_firm = false;
      bool done = false;
      int lineType = 0;
      int lineLength = 0;
      int address;
      // usa_record becomes 1 only when the file holds exactly the record ":020000000000FE";
      // without it the upload is refused when country mentions States.
      int usa_record = 0;
      // region picks which image data records go into; it starts at 1, so a file with no marker
      // fills the 2580 image.
      int region = 1;

      // Both images are indexed directly by the 16-bit record address.
      byte[] m1_firmware = new byte[65536];
      byte[] m2_firmware = new byte[65536];

      OpenFileDialog openFD;

      // Both images start filled with 0xFF, and the checksum later counts each byte the file did
      // not give as 255, so the two stay in step.
      for (int x = 0; x < m1_firmware.Length; x++)
      {
        m1_firmware[x] = 0xFF;
        m2_firmware[x] = 0xFF;
      }

        stop_streaming(null, null);                              // STOP
        clearToolStripMenuItem_Click(null, null);                               // CLEAR
        MessageBox.Show("To upload firmware ignition/dash lights should be on but engine off. In some cases it may be necessary to use the AC power cord with your laptop to maintain connection throughout the upload process. If the upload process fails your RENTERO will be without firmware so do not attempt to operate the vehcile until you complete the firmware upload process.", "Firmware Upload Directions");
          openFD = new OpenFileDialog();
          openFD.Filter = "RENTERO Firmware|*.hex;*.rentero|All files (*.*)|*.*";
          openFD.FilterIndex = 1;
          openFD.RestoreDirectory = true;

          // Cancelling the dialog ends the method with nothing sent.
          if (openFD.ShowDialog() == DialogResult.OK)
          {
              FileStream readInFile = new FileStream(openFD.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
              StreamReader reader = new System.IO.StreamReader(readInFile);

              while (!reader.EndOfStream)
              {
                  line = reader.ReadLine();
                  // Marker lines switch region, so records after "*** 2580" fill the 2580 image
                  // and records after "*** 26K80" fill the 26K80 image. A file name containing
                  // 26K80 forces region 2 on every line, so such a file loads only into the 26K80
                  // image.
                  if (line.Contains("*** 2580")) { region = 1; m1_firm = true; }
                  if (line.Contains("*** 26K80") || readInFile.Name.ToUpper().Contains("26K80")) { region = 2; m2_firm = true; }

                  // Lines not starting with a colon, such as marker lines, carry no data.
                  if (!line.StartsWith(":")) {} 
                  else
                  {

                  // Record layout is ":" then two hex digits of byte count, four of address, two
                  // of record type, then the data. Example: ":10040000..." gives length 16,
                  // address 0x0400 = 1024, type 0.
                  lineLength = Convert.ToInt16(line.Substring(1, 2), 16);                        // Byte count
                  address = Convert.ToInt32(line.Substring(3, 4), 16);                        // Address
                  lineType = Convert.ToInt16(line.Substring(7, 2), 16);                          // Record type

                  if (line.Equals(":020000000000FE")) { usa_record = 1; }

                  // Records below address 1024 are skipped entirely. Only type 0 records are
                  // stored; other types are parsed but store nothing, so addresses stay 16-bit.
                  if (address > 1023)
                  {

                      if (lineLength > 0)
                      { strhex = line.Substring(9, lineLength * 2); }
                      else { strhex = ""; }

                      if (lineType == 0)
                      {
                      for (int x = 0; x < lineLength; x++)
                      {
                          if (region == 1)
                          {
                          m1_firmware[address + x] = (byte)Convert.ToInt32(strhex.Substring(x * 2, 2), 16);

                          checksum += m1_firmware[address + x];
                          // Compares the record's start address, not its end, so line_counter ends
                          // at the start of the last data record.
                          if (address > line_counter) line_counter = address;
                          byte_count++;
                          }
                          if (region == 2)
                          {
                          m2_firmware[address + x] = (byte)Convert.ToInt32(strhex.Substring(x * 2, 2), 16);

                          checksum_2nd += m2_firmware[address + x];
                          if (address > line_counter_2nd) line_counter_2nd = address;
                          byte_count_2nd++;
                          }
                          }
                      }
                  }
                  }
              }

              readInFile.Close(); 
              // These checks run in order and the first match shows its error; the upload starts
              // only when none match.
              if ((usa_record.Equals(0)) && country.Text.Contains("States")) { MessageBox.Show("This firmware is not USA compliant", "Error Unable To Load"); }
              else if (board_type==4 && !readInFile.Name.Contains("STAGE1")) { MessageBox.Show("This firmware is not compatible with a Stage1 system", "Error Unable To Load"); }
              else if (board_type == 15 && (!readInFile.Name.ToUpper().Contains("RENTERO") && !readInFile.Name.ToUpper().Contains("26K80"))) { MessageBox.Show("Requires 26K80 Firmware", "Error Unable To Load"); }
              else if (readInFile.Name.ToUpper().Contains(".RENTERO") && (m1_firm.Equals(false) || m2_firm.Equals(false))) { MessageBox.Show("Firmware file does not appear to have both chip versions", "Error Unable To Load"); }
              else
              {

                  status_update("Loading HEX");                                           // STATUS UPDATE

                  Stopwatch stopWatch = new Stopwatch();
                  stopWatch.Start();
                  this.Refresh();
                  SERout("ZY");                                     // Enter write mode
                  System.Threading.Thread.Sleep(1500);                // Wait for response
                  line = read_string("E");                          // Get chip type

                  // A chip-type reply containing "Y2" selects the 26K80 settings. Any other reply,
                  // including the empty string read_string returns on timeout, falls through to
                  // the 2580 settings.
                  if (line.Contains("Y2"))                          // 26K80
                  {
                      region = 2; 				// Region = 2
                      start_block = 32;                            // Start = 32
                      end_block = 1020;                  	// End = 1020
                      // Turns the highest address into a count of 64-byte blocks past the first
                      // writable block. Example: highest start 0xFEC0 = 65216 gives 65216 / 64 -
                      // 32 = 987.
                      line_counter = line_counter_2nd / 64 - start_block;
                      // 63232 is (1020 - 32) * 64, the bytes in blocks 32 to 1019; each byte the
                      // file did not give stays 0xFF and adds 255. Example: 60000 bytes read add
                      // 3232 * 255 = 824160.
                      checksum = checksum_2nd + (63232 - byte_count_2nd) * 255;
                      // Fewer than 100 blocks is treated as a wrong or empty file, and the method
                      // returns before anything is erased.
                      if (line_counter < 100) { MessageBox.Show("Invalid firmware file for 26K80 chipset, update failed"); return; }
                  }
                  else                                                // 2580
                  {
                      region = 1;							// Region = 1
                      start_block = 16;								// Start
                      end_block = 512;								// End
                      // Example: highest start 0x7FC0 = 32704 gives 511 - 16 = 495.
                      line_counter = line_counter / 64 - start_block;
                      // 31744 is (512 - 16) * 64, the bytes in blocks 16 to 511, padded with 255
                      // each as for the 26K80.
                      checksum += (31744 - byte_count) * 255;
                      if (line_counter < 100) { MessageBox.Show("Invalid firmware file for 2580 chipset, update failed"); return; }
                  }

                // Sends "U" and waits for one byte. Only 85 lets the upload go on; 88 comes from
                // read_single_byte's timeout path.
                reply = read_single_byte("U");

                if (reply.Equals(88)) { MessageBox.Show("Delete Time Out. Firmware not erased on RENTERO."); }
                else if (!reply.Equals(85)) { MessageBox.Show("Delete Failed. Status " + reply.ToString()); }
                else
                {
                  byte[] snd_arrayb;
                  // One 16-byte buffer is reused for every Bluetooth packet.
                  snd_arrayb = new byte[16];

                  // USB = 64 Bytes 0-63
                  // BlueT = 16 Bytes 0-15


                  while (done == false)
                  {
                      // Each pass starts by sending "V"; the reply byte is read and dropped.
                      read_single_byte("V");

                    // Block x covers image bytes x*64 to x*64+63. end_block is only an upper
                    // bound, and a pass normally ends sooner at the done check.
                    for (int x = start_block; x < end_block; x++)
                    {
                      if (bluetooth_port.Equals(false))
                      {
                      // Over USB a block goes out two bytes per write, 32 writes, with msDELAY ms
                      // after each. One reply byte is then awaited without sending a command.
                      for (int z = 0; z < 64; z+=2)
                      {
                        if (region.Equals(2))
                          Port1.Write(m2_firmware, (x * 64) + z, 2);
                        else
                          Port1.Write(m1_firmware, (x * 64) + z, 2);

                      System.Threading.Thread.Sleep(msDELAY);
                      }
                          // A timeout here gives 88, which ends the pass below.
                          reply = read_single_byte("");
                      }
                      else
                      {
                      // Over Bluetooth the block goes out as four 16-byte packets, and no reply
                      // byte is read here. The image is the chip's, as over USB.
                      byte[] image = region.Equals(2) ? m2_firmware : m1_firmware;
                      for (int z = 0; z < 64; z+=16) 
                      {
                          // snd_arrayb is refilled for each slice z = 0, 16, 32 and 48 before
                          // bluetooth_out_bytes sends it.
                          snd_arrayb[0] =  image[(x * 64) + z    ];
                          snd_arrayb[1] =  image[(x * 64) + z + 1];
                          snd_arrayb[2] =  image[(x * 64) + z + 2];
                          snd_arrayb[3] =  image[(x * 64) + z + 3];
                          snd_arrayb[4] =  image[(x * 64) + z + 4];
                          snd_arrayb[5] =  image[(x * 64) + z + 5];
                          snd_arrayb[6] =  image[(x * 64) + z + 6];
                          snd_arrayb[7] =  image[(x * 64) + z + 7];
                          snd_arrayb[8] =  image[(x * 64) + z + 8];
                          snd_arrayb[9] =  image[(x * 64) + z + 9];
                          snd_arrayb[10] = image[(x * 64) + z + 10];
                          snd_arrayb[11] = image[(x * 64) + z + 11];
                          snd_arrayb[12] = image[(x * 64) + z + 12];
                          snd_arrayb[13] = image[(x * 64) + z + 13];
                          snd_arrayb[14] = image[(x * 64) + z + 14];
                          snd_arrayb[15] = image[(x * 64) + z + 15];
                          bluetooth_out_bytes(snd_arrayb);
                          }
                      }

                      // The done check fires after block start_block + line_counter is sent, so
                      // line_counter + 1 blocks go out. For the 2580 example of 495, that is
                      // blocks 16 to 511.
                      if (region.Equals(2))
                      {
                          status_update("Writing 26K80 " + (x - start_block).ToString() + "/" + (line_counter).ToString());
                      }
                      else
                      {
                          status_update("Writing " + (x - start_block).ToString() + "/" + (line_counter).ToString());
                      }
                        // Over Bluetooth, reply still holds the 85 from the erase, so the 88 break
                        // below is only reached on the USB path.
                        this.Refresh();

                    // A timeout reply (88) ends this pass early. done stays false, so the whole
                    // upload restarts from block start_block.
                    if (reply.Equals(88)) { break; }

                        // x - start_block counts blocks sent in this pass. The upload is done once it
                        // reaches the block count from the file.
                        if ((x-start_block) >= line_counter) { done = true; break; }
                        }

                        // A pass ends with done false when a reply of 88 broke it, or when x
                        // reached end_block before the block count was met.
                        if (done == false)
                        {
                            status_update("Upload failed. Starting again: " + msDELAY.ToString());
                            System.Threading.Thread.Sleep(2000);

                            // The delay is read back from the saved settings, raised by 5 ms and
                            // wrapped to 0 past 25, so it cycles 0, 5, 10, 15, 20, 25, 0. It is
                            // saved so later uploads start from it, and it is shown in
                            // maploaddelay.
                            msDELAY = Properties.Settings.Default.delayMS ;
                            msDELAY = msDELAY + 5;
                            if (msDELAY > 25) msDELAY = 0;
                            Properties.Settings.Default.delayMS = msDELAY;
                            Properties.Settings.Default.Save();
                            maploaddelay.Text = msDELAY.ToString(CultureInfo.InvariantCulture);

                        // retries is tested before it is incremented, so the seventh failed pass
                        // returns; at most seven passes are made.
                        if (retries++ > 5) { status_update("Failed to load firmware"); return; }
                        }
                  }

              // Check Sum

                status_update("Verifying Checksum");

                System.Threading.Thread.Sleep(5000);	// Wait for ECM to write firmware
                int v = 0;
                int v_try = 0;
                bool v_match = false;
                // Asks up to five times with "W", one second apart. The digits before the first W
                // are the unit's sum, so "812345W" gives 812345. A reply that starts with W, has
                // no W or fails to parse leaves v at its previous value.
                while (v_try < 5)
                {
                  line = read_string("W");
                  int w_pos = line.IndexOf("W");
                  if (w_pos > 0) try { v = Convert.ToInt32(line.Substring(0, w_pos)); } catch { }

                  // Only an exact match with the padded file checksum counts.
                  if (checksum.Equals(v)) { v_match = true; break; }
                  else 
                  {
                      v_try++;
                      System.Threading.Thread.Sleep(1000);
                      status_update("Verifying Checksum" + v_try.ToString());
                  }
                }

                // Delta is the file sum minus the unit's last reading.
                if (!v_match) MessageBox.Show("Failed Checksum Testing File:" + checksum.ToString() + ", Read:" + v.ToString() + ", Delta:" + (checksum - v).ToString(), "Error Unable To Load"); 
                else
                {
                  status_update("Rebooting RENTERO");
                  System.Threading.Thread.Sleep(1500);
                  // "YX" is sent only after a checksum match.
                  SERout("YX");

                  // Leftover reply bytes are dropped before the start handler runs.
                  Port1.DiscardInBuffer();
                  stopWatch.Stop();
                  // Elapsed prints as hh:mm:ss.fffffff, so Substring(3, 5) keeps mm:ss; an upload
                  // of an hour or more shows only the minutes past the hour.
                  status_update("Update Complete in " + stopWatch.Elapsed.ToString().Substring(3, 5));
                  // Only the success path calls the start menu handler; every failure path returns
                  // without it.
                  startToolStripMenuItem_Click(null, null); 
                }
              }
            }
          }
        }

  	// Read single byte reply
  	private int read_single_byte(string send)
  	{
  		// Returns the reply byte's value, or 88 when no Bluetooth reply came or any exception was
  		// thrown, so a real 88 cannot be told from a timeout.
  		int reply = 0;
  		int tries = 0;

  		try
  		{
  			// Earlier input is dropped even when send is "". For Bluetooth, resetting byte_counter
  			// and byte_counter_end makes byteIN count only new bytes; wired input is drained with
  			// ReadExisting.
  			if (bluetooth_port.Equals(true)) { byte_counter = 0; byte_counter_end = 0; } else {Port1.ReadExisting(); };
  			if (!send.Equals("")) SERout(send);
  
  			// Polls 75 times at 20 ms, about 1.5 s, and leaves as soon as a byte waits.
  			while (tries++ < 75)
  			{
  				if (bluetooth_port.Equals(true) && byte_counter_end > 0) { break; }
  				if (Port1.BytesToRead > 0) { break; }
  				System.Threading.Thread.Sleep(20);
  			}
  
  			// On the wired path ReadChar blocks until a character arrives or the port's read
  			// timeout passes. An exception from it is caught and returned as 88.
  			if (bluetooth_port.Equals(true)) reply = byteIN[0]; else reply = Port1.ReadChar();
  			// No Bluetooth reply within the wait is a timeout, as a wired read that times out is.
  			if (bluetooth_port.Equals(true) && byte_counter_end.Equals(0)) { return 88; }
  			return (reply);
  		}
  		catch {return 88; }
  	
  	}
            
	// Read reply string
	private string read_string(string send)
    {

      // Returns the reply as text, or "" when nothing arrives within the wait.
      int i = 0;

      if (!send.Equals(""))	// "" just waits for reply, no broadcast
      {
      	// Earlier input is cleared only when a command is sent; with "", bytes already received
      	// stay and are returned.
      	if (bluetooth_port.Equals(true)) { byte_counter = 0; byte_counter_end = 0; } else { Port1.ReadExisting(); }
        SERout(send);
      }

      // Nothing below waits for an end marker. The reply is whatever has arrived when polling
      // stops, after this fixed 500 ms pause.
      System.Threading.Thread.Sleep(500);

   	  while (i++ < 200)						// WAIT for response or timeout 5000 ms max, no response returns empty
   	  {
		if (bluetooth_port.Equals(true) && byte_counter_end > 0) { break; }
	    if (Port1.BytesToRead > 0) { break; }
	    System.Threading.Thread.Sleep(25);
   	  }
   	
   	  // i ends at 201 only when all 200 polls passed with no data; a break leaves it at 200 or
   	  // less.
   	  if (i > 200)
   	  {
   	    return "";
   	  }
   	  else
   	  {
		if (bluetooth_port.Equals(true))
		{
		    byte[] reply;
		    // Copies exactly byte_counter_end bytes from byteIN and decodes them as ASCII.
		    reply = new byte[byte_counter_end];
			System.Buffer.BlockCopy(byteIN, 0, reply, 0, byte_counter_end);

			return (System.Text.Encoding.ASCII.GetString(reply));
		}
		else
		{
			// Returns every character buffered on the port at this moment.
			return Port1.ReadExisting();
		}
	  }
    }

    /// <summary>
    /// Checks the page's fields in order. The first one out of range shows a message, takes focus
    /// and makes the method return false. Text that does not parse throws into the catch, which
    /// also returns false.
    /// </summary>
    private bool N2Ovalid()
    {

      int z; 
      int maxmeth;
    	Decimal x;
    	Decimal maxkpa;

    	// tmap_sensor sets the limits: "1" allows pressure up to 36.1 and m1methhard up to 140,
    	// "2" allows 43 and 140, and any other value allows 20 and 80.
    	if (tmap_sensor.Text.Equals("1")) { maxmeth = 140; maxkpa = 36.1M; }
      else if (tmap_sensor.Text.Equals("2")) { maxmeth = 140; maxkpa = 43M; }
      else { maxmeth = 80; maxkpa = 20M; }


      try
      {

        // Convert.ToInt32 and ToInt16 throw on text like "1.5", so those fields must be whole
        // numbers. The Decimal fields accept fractions, with a dot as separator.
        z = Convert.ToInt32(n1enabled.Text, CultureInfo.InvariantCulture);
        if (z < 0 || z > 255) { MessageBox.Show("Valid range is 0-255"); n1enabled.Focus(); return false; }
        x = Convert.ToDecimal(n1minpsi.Text, CultureInfo.InvariantCulture);
        if (x < 0.0M || x > maxkpa) { MessageBox.Show("Valid range is 0-" + maxkpa.ToString()); n1minpsi.Focus(); return false; }
        x = Convert.ToDecimal(n1minrpm.Text, CultureInfo.InvariantCulture);
        if (x < 0 || x > 10000) { MessageBox.Show("Valid range is 0-10000rpm"); n1minrpm.Focus(); return false; }
        x = Convert.ToDecimal(n1maxrpm.Text, CultureInfo.InvariantCulture);
        if (x < 0 || x > 10000) { MessageBox.Show("Valid range is 0-10000rpm"); n1maxrpm.Focus(); return false; }
        x = Convert.ToDecimal(n1ramprate.Text, CultureInfo.InvariantCulture);
        if (x < 0 || x > 255) { MessageBox.Show("Valid range is 0-255"); n1ramprate.Focus(); return false; }
        x = Convert.ToDecimal(virtual_ff_offset.Text, CultureInfo.InvariantCulture);
        if (x < 0 || x > 255) { MessageBox.Show("Valid range is 0-255"); virtual_ff_offset.Focus(); return false; }
        // Convert.ToInt16 throws above 32767, which the catch reports as an invalid value rather
        // than a range message.
        z = Convert.ToInt16(m1methhard.Text, CultureInfo.InvariantCulture);
        if (z < 0 || z > maxmeth) { MessageBox.Show("Valid range is 0-255"); m1methhard.Focus(); return false; }
        z = Convert.ToInt16(methrange.Text, CultureInfo.InvariantCulture);
        if (z < 0 || z > 255) { MessageBox.Show("Valid range is 0-255"); methrange.Focus(); return false; }
        z = Convert.ToInt16(n1minafr.Text, CultureInfo.InvariantCulture);
        if (z < 0 || z > 255) { MessageBox.Show("Valid range is 0-255"); n1minafr.Focus(); return false; }

        z = Convert.ToInt16(n1minadvance.Text, CultureInfo.InvariantCulture);
        if (z < 0 || z > 255) { MessageBox.Show("Valid range is 0-255"); n1minadvance.Focus(); return false; }
        z = Convert.ToInt16(n1mingear.Text, CultureInfo.InvariantCulture);
        if (z < 0 || z > 255) { MessageBox.Show("Valid range is 0-255"); n1mingear.Focus(); return false; }



      }
      catch
      {
        MessageBox.Show("Invalid Value -- Threw Exception");
        return false;
      }
      return true;
    }

    /// <summary>
    /// Builds a 50-byte packet from the form and sends it: byte 0 is the command, bytes 1 to 48 are
    /// values and byte 49 is the end marker. MAP1valid must pass first.
    /// </summary>
    private void checkButton11_CheckedChanged(object sender, EventArgs e)
    {
        if (!MAP1valid()) { return; }
        status_update("Saving settings....");

        double correction;
        byte[] fud_byte = new byte[1];
        byte[] snd_array2;
        snd_array2 = new byte[100];

        snd_array2[0] = 82;								// "R"

        // Streaming is stopped before the packet is built and is not restarted here, even when the
        // build fails.
        stop_streaming(null, null);                      // STOP


        // correction scales the pressure fields into the units sent, per sensor type; the
        // tmap_sensor value itself also goes out at byte 25.
        if (tmap_sensor.Text.Equals("1")) correction = 7.045;
        else if (tmap_sensor.Text.Equals("2")) correction = 5.909;
        else correction = 10.0;

        // The eight checkboxes go into fud_bits in order, fud_bit0 first, and are then copied into
        // fud_byte.
        fud_bits[0] = fud_bit0.Checked;
        fud_bits[1] = fud_bit1.Checked;
        fud_bits[2] = fud_bit2.Checked;
        fud_bits[3] = fud_bit3.Checked;
        fud_bits[4] = fud_bit4.Checked;
        fud_bits[5] = fud_bit5.Checked;
        fud_bits[6] = fud_bit6.Checked;
        fud_bits[7] = fud_bit7.Checked;
        fud_bits.CopyTo(fud_byte, 0);

        try
        {
          // Pressure fields are parsed as double, multiplied by correction and rounded by
          // Convert.ToInt32 to the nearest integer, ties to even. Example: 20 with sensor "1"
          // gives 20 * 7.045 = 140.9, sent as 141.
          snd_array2[ 1] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm1500.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[ 2] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm2000.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[ 3] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm2500.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[ 4] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm3000.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[ 5] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm3500.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[ 6] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm4000.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[ 7] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm4500.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[ 8] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm5000.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[ 9] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm5500.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[10] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm6000.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[11] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm6500.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[12] = (byte)(Convert.ToInt32(Convert.ToDouble(rpm7000.Text,           CultureInfo.InvariantCulture) * correction));
          snd_array2[13] = (byte)(Convert.ToInt32(Convert.ToDouble(m1boostlimit.Text,      CultureInfo.InvariantCulture) * correction));
          // Fields without correction are sent as parsed whole numbers.
          snd_array2[14] = (byte)(Convert.ToInt32(feed_forward.Text,  CultureInfo.InvariantCulture));
          snd_array2[15] = (byte)(Convert.ToInt32(meth_trigger.Text,  CultureInfo.InvariantCulture));
          snd_array2[16] = (byte)(Convert.ToInt32(Convert.ToDouble(boost_limit_1st.Text,   CultureInfo.InvariantCulture) * correction));
          snd_array2[17] = (byte)(Convert.ToInt32(future_use_a.Text,  CultureInfo.InvariantCulture));
          snd_array2[18] = (byte)(Convert.ToInt32(m1lagfix.Text,      CultureInfo.InvariantCulture));
          // Only the first byte of fud_byte goes into the packet.
          snd_array2[19] = fud_byte[0];
          snd_array2[20] = (byte)(Convert.ToInt32(m1pidgain.Text,     CultureInfo.InvariantCulture));
          snd_array2[21] = (byte)(Convert.ToInt32(open_loop.Text,     CultureInfo.InvariantCulture));
          snd_array2[22] = (byte)(Convert.ToInt32(m1throttle.Text,    CultureInfo.InvariantCulture));
          snd_array2[23] = (byte)(Convert.ToInt32(Convert.ToDouble(boost_limit_2nd.Text,   CultureInfo.InvariantCulture) * correction));
          snd_array2[24] = (byte)(Convert.ToInt32(meth_safety.Text,   CultureInfo.InvariantCulture));
          snd_array2[25] = (byte)(Convert.ToInt32(tmap_sensor.Text,   CultureInfo.InvariantCulture));
          snd_array2[26] = (byte)(Convert.ToInt32(Convert.ToDouble(boost_limit_3rd.Text,   CultureInfo.InvariantCulture) * correction));
          snd_array2[27] = (byte)(Convert.ToInt32(fuel2500.Text,      CultureInfo.InvariantCulture));
          snd_array2[28] = (byte)(Convert.ToInt32(fuel3000.Text,      CultureInfo.InvariantCulture));
          snd_array2[29] = (byte)(Convert.ToInt32(fuel3500.Text,      CultureInfo.InvariantCulture));
          snd_array2[30] = (byte)(Convert.ToInt32(fuel4000.Text,      CultureInfo.InvariantCulture));
          snd_array2[31] = (byte)(Convert.ToInt32(fuel4500.Text,      CultureInfo.InvariantCulture));
          snd_array2[32] = (byte)(Convert.ToInt32(fuel5000.Text,      CultureInfo.InvariantCulture));
          snd_array2[33] = (byte)(Convert.ToInt32(fuel5500.Text,      CultureInfo.InvariantCulture));
          snd_array2[34] = (byte)(Convert.ToInt32(fuel6000.Text,      CultureInfo.InvariantCulture));
          snd_array2[35] = (byte)(Convert.ToInt32(fuel6500.Text,      CultureInfo.InvariantCulture));
          snd_array2[36] = (byte)(Convert.ToInt32(six_cyl_timing.Text,      CultureInfo.InvariantCulture));
          snd_array2[37] = (byte)(Convert.ToInt32(cps1500.Text,      CultureInfo.InvariantCulture));
          snd_array2[38] = (byte)(Convert.ToInt32(cps2000.Text,      CultureInfo.InvariantCulture));
          snd_array2[39] = (byte)(Convert.ToInt32(cps2500.Text,      CultureInfo.InvariantCulture));
          snd_array2[40] = (byte)(Convert.ToInt32(cps3000.Text,      CultureInfo.InvariantCulture));
          snd_array2[41] = (byte)(Convert.ToInt32(cps3500.Text,      CultureInfo.InvariantCulture));
          snd_array2[42] = (byte)(Convert.ToInt32(cps4000.Text,      CultureInfo.InvariantCulture));
          snd_array2[43] = (byte)(Convert.ToInt32(cps4500.Text,      CultureInfo.InvariantCulture));
          snd_array2[44] = (byte)(Convert.ToInt32(cps5000.Text,      CultureInfo.InvariantCulture));
          snd_array2[45] = (byte)(Convert.ToInt32(cps5500.Text,      CultureInfo.InvariantCulture));
          snd_array2[46] = (byte)(Convert.ToInt32(cps6000.Text,      CultureInfo.InvariantCulture));
          snd_array2[47] = (byte)(Convert.ToInt32(cps6500.Text,      CultureInfo.InvariantCulture));
          snd_array2[48] = (byte)(Convert.ToInt32(cps7000.Text,      CultureInfo.InvariantCulture));

        }
        catch
        {
          // Any parse failure shows "Failed" and returns before anything is sent.
          MessageBox.Show("Failed");
          return;
        }

        snd_array2[49] = 35;						// Write data "#" end marker

        // Sends all 50 bytes, the end marker included.
        SERoutBYTES(snd_array2, 50);

        status_update("Settings Saved!");
    }

  }
}
