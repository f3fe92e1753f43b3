/*
 * Tests the Bluetooth connect path against a module configured by the Rig argument string.
 * ConnectOverBluetooth builds every rig the same way. It records each window title, picks the
 * Bluetooth entry in commportB, and starts a thread that feeds port data to the form's private
 * DataReceivedHandler. Only then does it click connect. That thread and rig.Stop share a
 * one-element flag array, so each test calls rig.Stop to end the polling loop.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

namespace RENTERO.Tests
{
    public class BluetoothTests
    {
        /// <summary>Mono never raises DataReceived: this thread stands in for the runtime's event
        /// thread and calls the form's handler whenever bytes wait on the port.</summary>
        private static Thread EventThread(Rig rig, Func<bool> stopped)
        {
            SerialPort port = rig.Get<SerialPort>("Port1");
            // The handler is private, so it is found by reflection. It is later invoked with the
            // port as sender and null event arguments.
            MethodInfo handler = typeof(Form1).GetMethod("DataReceivedHandler", BindingFlags.Instance | BindingFlags.NonPublic);
            var thread = new Thread(() =>
            {
                while (!stopped())
                {
                    // Any exception, from the handler or from the port closing between the check
                    // and the read, is dropped so polling continues. The 2 ms sleep keeps the loop
                    // from spinning.
                    try { if (port.IsOpen && port.BytesToRead > 0) handler.Invoke(rig.Form, new object[] { port, null }); }
                    catch (Exception) { }
                    Thread.Sleep(2);
                }
            }) { IsBackground = true };
            thread.Start();
            return thread;
        }


        private static Rig ConnectOverBluetooth(string moduleArgs)
        {
            var rig = new Rig("--dongle --journal journal " + moduleArgs);
            rig.Open();
            bool[] done = { false };
            // Hooked before connecting so rig.Titles holds every title shown during the connect,
            // in order.
            rig.Form.TextChanged += (s, e) => rig.Titles.Add(rig.Form.Text);
            rig.Get<System.Windows.Forms.ComboBox>("commportB").Text = "Bluetooth (COM5)";
            rig.Stop = () => done[0] = true;
            EventThread(rig, () => done[0]);
            // Clicked last: the module's replies reach the form only through the polling thread,
            // which must already be running.
            rig.Menu("connectToolStripMenuItem1");
            return rig;
        }

        [Fact]
        public void ConnectsThroughTheDongleAndRunsOverAttributeWrites()
        {
            // Cleared so the later check that connect stored the found address cannot pass on a
            // leftover value.
            Rig.Settings["JB4address"] = "";
            using (Rig rig = ConnectOverBluetooth("--firmware 10/3//2"))
            {
                Assert.Equal("RENTERO Connected", rig.Form.Text);
                // The found-address title must appear no later than the connected title. IndexOf
                // gives -1 for a missing title, which fails the lower bound of 0.
                Assert.InRange(rig.Titles.IndexOf("RENTERO Bluetooth found at address 112233445566..."), 0, rig.Titles.IndexOf("RENTERO Connected"));
                Assert.True(Rig.WaitFor(() => rig.Text("vin") == "WB0STANDIN12" && rig.Text("rpm1500") == "10.6"));
                Assert.Equal("112233445566", Rig.Settings["JB4address"]);
                rig.Menu("startToolStripMenuItem");
                Assert.True(Rig.WaitFor(() => rig.Get<int>("dataPOS") > 3, 20000));
                Assert.True(Rig.WaitFor(() => rig.Text("bt_rssi_display").StartsWith("-5") || rig.Text("bt_rssi_display").StartsWith("-6")));
                rig.Menu("disconnectToolStripMenuItem1");
                Assert.EndsWith("<3.0><6.4><6.1>", rig.Journal());
                rig.Stop();
            }
        }

        [Fact]
        public void NoKnownDeviceMeansNoConnection()
        {
            using (Rig rig = ConnectOverBluetooth("--dongle-names HEADSET/KEYBOARD"))
            {
                Assert.Equal("RENTERO Unable to Establish Bluetooth Connection", rig.Form.Text);
                Assert.False(rig.Get<SerialPort>("Port1").IsOpen);
                rig.Stop();
            }
        }

        [Fact]
        public void UploadTo26K80OverBluetoothWritesThe26K80Image()
        {
            Rig.Settings["delayMS"] = 0;
            using (Rig rig = ConnectOverBluetooth("--chip 26K80"))
            {
                Assert.Equal("RENTERO Connected", rig.Form.Text);
                var lines = new System.Collections.Generic.List<string> { "*** 26K80" };
                // Builds Intel HEX data records of 16 bytes each from 0x800 up to 0x21F0, 416 in
                // all. Byte 3, the record type, stays 0 (data). Data byte i is (address+i)*7 mod
                // 251: for address 0x800, 2048*7 = 14336, and 14336 mod 251 = 29 (0x1D).
                for (int address = 0x800; address < 0x2200; address += 16)
                {
                    byte[] record = new byte[20];
                    record[0] = 16; record[1] = (byte)(address >> 8); record[2] = (byte)address;
                    for (int i = 0; i < 16; i++) record[4 + i] = (byte)((address + i) * 7 % 251);
                    // (byte)(-sum) is the two's-complement checksum, so all 21 bytes of a record
                    // sum to 0 mod 256. The Failed Checksum assertion below checks that the form
                    // accepts them.
                    lines.Add(":" + string.Concat(record.Select(b => b.ToString("X2"))) + ((byte)(-record.Sum(b => b))).ToString("X2"));
                }
                File.WriteAllLines(Path.Combine(rig.Dir, "fw.hex"), lines);
                rig.Files.Enqueue(Path.Combine(rig.Dir, "fw.hex"));
                rig.Menu("loadMapToolStripMenuItem");
                Assert.DoesNotContain(rig.Messages, m => m.StartsWith("Failed Checksum"));
                Assert.Contains(rig.Titles, t => t.StartsWith("RENTERO Update Complete in "));
                rig.Stop();
            }
        }
    }
}
