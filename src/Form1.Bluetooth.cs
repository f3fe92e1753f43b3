/*
 * Handles the Bluetooth Low Energy link to the adapter through a Bluegiga dongle on serial Port1,
 * and also holds chart series toggles, bit-label setup and a code lookup for the same form.
 * startup_bluetooth hooks the serial receive handler and the bglib events, scans, and connects to
 * the first adapter with a known name. Bytes from the port go through bglib.Parse, and the events
 * it raises fill BTAdapters, set bluetooth_connected and bt_service, and append incoming values to
 * the byteIN ring buffer. Writes through bluetooth_out are gated by bt_send_in_progress, which
 * only the procedure-completed event clears, so only one write is outstanding at a time.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Bluegiga;
using Bluegiga.BLE.Events.ATTClient;
using Bluegiga.BLE.Events.Connection;
using Bluegiga.BLE.Responses.ATTClient;
using Bluegiga.BLE.Events.GAP;
using System.Management;

namespace RENTERO
{
    public partial class Form1 : Form
    {
        private void chartControl1_MouseClick(object sender, MouseEventArgs e)
        {

        }
        
        /// <summary>
        /// Linear scan that returns the first code_array entry beginning with lc_code, so a short
        /// code can match a longer one: "12" returns an entry starting "123" if that entry comes
        /// first. With no match it returns the code followed by a fixed "No Description Found"
        /// text.
        /// </summary>
        private string search_code(string lc_code)
        {
            for(int lc_counter=0;lc_counter<code_array.Length;lc_counter++)
            {
                if (code_array[lc_counter].StartsWith(lc_code))
                    return code_array[lc_counter];
            }
            return lc_code + " No Description Found";
        }




        private void validate_interface()
        {

        }







        /// <summary>
        /// Each of these CheckedChanged handlers passes a fixed series index to addToChart. The
        /// event fires on both checking and unchecking, so addToChart is called for both
        /// transitions.
        /// </summary>
        private void checkButton30_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(23);
        }

        private void checkButton31_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(24);
        }

        private void checkButton32_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(25);
        }

        private void checkButton33_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(26);
        }

        private void checkButton34_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(27);
        }

        private void checkButton35_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(28);
        }



        private void checkButton17_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies a fixed visibility pattern to series 0 through 35, which assumes the chart holds
        /// at least 36 series. It shows only 0, 1, 2, 5, 7, 9, 12 and 20, and it leaves the other
        /// buttons' checked state unchanged.
        /// </summary>
        private void checkButton36_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series[0].Visible = true;
            chartControl1.Series[1].Visible = true;
            chartControl1.Series[2].Visible = true;
            chartControl1.Series[3].Visible = false;
            chartControl1.Series[4].Visible = false;
            chartControl1.Series[5].Visible = true;
            chartControl1.Series[6].Visible = false;
            chartControl1.Series[7].Visible = true;
            chartControl1.Series[8].Visible = false;
            chartControl1.Series[9].Visible = true;
            chartControl1.Series[10].Visible = false;
            chartControl1.Series[11].Visible = false;
            chartControl1.Series[12].Visible = true;
            chartControl1.Series[13].Visible = false;
            chartControl1.Series[14].Visible = false;
            chartControl1.Series[15].Visible = false;
            chartControl1.Series[16].Visible = false;
            chartControl1.Series[17].Visible = false;
            chartControl1.Series[18].Visible = false;
            chartControl1.Series[19].Visible = false;
            chartControl1.Series[20].Visible = true;
            chartControl1.Series[21].Visible = false;
            chartControl1.Series[22].Visible = false;
            chartControl1.Series[23].Visible = false;
            chartControl1.Series[24].Visible = false;
            chartControl1.Series[25].Visible = false;
            chartControl1.Series[26].Visible = false;
            chartControl1.Series[27].Visible = false;
            chartControl1.Series[28].Visible = false;
            chartControl1.Series[29].Visible = false;
            chartControl1.Series[30].Visible = false;
            chartControl1.Series[31].Visible = false;
            chartControl1.Series[32].Visible = false;
            chartControl1.Series[33].Visible = false;
            chartControl1.Series[34].Visible = false;
            chartControl1.Series[35].Visible = false;

        }

        /// <summary>
        /// A wider preset than checkButton36. It shows every series that preset shows, plus 3, 11,
        /// 15, 23 to 28, and 33.
        /// </summary>
        private void checkButton37_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series[0].Visible = true;
            chartControl1.Series[1].Visible = true;
            chartControl1.Series[2].Visible = true;
            chartControl1.Series[3].Visible = true;
            chartControl1.Series[4].Visible = false;
            chartControl1.Series[5].Visible = true;
            chartControl1.Series[6].Visible = false;
            chartControl1.Series[7].Visible = true;
            chartControl1.Series[8].Visible = false;
            chartControl1.Series[9].Visible = true;
            chartControl1.Series[10].Visible = false;
            chartControl1.Series[11].Visible = true;
            chartControl1.Series[12].Visible = true;
            chartControl1.Series[13].Visible = false;
            chartControl1.Series[14].Visible = false;
            chartControl1.Series[15].Visible = true;
            chartControl1.Series[16].Visible = false;
            chartControl1.Series[17].Visible = false;
            chartControl1.Series[18].Visible = false;
            chartControl1.Series[19].Visible = false;
            chartControl1.Series[20].Visible = true;
            chartControl1.Series[21].Visible = false;
            chartControl1.Series[22].Visible = false;
            chartControl1.Series[23].Visible = true;
            chartControl1.Series[24].Visible = true;
            chartControl1.Series[25].Visible = true;
            chartControl1.Series[26].Visible = true;
            chartControl1.Series[27].Visible = true;
            chartControl1.Series[28].Visible = true;
            chartControl1.Series[29].Visible = false;
            chartControl1.Series[30].Visible = false;
            chartControl1.Series[31].Visible = false;
            chartControl1.Series[32].Visible = false;
            chartControl1.Series[33].Visible = true;
            chartControl1.Series[34].Visible = false;
            chartControl1.Series[35].Visible = false;
        }
        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Relabels the eight fud_bit controls for the connected firmware. Branches are tried in
        /// order and the first match returns, so firmware-text prefixes win over the platform
        /// checks. The later "7/" and "46/" prefixes apply only when platform is not 4, 10, 12 or
        /// 13. If nothing matches, the labels keep whatever text they had before.
        /// </summary>
        private void setup_fud_prompts()
        {
            // This prefix has no slash, so any firmware text beginning with "30", for example
            // "300/...", also takes this branch.
            if (JB4firmware.Text.StartsWith("30"))
            {
                fud_bit0.Text = "0: Disable Wheel Controls";
                fud_bit1.Text = "1: Disable WG Adaption";
                fud_bit2.Text = "2: Boost Cold Start";
                fud_bit3.Text = "3: PI Tip In Increase";
                fud_bit4.Text = "4: No Longer Active";
                fud_bit5.Text = "5: Block Antilag From Brake";
                fud_bit6.Text = "6: Disable O2 pressure factor";
                fud_bit7.Text = "7: Disable O2 adaption resets";
                return;
            }
            if (JB4firmware.Text.StartsWith("58/"))
            {
                fud_bit0.Text = "0: Disable BC In Dash Menu";
                fud_bit1.Text = "1: Disable Wastegate Adaption";
                fud_bit2.Text = "2: Full Time IAT Spoofing";
                fud_bit3.Text = "3: Allow Targets Below DMEBT";
                fud_bit4.Text = "4: Disable Startup Sweep";
                fud_bit5.Text = "5: Disable Safety Systems";
                fud_bit6.Text = "6: BEF Loaded";
                fud_bit7.Text = "7: Slow Speed CANbus";
                return;
            }
            if (JB4firmware.Text.StartsWith("50/"))
            {
                fud_bit0.Text = "0: Enable Fuel Wires";
                fud_bit1.Text = "1: Test AFR Algorithm";
                fud_bit2.Text = "2: Disable Warmup Protection";
                fud_bit3.Text = "3: Read IAT internally";
                fud_bit4.Text = "4: Disable RENTERO Safety Systems";
                fud_bit5.Text = "5: Disable EWG Control";
                fud_bit6.Text = "6: Select for RS Models";
                fud_bit7.Text = "7: Linear Pedal Mapping";
                return;
            }
            if (JB4firmware.Text.StartsWith("32/"))
            {
                fud_bit0.Text = "0: Disable Wheel Controls";
                fud_bit1.Text = "1: Disable Wastegate Adaption";
                fud_bit2.Text = "2: Water Temp for Warmup Safety";
                fud_bit3.Text = "3: Disable Open Loop Fuel Learning";
                fud_bit4.Text = "4: No Longer Active";
                fud_bit5.Text = "5: Block Antilag From Brake";
                fud_bit6.Text = "6: Disable RPM FF Gain for Hybrids";
                fud_bit7.Text = "7: Alternative Anti-Rattle Logic";
                return;
            }
            if (JB4firmware.Text.StartsWith("21/"))
            {
                fud_bit0.Text = "0: Disable Fuel Control";
                fud_bit1.Text = "1: Enable Manual Fuel Mapping";
                fud_bit2.Text = "2: Disable Warmup Protection";
                fud_bit3.Text = "3: Slow Speed CANbus";
                fud_bit4.Text = "4: Disable RENTERO Safety Systems";
                fud_bit5.Text = "5: Disable EWG Control";
                fud_bit6.Text = "6: Non-Factory Flash Loaded";
                fud_bit7.Text = "7: Linear Pedal Mapping";
                return;
            }
            if (JB4firmware.Text.StartsWith("50/"))
            {
                fud_bit0.Text = "0: Enable Fuel Control Wires";
                fud_bit1.Text = "1: Test AFR Algorithm";
                fud_bit2.Text = "2: Disable Warmup Protection";
                fud_bit3.Text = "3: Unassigned";
                fud_bit4.Text = "4: Disable RENTERO Safety Systems";
                fud_bit5.Text = "5: Disable EWG Control";
                fud_bit6.Text = "6: Vehicle is a Red Sport";
                fud_bit7.Text = "7: Linear Pedal Mapping";
                return;
            }
            if (JB4firmware.Text.StartsWith("22/"))
            {
                fud_bit0.Text = "0: Disable CANbus";
                fud_bit1.Text = "1: Test fix for 04DB Fault";
                fud_bit2.Text = "2: Disable Warmup Protection";
                fud_bit3.Text = "3: Allow Targets Below DMEBT";
                fud_bit4.Text = "4: Disable RENTERO Safety Systems";
                fud_bit5.Text = "5: Standard CANbus data only";
                fud_bit6.Text = "6: Non-Factory Flash Loaded";
                fud_bit7.Text = "7: More aggressive pedal mapping";
                return;
            }
            // From here the platform number chooses the labels, whatever the firmware text says.
            if (platform == 10 || platform == 12)
            {
                fud_bit0.Text = "0: Disable in dash BC button controls";
                fud_bit1.Text = "1: F10 dash compatibility mode";
                fud_bit2.Text = "2: Disable Warmup Protection";
                fud_bit3.Text = "3: Disable FF adaption";
                fud_bit4.Text = "4: Disable startup gauge sweep";
                fud_bit5.Text = "5: Test Duty Bias Learning Algorithm";
                fud_bit6.Text = "6: Non-Factory Flash Loaded";
                fud_bit7.Text = "7: Slow speed CANbus";
                return;
            }
            if (platform == 13)
            {
                fud_bit0.Text = "0: Disable in dash BC button controls";
                fud_bit1.Text = "1: F10 dash compatibility mode";
                fud_bit2.Text = "2: ";
                fud_bit3.Text = "3: ";
                fud_bit4.Text = "4: Disable startup gauge sweep";
                fud_bit5.Text = "5: Disable RENTERO Safety Systems";
                fud_bit6.Text = "6: Non-Factory Flash Loaded";
                fud_bit7.Text = "7: Slow speed CANbus";
                return;
            }
            if (platform == 4)
            {
                fud_bit0.Text = "0: Disable in dash BC button controls";
                fud_bit1.Text = "1: Disable FF Learning";
                fud_bit2.Text = "2: Boost cold start fuel";
                fud_bit3.Text = "3: Slow Speed CANbus";
                fud_bit4.Text = "4: Disable startup gauge sweep";
                fud_bit5.Text = "5: Disable EWG Control";
                fud_bit6.Text = "6: Non-Factory Flash Loaded";
                fud_bit7.Text = "7: Disable EGT FF Gain";
                return;
            }
            if (JB4firmware.Text.StartsWith("7/"))
            {
                fud_bit0.Text = "0: Disable BC in dash menu";
                fud_bit1.Text = "1: Disable FF Learning";
                fud_bit2.Text = "2: X5M/X6M BC Mode";
                fud_bit3.Text = "3: Block Targets Below DMEBT";
                fud_bit4.Text = "4: Slow speed CANbus";
                fud_bit5.Text = "5: Disable safety systems";
                fud_bit6.Text = "6: Non-Factory Flash Loaded";
                fud_bit7.Text = "7: ";
                return;
            }
            if (JB4firmware.Text.StartsWith("46/"))
            {
                fud_bit0.Text = "0: Disable BC in dash menu";
                fud_bit1.Text = "1: Disable FF Learning";
                fud_bit2.Text = "2: Full Time IAT Spoofing";
                fud_bit3.Text = "3: Block lower targets";
                fud_bit4.Text = "4: Disable Startup Sweep";
                fud_bit5.Text = "5: Disable safety systems";
                fud_bit6.Text = "6: Non-Factory Flash Loaded";
                fud_bit7.Text = "7: ";
                return;
            }
        }

        /// <summary>
        /// Same pattern as checkButton30: each change forwards a fixed index, here 29 to 31.
        /// </summary>
        private void checkButton40_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(29);
        }

        private void checkButton41_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(30);
        }

        private void checkButton42_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(31);
        }



        private void label104_Click(object sender, EventArgs e)
        {
            addToChart(10);
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Flips ll_boost_sample and keeps the menu checkmark in step with it. chartfromarray(0)
        /// runs after the flag has changed, so that call sees the new value.
        /// </summary>
        private void fastSampleBoostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ll_boost_sample)
            {
                ll_boost_sample = false;
                fastSampleBoostToolStripMenuItem.Checked = false;
            }
            else
            {
                ll_boost_sample = true;
                fastSampleBoostToolStripMenuItem.Checked = true;
            }
            chartfromarray(0);

        }

        private void checkButton15_CheckedChanged_1(object sender, EventArgs e)
        {
            addToChart(32);
        }



        private void label55_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// checkButton43 maps to 34 and checkButton44 to 33, which is the reverse of the button
        /// order.
        /// </summary>
        private void checkButton43_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(34);
        }

        private void checkButton44_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(33);
        }

        private void checkButton45_CheckedChanged(object sender, EventArgs e)
        {
            addToChart(35);
        }

        /// <summary>
        /// Scans for an adapter and connects to it, returning true once ConnectionStatusEvent
        /// reports the link. It returns false if no known-named adapter connects within its polling
        /// window. Each call adds the event handlers again.
        /// </summary>
        private bool startup_bluetooth()
        {
            Port1.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
            msDELAY2 = 100;
            // Disconnecting and stopping any earlier procedure first, then waiting one second,
            // gives the dongle a known idle state before the new commands.
            reset_bluetooth();
            Thread.Sleep(1000);
            bglib.BLEEventSystemBoot += new Bluegiga.BLE.Events.System.BootEventHandler(SystemBootEvent);
            bglib.BLEEventGAPScanResponse += new Bluegiga.BLE.Events.GAP.ScanResponseEventHandler(GAPScanResponseEvent);
            bglib.BLEEventConnectionStatus += new Bluegiga.BLE.Events.Connection.StatusEventHandler(ConnectionStatusEvent);
            bglib.BLEEventATTClientGroupFound += new Bluegiga.BLE.Events.ATTClient.GroupFoundEventHandler(ATTClientGroupFoundEvent);
            bglib.BLEEventATTClientAttributeValue += new Bluegiga.BLE.Events.ATTClient.AttributeValueEventHandler(ATTClientAttributeValueEvent);
            bglib.BLEEventATTClientProcedureCompleted += new Bluegiga.BLE.Events.ATTClient.ProcedureCompletedEventHandler(ATTClientProcedureCompletedEvent);
            bglib.BLEResponseConnectionGetRssi += new Bluegiga.BLE.Responses.Connection.GetRssiEventHandler(BT_GET_RSSI);
            bluetooth_connected = false;
            status_update("Setting up bluetooth connection...");
            // Clearing every slot matters because GAPScanResponseEvent fills the first slot whose
            // address is null, and the loop below treats the first null address as the end of the
            // list.
            for (int lc_counter = 0; lc_counter < BTAdapters.Length; lc_counter++)
            {
                BTAdapters[lc_counter].name = "";
                BTAdapters[lc_counter].address = null;
            }
            bglib.SendCommand(Port1, bglib.BLECommandHardwareSetRxgain(1));
            bglib.SendCommand(Port1, bglib.BLECommandHardwareSetTxpower(15));
            // In BGAPI units of 0.625 ms, an interval and window of 125 each give 78.125 ms, so
            // the radio scans continuously. The last argument requests active scanning, which is
            // needed to receive the scan-response packets that GAPScanResponseEvent records.
            bglib.SendCommand(Port1, bglib.BLECommandGAPSetScanParameters(125, 125, 1));
            bglib.SendCommand(Port1, bglib.BLECommandGAPDiscover(1));
            // Waits twenty times 50 ms, about one second, while scan responses arrive on the
            // serial thread and fill BTAdapters.
            for (int lc_counter = 0; lc_counter < 20; lc_counter++)
            {
                Thread.Sleep(50);
            }
            for (int lc_counter = 0; lc_counter < BTAdapters.Length; lc_counter++)
            {
                // When the first slot is empty this reports no adapters. It also reports this on
                // reaching the first empty slot after slots whose names did not match.
                if (BTAdapters[lc_counter].address == null)
                {
                    status_update("No adapters found");
                    break;
                }

                // Names are compared exactly and case-sensitively against three accepted adapter
                // names.
                if (BTAdapters[lc_counter].name.Equals("RENTERO") || BTAdapters[lc_counter].name.Equals("DSD TECH") || BTAdapters[lc_counter].name.Equals("MLT-BT05"))
                {
                    mac_address = BTAdapters[lc_counter].address;

                    // Discovery is ended, with a 500 ms pause, before the connect command, so the
                    // radio is not scanning when it opens the connection.
                    bglib.SendCommand(Port1, bglib.BLECommandGAPEndProcedure());
                    Thread.Sleep(500);
                    // BGAPI arguments: public address type 0, connection interval 32 to 48 units
                    // of 1.25 ms (40 to 60 ms), supervision timeout 256 units of 10 ms (2.56 s),
                    // and slave latency 0.
                    byte[] get_connected = bglib.BLECommandGAPConnectDirect(BTAdapters[lc_counter].address, 0, 32, 48, 256, 0);
                    bglib.SendCommand(Port1, get_connected);
                    // Polls for about one second. bluetooth_connected is set by
                    // ConnectionStatusEvent, which runs on the serial receive thread. If the flag
                    // is not set in time, the outer loop moves on to the next matching adapter.
                    for (int lc_counter2 = 0; lc_counter2 < 20; lc_counter2++)
                    {
                        if (bluetooth_connected.Equals(true))
                        {
                            return true;
                        }
                        Thread.Sleep(50);                       
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Runs on the serial port's event thread. It reads every byte available now and feeds them
        /// one at a time to bglib.Parse, which raises the BLE event handlers in this file once a
        /// packet is complete.
        /// </summary>
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            int count = sp.BytesToRead;
            byte[] buffer = new byte[count];
            sp.Read(buffer, 0, count);
            for (int lc_counter = 0; lc_counter < buffer.Length; lc_counter++)
            {
                bglib.Parse(buffer[lc_counter]);
            }

        }

        /// <summary>
        /// Formats each byte as two hex digits and then upper-cases the result, so {0x0A, 0xFF}
        /// becomes "0AFF".
        /// </summary>
        private string ByteArrayToHexString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString().ToUpper();
        }


        private void SystemBootEvent(object sender, Bluegiga.BLE.Events.System.BootEventArgs e)
        {

        }

        private void BT_GET_RSSI(object sender, Bluegiga.BLE.Responses.Connection.GetRssiEventArgs e)
        {
            bt_rssi = e.rssi;
        }

        /// <summary>
        /// Records each new advertiser, once, into the first free BTAdapters slot.
        /// </summary>
        private void GAPScanResponseEvent(object sender, Bluegiga.BLE.Events.GAP.ScanResponseEventArgs e)
        {

            string device_name = "";
            // The first two bytes of advertising data are the length and type of the first AD
            // structure, so the name is read from offset 2 to the end. Data of four bytes or fewer
            // leaves the name empty.
            if(e.data.Length > 4)
                device_name = System.Text.Encoding.ASCII.GetString(e.data, 2, e.data.Length - 2);
            // Only scan-response packets (type 4) are recorded, which is why startup_bluetooth
            // requests active scanning.
            if(e.packet_type.Equals((byte)0x04))
            {
                Console.WriteLine("Type: " + e.packet_type.ToString() + " Device: " + device_name);
                for (int lc_counter = 0; lc_counter < BTAdapters.Length; lc_counter++)
                {
                    // Slots fill in order, so reaching a null address means the device was not
                    // seen before and takes that slot. A repeated address returns early, and when
                    // every slot is full the response is dropped.
                    if (BTAdapters[lc_counter].address != null)
                    {
                        if (BTAdapters[lc_counter].address.SequenceEqual(e.sender))
                            return;
                    }
                    else
                    {
                        BTAdapters[lc_counter].name = device_name;
                        BTAdapters[lc_counter].address = e.sender;
                        return;
                    }
                }
            }

        }
 
        /// <summary>
        /// Acts only when both flag bits 0 and 2 are set: connected and connection completed, in
        /// BGAPI terms.
        /// </summary>
        private void ConnectionStatusEvent(object sender, Bluegiga.BLE.Events.Connection.StatusEventArgs e)
        {
            if ((e.flags & 0x05) == 0x05)
            {
                
                // 0x2800, the Primary Service declaration UUID, in little-endian order. Reading by
                // group type across handles 0x0001 to 0xFFFF lists every primary service, and each
                // one raises ATTClientGroupFoundEvent.
                byte[] uuid = new byte[] { 0x00, 0x28 };
                byte[] get_services = bglib.BLECommandATTClientReadByGroupType(e.connection, 0x0001, 0xFFFF, uuid);
                bglib.SendCommand(Port1, get_services);
                // Setting this flag after the discovery request releases the polling loop in
                // startup_bluetooth, even though service discovery may still be running.
                bluetooth_connected = true;
            }
        }

        /// <summary>
        /// Keeps only the service whose handle range ends at 0xFFFF, which is the last one
        /// reported. Its start handle plus 2 becomes the handle that bluetooth_out writes to. For
        /// example, start 0x0010 gives bt_service 0x0012.
        /// </summary>
        public void ATTClientGroupFoundEvent(object sender, Bluegiga.BLE.Events.ATTClient.GroupFoundEventArgs e)
        {
            if (e.end.Equals((UInt16)0xFFFF))
            {
                bt_service = (UInt16)(e.start + 2);
            }
        }

        /// <summary>
        /// Appends each received byte at byte_counter_end in the byteIN ring. The index wraps to 0
        /// when it reaches buffer_size, so the byte after index buffer_size-1 goes to index 0.
        /// </summary>
        public void ATTClientAttributeValueEvent(object sender, Bluegiga.BLE.Events.ATTClient.AttributeValueEventArgs e)
        {          
            for(int lc_counter=0;lc_counter<e.value.Length;lc_counter++)
            {
                byteIN[byte_counter_end++] = e.value[lc_counter];
                if (byte_counter_end.Equals(buffer_size))
                    byte_counter_end = 0;
            }
        }

        /// <summary>
        /// Does nothing while Port1 is closed, because the commands would have no port to go to.
        /// Otherwise it disconnects connection handle 0, stops any GAP procedure and sets the
        /// non-discoverable, non-connectable mode.
        /// </summary>
        private void reset_bluetooth()
        {
            if (Port1.IsOpen)
            {

                bglib.SendCommand(Port1, bglib.BLECommandConnectionDisconnect(0));
                bglib.SendCommand(Port1, bglib.BLECommandGAPEndProcedure());
                bglib.SendCommand(Port1, bglib.BLECommandGAPSetMode(0, 0));
                bluetooth_connected = false;
            }
        }

        /// <summary>
        /// Sends "B" through SERout only while the port is open, then resets the BLE link before
        /// the form closes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Port1.IsOpen)
                SERout("B");
            reset_bluetooth();
        }

        /// <summary>
        /// Writes the ASCII bytes of the string to handle bt_service on connection 0.
        /// Encoding.ASCII turns characters outside ASCII into '?'.
        /// </summary>
        private bool bluetooth_out(string lc_output)
        {
            
            byte[] lc_write_buffer = System.Text.Encoding.ASCII.GetBytes(lc_output);
            int lc_watchdog = 50;
            // Waits for ATTClientProcedureCompletedEvent to clear the flag. It gives up after 50
            // tries of 20 ms, about one second, and returns false without sending.
            while (bt_send_in_progress.Equals(true))
            {
                lc_watchdog--;
                Thread.Sleep(20);
                if (lc_watchdog.Equals(0))
                    return false;
            }
            // The flag is set before the write, so the next caller waits until this write
            // completes. A true result means the command was sent to the dongle, not that the
            // write completed.
            bt_send_in_progress = true;
            
                byte[] send_command = bglib.BLECommandATTClientAttributeWrite(0, bt_service, lc_write_buffer);
                bglib.SendCommand(Port1, send_command);
                return true;
        }

        /// <summary>
        /// Same gating and write as bluetooth_out, but for raw bytes with no text encoding.
        /// </summary>
        private bool bluetooth_out_bytes(byte[] lc_output)
        {
            int lc_watchdog = 50;
            while (bt_send_in_progress.Equals(true))
            {
                lc_watchdog--;
                Thread.Sleep(20);
                if (lc_watchdog.Equals(0))
                    return false;
            }
            bt_send_in_progress = true;

            byte[] send_command = bglib.BLECommandATTClientAttributeWrite(0, bt_service, lc_output);
            bglib.SendCommand(Port1, send_command);
            return true;
        }

        /// <summary>
        /// Builds a port name from "COM" plus every digit in the input, in order. "USB Serial
        /// (COM12)" gives "COM12", but digits elsewhere also join, so "Port 2 (COM5)" gives
        /// "COM25".
        /// </summary>
        private string find_port(string lc_input)
        {
            string lc_return = "COM";
            try
            {
                for (int lc_counter = 0; lc_counter < lc_input.Length; lc_counter++)
                {
                    if (Char.IsDigit(lc_input[lc_counter]))
                        lc_return = lc_return + lc_input[lc_counter];
                }

            }
            catch { }
            // If the input has no digits, the port name defaults to COM1.
            if (lc_return.Equals("COM"))
                lc_return = lc_return + "1";
            return lc_return;
        }

        /// <summary>
        /// Each completed ATT procedure clears the send gate, which lets the next bluetooth_out or
        /// bluetooth_out_bytes call proceed.
        /// </summary>
        public void ATTClientProcedureCompletedEvent(object sender, Bluegiga.BLE.Events.ATTClient.ProcedureCompletedEventArgs e)
        {
            bt_send_in_progress = false;
        }

    }

}
