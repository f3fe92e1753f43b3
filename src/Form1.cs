/*
 * Sets up the main window: it labels two banks of flag checkboxes, loads the saved delay and COM
 * port, configures the chart's Y range and which of its series show, and prepares two interval
 * timers whose ticks run on the UI thread. After the designer has built the controls, the
 * constructor records each control's bounds and font together with the form's size. Form1_Resize
 * later rescales every control from that snapshot, matched by list index. updateCOMPorts fills the
 * port combo box, swapping in Windows device captions for bare port names where it can.
 */
namespace RENTERO
{
    using System;

    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO.Ports;
    using System.Timers;
    using Timer = System.Windows.Forms.Timer;
    using System.ServiceProcess;
    using DevExpress.XtraCharts;
    using DevExpress.XtraCharts.Native;
    using System.Drawing.Imaging;

    using Microsoft.Win32;


    using System.Collections;
    using Bluegiga;
    using System.Linq;
    using System.Runtime;
    using Environment = System.Environment;


    public partial class Form1 : Form
    {
        /// <summary>
        /// Length of byteIN; the constructor fills every one of these bytes before anything else
        /// reads them.
        /// </summary>
        private const int buffer_size = 2000;
        private int byte_counter_end=0;
        private int down_count=0;
        private int platform=0;
        private int board_type=0;
        private int current_code_array=0;

        String lc_lastrpm;


        private int msDELAY;
        private int msDELAY2;
        private int boost_SCALE;
        private int ln_lastCLOCK;
        private int dataRANGE;
        private int dataPOS;
        private  bool ll_boost_sample = false;
        private bool ll_logging_active;
        private bool ll_wotonly;

        private bool bluetooth_port = false;
        private bool bluetooth_connected = false;
        private bool bt_send_in_progress = false;
        private int bt_rssi = 0;
        private ushort bt_service=0x0d;
        /// <summary>
        /// Eight-bit sets, all false on creation.
        /// </summary>
        BitArray e85_bits = new BitArray(8);
        BitArray fud_bits = new BitArray(8);
   

        // initialize serial port
        private SerialPort Port1 = new SerialPort();

        // bluetooth client
        BGLib bglib = new BGLib();
        /// <summary>
        /// Six bytes, the length of a Bluetooth device address.
        /// </summary>
        byte[] mac_address = new byte[6];
        
       
        private double startTick;
        private System.Timers.Timer t1 = new System.Timers.Timer();
        private System.Timers.Timer t2 = new System.Timers.Timer();
        private  System.Windows.Forms.Timer t3 = new System.Windows.Forms.Timer();
        private byte[] byteIN = new byte[buffer_size];
        private int byte_counter = 0;
        private LogPoint[] inDATA = new LogPoint[5000];

        private string[] code_array = new string[5000];
        private  List<System.Windows.Forms.Control> cList = new List<System.Windows.Forms.Control>();
        /// <summary>
        /// Entry i holds the captured bounds and font of cList[i], so the two must stay in the same
        /// order; 500 entries are allocated.
        /// </summary>
        private ControlPoint[] resizeDATA = new ControlPoint[500];
        private Size resize_size;   // the form's size when resizeDATA was captured
        private BlueToothAdapters[] BTAdapters = new BlueToothAdapters[20];
        SerialPortWatcher watcher = new SerialPortWatcher();

        public Form1()
        {
            // Everything below runs inside one try, so a failure at any step skips the steps after
            // it and only reports "Failed in main setup"; the form is still created.
            try
            {
                InitializeComponent();
                // Under Mono the menu strip's window is stacked over the controls in its row;
                // restacking every child in the designer's order puts them back above it.
                menuStrip1.HandleCreated += (s, e) => { foreach (Control c in Controls.Cast<Control>().Reverse().ToList()) c.BringToFront(); };
                watcher.setForm1(this);  

            JB4interface.Text = "8/15/23";
            e85_bit0.Text = "0: RENTERO 2/3/4 FlexFuel Input";
            e85_bit1.Text = "1: RENTERO 15/16 FlexFuel Input";
            e85_bit2.Text = "2: DTML FlexFuel Input";
            e85_bit3.Text = "3: DTML WMI Input";
            e85_bit4.Text = "4: Scale PI On FlexFuel";
            e85_bit5.Text = "5: Startup E85 Indicator";
            e85_bit6.Text = "6: Blocked in USA";
            e85_bit7.Text = "7: Enable WMI Pump PWM";

           
           fud_bit0.Text = "Bit 0";
           fud_bit1.Text = "Bit 1";
           fud_bit2.Text = "Bit 2";
           fud_bit3.Text = "Bit 3";
           fud_bit4.Text = "Bit 4";
           fud_bit5.Text = "Bit 5";
           fud_bit6.Text = "Bit 6";
           fud_bit7.Text = "Bit 7";
                

           // The bit 6 checkbox depends on the machine's region: if the region's display name
           // contains "States" it is disabled and unchecked, otherwise it is relabelled and
           // enabled with its checked state left as the designer set it.
           country.Text = System.Globalization.RegionInfo.CurrentRegion.DisplayName;
           if (country.Text.Contains("States")){
                e85_bit6.Text = "Blocked in USA";
                e85_bit6.Enabled = false;
                e85_bit6.Checked = false;
            }
            else
            {
               e85_bit6.Text = "Passive Delete";
               e85_bit6.Enabled = true;        // enable this bit
            }

            for (int x = 0; x < buffer_size; x++)
            {
                byteIN[x] = 0x2e; // dots
            }
            ln_lastCLOCK = 0;
    
            ll_logging_active = false;
            // WOT-only mode starts on, and the menu item's check mark is set to match the field.
            ll_wotonly = true;
            wOTONLYToolStripMenuItem.Checked = true;

            // The delay comes from the saved user settings and is shown with the invariant
            // culture, so the text is plain digits whatever the locale.
            msDELAY = Properties.Settings.Default.delayMS;
            this.maploaddelay.Text = msDELAY.ToString(System.Globalization.CultureInfo.InvariantCulture);
            
            // The same value 50 goes into the text box and into both the whole and visible Y-axis
            // maximum, so the chart opens already showing that limit.
            boost_SCALE = 50;
            boostSCALE.Text = boost_SCALE.ToString(System.Globalization.CultureInfo.InvariantCulture);
            ((XYDiagram)this.chartControl1.Diagram).AxisY.WholeRange.MaxValue = boost_SCALE;
            ((XYDiagram)this.chartControl1.Diagram).AxisY.VisualRange.MaxValue = boost_SCALE;

            msDELAY2 = 50;
            dataPOS = 0;
            dataRANGE = 150;

            // Series are switched by index from 0 to 35, so the chart must have at least 36
            // series.
            this.chartControl1.Series[0].Visible = true;
            this.chartControl1.Series[1].Visible = true;
            this.chartControl1.Series[2].Visible = true;
            this.chartControl1.Series[3].Visible = true;
            this.chartControl1.Series[4].Visible = false;
            this.chartControl1.Series[5].Visible = true;
            this.chartControl1.Series[6].Visible = false;
            this.chartControl1.Series[7].Visible = true;
            this.chartControl1.Series[8].Visible = false;
            this.chartControl1.Series[9].Visible = true;
            this.chartControl1.Series[10].Visible = false;
            this.chartControl1.Series[11].Visible = true;
            this.chartControl1.Series[12].Visible = true;
            this.chartControl1.Series[13].Visible = false;
            this.chartControl1.Series[14].Visible = false;
            this.chartControl1.Series[15].Visible = true;
            this.chartControl1.Series[16].Visible = false;
            this.chartControl1.Series[17].Visible = false;
            this.chartControl1.Series[18].Visible = false;
            this.chartControl1.Series[19].Visible = false;
            this.chartControl1.Series[20].Visible = true;
            this.chartControl1.Series[21].Visible = false;
            this.chartControl1.Series[22].Visible = false;
            this.chartControl1.Series[23].Visible = true;
            this.chartControl1.Series[24].Visible = true;
            this.chartControl1.Series[25].Visible = true;
            this.chartControl1.Series[26].Visible = true;
            this.chartControl1.Series[27].Visible = true;
            this.chartControl1.Series[28].Visible = true;
            this.chartControl1.Series[29].Visible = false;
            this.chartControl1.Series[30].Visible = false;
            this.chartControl1.Series[31].Visible = false;
            this.chartControl1.Series[32].Visible = false;
            this.chartControl1.Series[33].Visible = false;
            this.chartControl1.Series[34].Visible = false;
            this.chartControl1.Series[35].Visible = false;

            // timer 1
            t1.Enabled = false;
            // t1 is created disabled and ticks every 25 ms once enabled; setting
            // SynchronizingObject to the form makes Elapsed run on the UI thread, so timer1_Tick
            // can touch controls directly.
            t1.Interval = 25;
            t1.Elapsed += new ElapsedEventHandler(timer1_Tick);
            t1.SynchronizingObject = this;
            // timer 2
            t2.Enabled = false;
            // t2 follows the same pattern with a one-second interval.
            t2.Interval = 1000;
            t2.Elapsed += new ElapsedEventHandler(timer2_Tick);
            t2.SynchronizingObject = this;


            // The control list is built once here, and its order fixes the index that links each
            // control to its resizeDATA entry.
            IEnumerable<Control> list = GetAllControls(this);
            cList = list.ToList();

            // The snapshot must come after InitializeComponent, so that it records the designer's
            // layout rather than a rescaled one.
            for (int x = 0; x < cList.Count(); x++)
            {
                resizeDATA[x].x = cList[x].Bounds.X;            // original location X
                resizeDATA[x].y = cList[x].Bounds.Y;            // original location Y
                resizeDATA[x].width = cList[x].Bounds.Width;    // original
                resizeDATA[x].height = cList[x].Bounds.Height;  // original
                resizeDATA[x].FontSize = cList[x].Font.SizeInPoints;
                resizeDATA[x].FontBold = cList[x].Font.Bold;
            }
            resize_size = this.Size;

             // The port list is filled before the saved port name is put in the combo box's text,
             // which is set even if that name is not in the list.
             updateCOMPorts(SerialPort.GetPortNames());
         
                commportB.Text = RENTERO.Properties.Settings.Default.comm_port;
            }
            catch
            {
                status_update("Failed in main setup");
            }
        }

        /// <summary>
        /// An empty array only reports a status and leaves the combo box as it was. Entries of p
        /// are overwritten in place, so the caller's array ends up holding the captions. If the WMI
        /// query fails, the inner catch still lists the plain names; the outer catch reports any
        /// other error.
        /// </summary>
        public void updateCOMPorts(string[] p)
        {
            try
            {
            if (p.Length == 0)
            {
                status_update("No com ports found");
                return;
            }

            try
            {
                // Asks WMI for every Plug and Play device whose caption contains COM, which can
                // include devices that are not serial ports; the "(COM" test below filters those
                // out.
                var searcher = new System.Management.ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Caption LIKE '%COM%'");

                foreach (var rs in searcher.Get())
                {

                    if (rs["Caption"].ToString().Contains("(COM"))
                    {

                        // Each matching caption replaces the entry of p that holds the port it
                        // names, so a port with no device entry keeps its plain name.
                        string caption = rs["Caption"].ToString();
                        // Example: the caption "USB Serial Device (COM3)" gives "COM3)" after the
                        // "(", splitting at ")" leaves "COM3", and the entry "COM3" in p becomes
                        // the full caption.
                        int at = Array.IndexOf(p, caption.Substring(caption.IndexOf("(COM") + 1).Split(')')[0]);
                        if (at >= 0) p[at] = caption;
                    }


                }


                commportB.Items.Clear();
                commportB.Items.AddRange(p);
                return;


            }
            catch
            {


                commportB.Items.Clear();
                commportB.Items.AddRange(p);
            }
            }
            catch
            {
                status_update("Unable to read active com ports...");
            }
            
        }


        /// <summary>
        /// Walks the tree depth first and adds each control's descendants before the control
        /// itself, so a panel holding one button yields [button, panel]. The container passed in is
        /// not included.
        /// </summary>
        private IEnumerable<Control> GetAllControls(Control container)
        {
            List<Control> controlList = new List<Control>();

            foreach (Control c in container.Controls)
            {
                controlList.AddRange(GetAllControls(c));
                controlList.Add(c);
            }

            return controlList;
        }



        /// <summary>
        /// Each control is placed from its stored original bounds, not its current ones, so
        /// repeated resizes never add up rounding error. Until the constructor fills cList the loop
        /// does nothing, so a resize raised earlier moves no control even though resize_size is
        /// still empty.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {

            SizeF scale;
            scale = new SizeF();

            // resize_size is the form size that the stored bounds belong to. Example: twice its
            // width gives a ratio of 2.0, so a control stored at x = 100 moves to x = 200.
            scale.Width = this.Width / (float)resize_size.Width;    // compare original size of form with new size then ratio the resize of all components
            scale.Height = this.Height / (float)resize_size.Height;


            for (int i = 0; i < cList.Count(); i++)
            {
             


                Control ctl = cList[i];


                // The font is rebuilt at the captured point size, so text does not grow with the
                // form; bold is the only style carried over from the snapshot.
                if (resizeDATA[i].FontBold == true)
                    ctl.Font = new Font(ctl.Font.FontFamily.GetName(0), resizeDATA[i].FontSize, FontStyle.Bold);
                else
                    ctl.Font = new Font(ctl.Font.FontFamily.GetName(0), resizeDATA[i].FontSize);

                // Each product is truncated to an int. Example: x = 101 at scale 1.5 gives 151.5,
                // so the control is placed at 151.
                ctl.SetBounds(((int)((resizeDATA[i].x * scale.Width))),
                                      ((int)((resizeDATA[i].y * scale.Height))),
                                      ((int)((resizeDATA[i].width * scale.Width))),
                                      ((int)((resizeDATA[i].height * scale.Height))));
            }
        }

    }
}
