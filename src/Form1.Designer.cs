namespace RENTERO
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel4 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView5 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView6 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView7 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView8 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView9 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView10 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView11 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView12 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView13 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView14 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView15 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series16 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView16 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series17 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView17 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series18 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView18 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series19 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView19 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series20 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView20 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series21 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView21 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series22 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView22 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series23 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView23 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series24 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView24 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series25 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView25 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series26 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView26 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series27 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView27 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series28 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView28 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series29 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView29 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series30 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView30 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series31 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView31 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series32 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView32 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series33 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView33 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series34 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView34 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series35 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView35 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series36 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView36 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView37 = new DevExpress.XtraCharts.LineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.gear = new System.Windows.Forms.TextBox();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.status = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loadMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.fastSampleBoostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wOTONLYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toJPGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tab1 = new System.Windows.Forms.TabControl();
            this.page1 = new System.Windows.Forms.TabPage();
            this.bt_rssi_display = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.speed = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.checkButton45 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton44 = new DevExpress.XtraEditors.CheckButton();
            this.label106 = new System.Windows.Forms.Label();
            this.trims2 = new System.Windows.Forms.TextBox();
            this.checkButton43 = new DevExpress.XtraEditors.CheckButton();
            this.boost2 = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.checkButton15 = new DevExpress.XtraEditors.CheckButton();
            this.e85 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.transf = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.checkButton42 = new DevExpress.XtraEditors.CheckButton();
            this.waterf = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.checkButton41 = new DevExpress.XtraEditors.CheckButton();
            this.oilf = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.checkButton40 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton35 = new DevExpress.XtraEditors.CheckButton();
            this.kr6 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.checkButton34 = new DevExpress.XtraEditors.CheckButton();
            this.kr5 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.checkButton33 = new DevExpress.XtraEditors.CheckButton();
            this.label77 = new System.Windows.Forms.Label();
            this.kr4 = new System.Windows.Forms.TextBox();
            this.checkButton32 = new DevExpress.XtraEditors.CheckButton();
            this.label28 = new System.Windows.Forms.Label();
            this.kr3 = new System.Windows.Forms.TextBox();
            this.checkButton31 = new DevExpress.XtraEditors.CheckButton();
            this.label22 = new System.Windows.Forms.Label();
            this.kr2 = new System.Windows.Forms.TextBox();
            this.checkButton30 = new DevExpress.XtraEditors.CheckButton();
            this.label10 = new System.Windows.Forms.Label();
            this.kr1 = new System.Windows.Forms.TextBox();
            this.checkButton24 = new DevExpress.XtraEditors.CheckButton();
            this.label75 = new System.Windows.Forms.Label();
            this.CPS = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.checkButton25 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton26 = new DevExpress.XtraEditors.CheckButton();
            this.ffpid = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.afr2 = new System.Windows.Forms.TextBox();
            this.checkButton27 = new DevExpress.XtraEditors.CheckButton();
            this.label80 = new System.Windows.Forms.Label();
            this.checkButton22 = new DevExpress.XtraEditors.CheckButton();
            this.label72 = new System.Windows.Forms.Label();
            this.oiltemp = new System.Windows.Forms.TextBox();
            this.checkButton21 = new DevExpress.XtraEditors.CheckButton();
            this.label71 = new System.Windows.Forms.Label();
            this.meth = new System.Windows.Forms.TextBox();
            this.checkButton20 = new DevExpress.XtraEditors.CheckButton();
            this.label70 = new System.Windows.Forms.Label();
            this.egt = new System.Windows.Forms.TextBox();
            this.checkButton10 = new DevExpress.XtraEditors.CheckButton();
            this.dmebt = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.checkButton19 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton18 = new DevExpress.XtraEditors.CheckButton();
            this.ignadv = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.checkButton16 = new DevExpress.XtraEditors.CheckButton();
            this.afr = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.avgign = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.fuelpressure = new System.Windows.Forms.TextBox();
            this.checkButton14 = new DevExpress.XtraEditors.CheckButton();
            this.label19 = new System.Windows.Forms.Label();
            this.checkButton13 = new DevExpress.XtraEditors.CheckButton();
            this.accel = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.checkButton8 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton6 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton9 = new DevExpress.XtraEditors.CheckButton();
            this.label34 = new System.Windows.Forms.Label();
            this.dmetarget = new System.Windows.Forms.TextBox();
            this.dmeboost = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.iat = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkButton5 = new DevExpress.XtraEditors.CheckButton();
            this.fuel = new System.Windows.Forms.TextBox();
            this.checkButton4 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton7 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton3 = new DevExpress.XtraEditors.CheckButton();
            this.label8 = new System.Windows.Forms.Label();
            this.checkButton2 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.clock = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pwm = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tps = new System.Windows.Forms.TextBox();
            this.boost = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rpm = new System.Windows.Forms.TextBox();
            this.page2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.JB4address = new System.Windows.Forms.TextBox();
            this.fud_bit7 = new System.Windows.Forms.CheckBox();
            this.fud_bit6 = new System.Windows.Forms.CheckBox();
            this.fud_bit5 = new System.Windows.Forms.CheckBox();
            this.fud_bit4 = new System.Windows.Forms.CheckBox();
            this.fud_bit3 = new System.Windows.Forms.CheckBox();
            this.fud_bit2 = new System.Windows.Forms.CheckBox();
            this.fud_bit1 = new System.Windows.Forms.CheckBox();
            this.fud_bit0 = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.country = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.vin = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.cps7000 = new System.Windows.Forms.TextBox();
            this.cps6500 = new System.Windows.Forms.TextBox();
            this.cps6000 = new System.Windows.Forms.TextBox();
            this.cps5500 = new System.Windows.Forms.TextBox();
            this.cps5000 = new System.Windows.Forms.TextBox();
            this.cps4500 = new System.Windows.Forms.TextBox();
            this.cps4000 = new System.Windows.Forms.TextBox();
            this.cps3500 = new System.Windows.Forms.TextBox();
            this.cps3000 = new System.Windows.Forms.TextBox();
            this.cps2500 = new System.Windows.Forms.TextBox();
            this.cps2000 = new System.Windows.Forms.TextBox();
            this.cps1500 = new System.Windows.Forms.TextBox();
            this.six_cyl_timing = new System.Windows.Forms.TextBox();
            this.fuel6500 = new System.Windows.Forms.TextBox();
            this.fuel6000 = new System.Windows.Forms.TextBox();
            this.fuel5500 = new System.Windows.Forms.TextBox();
            this.fuel5000 = new System.Windows.Forms.TextBox();
            this.fuel4500 = new System.Windows.Forms.TextBox();
            this.fuel4000 = new System.Windows.Forms.TextBox();
            this.fuel3500 = new System.Windows.Forms.TextBox();
            this.fuel3000 = new System.Windows.Forms.TextBox();
            this.fuel2500 = new System.Windows.Forms.TextBox();
            this.boost_limit_3rd = new System.Windows.Forms.TextBox();
            this.tmap_sensor = new System.Windows.Forms.TextBox();
            this.fflevel = new System.Windows.Forms.Label();
            this.last_safety = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.avgigndrop = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.boost_limit_1st = new System.Windows.Forms.TextBox();
            this.meth_safety = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.boost_limit_2nd = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.rpm7000 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.rpm6500 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.rpm6000 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.rpm5500 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.rpm5000 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.rpm4500 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.rpm4000 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.rpm3500 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.rpm3000 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.rpm2500 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.rpm2000 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.open_loop = new System.Windows.Forms.TextBox();
            this.checkButton11 = new DevExpress.XtraEditors.CheckButton();
            this.label43 = new System.Windows.Forms.Label();
            this.JB4interface = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.JB4firmware = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.meth_trigger = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.ambientv = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.feed_forward = new System.Windows.Forms.TextBox();
            this.m1boostlimit = new System.Windows.Forms.TextBox();
            this.m1lagfix = new System.Windows.Forms.TextBox();
            this.m1throttle = new System.Windows.Forms.TextBox();
            this.m1pidgain = new System.Windows.Forms.TextBox();
            this.future_use_a = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.rpm1500 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.e85_bit7 = new System.Windows.Forms.CheckBox();
            this.e85_bit6 = new System.Windows.Forms.CheckBox();
            this.e85_bit5 = new System.Windows.Forms.CheckBox();
            this.e85_bit4 = new System.Windows.Forms.CheckBox();
            this.e85_bit3 = new System.Windows.Forms.CheckBox();
            this.e85_bit2 = new System.Windows.Forms.CheckBox();
            this.e85_bit1 = new System.Windows.Forms.CheckBox();
            this.e85_bit0 = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.n1minafr = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.n1minadvance = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.n1mingear = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.methrange = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.m1methhard = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.virtual_ff_offset = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.n1ramprate = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.n1maxrpm = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.n1minrpm = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.checkButton12 = new DevExpress.XtraEditors.CheckButton();
            this.label53 = new System.Windows.Forms.Label();
            this.n1minpsi = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.n1enabled = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label73 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.commportB = new System.Windows.Forms.ComboBox();
            this.checkButton38 = new DevExpress.XtraEditors.CheckButton();
            this.label92 = new System.Windows.Forms.Label();
            this.n54_wheel2 = new System.Windows.Forms.Label();
            this.checkButton29 = new DevExpress.XtraEditors.CheckButton();
            this.code_readout = new System.Windows.Forms.TextBox();
            this.checkButton28 = new DevExpress.XtraEditors.CheckButton();
            this.label83 = new System.Windows.Forms.Label();
            this.checkButton23 = new DevExpress.XtraEditors.CheckButton();
            this.n54_wheel1 = new System.Windows.Forms.Label();
            this.n54_wheel4 = new System.Windows.Forms.Label();
            this.n54_wheel3 = new System.Windows.Forms.Label();
            this.tach = new System.Windows.Forms.TextBox();
            this.speedo = new System.Windows.Forms.TextBox();
            this.boostSCALE = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.maploaddelay = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.checkButton17 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton36 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton37 = new DevExpress.XtraEditors.CheckButton();
            this.map_select2 = new System.Windows.Forms.ComboBox();
            this.map_select_ss = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView37)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tab1.SuspendLayout();
            this.page1.SuspendLayout();
            this.page2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gear
            // 
            this.gear.BackColor = System.Drawing.Color.White;
            this.gear.ForeColor = System.Drawing.Color.Black;
            this.gear.Location = new System.Drawing.Point(654, 468);
            this.gear.Name = "gear";
            this.gear.ReadOnly = true;
            this.gear.Size = new System.Drawing.Size(45, 20);
            this.gear.TabIndex = 126;
            this.gear.TabStop = false;
            this.gear.Text = "0";
            // 
            // chartControl1
            // 
            this.chartControl1.AppearanceNameSerializable = "In A Fog";
            this.chartControl1.BackImage.Stretch = true;
            this.chartControl1.BorderOptions.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartControl1.BorderOptions.Thickness = 5;
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.CacheToMemory = true;
            this.chartControl1.CausesValidation = false;
            this.chartControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.chartControl1.DataBindings = null;
            xyDiagram1.AxisX.MinorCount = 9;
            xyDiagram1.AxisX.Tickmarks.Length = 6;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = "100";
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = "-0.05";
            xyDiagram1.AxisX.VisualRange.SideMarginsValue = 0D;
            xyDiagram1.AxisX.WholeRange.Auto = false;
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.MaxValueSerializable = "100";
            xyDiagram1.AxisX.WholeRange.MinValueSerializable = "-0.05";
            xyDiagram1.AxisX.WholeRange.SideMarginsValue = 0D;
            xyDiagram1.AxisY.Label.TextPattern = "{V:N0}";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisualRange.Auto = false;
            xyDiagram1.AxisY.VisualRange.AutoSideMargins = false;
            xyDiagram1.AxisY.VisualRange.MaxValueSerializable = "20";
            xyDiagram1.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.VisualRange.SideMarginsValue = 0D;
            xyDiagram1.AxisY.WholeRange.Auto = false;
            xyDiagram1.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisY.WholeRange.MaxValueSerializable = "20";
            xyDiagram1.AxisY.WholeRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.WholeRange.SideMarginsValue = 0D;
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram1.DefaultPane.BackImage.Stretch = true;
            xyDiagram1.DefaultPane.BorderVisible = false;
            xyDiagram1.DefaultPane.ScrollBarOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            xyDiagram1.DefaultPane.ScrollBarOptions.BarColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            xyDiagram1.DefaultPane.ScrollBarOptions.BarThickness = 9;
            xyDiagram1.DefaultPane.ScrollBarOptions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            xyDiagram1.DefaultPane.ScrollBarOptions.YAxisScrollBarVisible = false;
            xyDiagram1.EnableAxisXScrolling = true;
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "RPM";
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.VisualRange.Auto = false;
            secondaryAxisY1.VisualRange.AutoSideMargins = false;
            secondaryAxisY1.VisualRange.MaxValueSerializable = "10000";
            secondaryAxisY1.VisualRange.MinValueSerializable = "0";
            secondaryAxisY1.VisualRange.SideMarginsValue = 0D;
            secondaryAxisY1.WholeRange.Auto = false;
            secondaryAxisY1.WholeRange.AutoSideMargins = false;
            secondaryAxisY1.WholeRange.MaxValueSerializable = "10000";
            secondaryAxisY1.WholeRange.MinValueSerializable = "0";
            secondaryAxisY1.WholeRange.SideMarginsValue = 0D;
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.BackColor = System.Drawing.Color.Transparent;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Legend.EquallySpacedItems = false;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Location = new System.Drawing.Point(8, 9);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.White, System.Drawing.Color.White)}));
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeriesLabel1.TextPattern = "{V:N2}";
            series1.Label = pointSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "Boost";
            lineSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            lineSeriesView1.LineStyle.Thickness = 1;
            lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.View = lineSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeriesLabel2.TextPattern = "{V:N2}";
            series2.Label = pointSeriesLabel2;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.Name = "Pedal";
            lineSeriesView2.AxisYName = "RPM";
            lineSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lineSeriesView2.LineStyle.Thickness = 1;
            lineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.View = lineSeriesView2;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series3.Name = "RPM";
            lineSeriesView3.AxisYName = "RPM";
            lineSeriesView3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            lineSeriesView3.LineStyle.Thickness = 1;
            lineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series3.View = lineSeriesView3;
            series3.Visible = false;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeriesLabel3.TextPattern = "{V:N2}";
            series4.Label = pointSeriesLabel3;
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series4.Name = "WGDC";
            lineSeriesView4.AxisYName = "RPM";
            lineSeriesView4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            lineSeriesView4.LineStyle.Thickness = 1;
            lineSeriesView4.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series4.View = lineSeriesView4;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeriesLabel4.TextPattern = "{V:N2}";
            series5.Label = pointSeriesLabel4;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series5.Name = "Fuel Enrich";
            lineSeriesView5.AxisYName = "RPM";
            lineSeriesView5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lineSeriesView5.LineStyle.Thickness = 1;
            lineSeriesView5.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series5.View = lineSeriesView5;
            series6.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series6.Name = "IAT";
            lineSeriesView6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            lineSeriesView6.LineStyle.Thickness = 1;
            series6.View = lineSeriesView6;
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series7.Name = "ECU PSI";
            lineSeriesView7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lineSeriesView7.LineStyle.Thickness = 1;
            lineSeriesView7.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series7.View = lineSeriesView7;
            series8.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series8.Name = "Target";
            lineSeriesView8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            lineSeriesView8.LineStyle.Thickness = 1;
            lineSeriesView8.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series8.View = lineSeriesView8;
            series9.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series9.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series9.Name = "Misc";
            lineSeriesView9.LineStyle.Thickness = 1;
            lineSeriesView9.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series9.View = lineSeriesView9;
            series10.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series10.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series10.Name = "Throttle";
            lineSeriesView10.AxisYName = "RPM";
            lineSeriesView10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            lineSeriesView10.LineStyle.Thickness = 1;
            lineSeriesView10.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series10.View = lineSeriesView10;
            series11.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series11.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series11.Name = "Map";
            lineSeriesView11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            lineSeriesView11.LineStyle.Thickness = 1;
            lineSeriesView11.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series11.View = lineSeriesView11;
            series12.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series12.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series12.Name = "Fuel Pressure High";
            lineSeriesView12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lineSeriesView12.LineStyle.Thickness = 1;
            lineSeriesView12.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series12.View = lineSeriesView12;
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series13.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series13.Name = "Ign 1";
            lineSeriesView13.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lineSeriesView13.LineStyle.Thickness = 1;
            lineSeriesView13.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series13.View = lineSeriesView13;
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series14.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series14.Name = "Avg Advance";
            lineSeriesView14.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lineSeriesView14.LineStyle.Thickness = 1;
            lineSeriesView14.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series14.View = lineSeriesView14;
            series15.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series15.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series15.Name = "Calc Tq";
            lineSeriesView15.AxisYName = "RPM";
            lineSeriesView15.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            lineSeriesView15.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series15.View = lineSeriesView15;
            series16.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series16.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series16.Name = "Trims";
            lineSeriesView16.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series16.View = lineSeriesView16;
            series17.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series17.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series17.Name = "DME BT";
            lineSeriesView17.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lineSeriesView17.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series17.View = lineSeriesView17;
            series18.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series18.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series18.Name = "METH";
            lineSeriesView18.AxisYName = "RPM";
            lineSeriesView18.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            lineSeriesView18.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series18.View = lineSeriesView18;
            series19.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series19.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series19.Name = "Fuel Pressure Low";
            lineSeriesView19.LineStyle.Thickness = 1;
            lineSeriesView19.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series19.View = lineSeriesView19;
            series20.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series20.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series20.Name = "Gear";
            lineSeriesView20.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series20.View = lineSeriesView20;
            series21.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series21.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series21.Name = "AFR";
            lineSeriesView21.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            lineSeriesView21.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series21.View = lineSeriesView21;
            series22.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series22.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series22.Name = "FF";
            lineSeriesView22.AxisYName = "RPM";
            lineSeriesView22.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series22.View = lineSeriesView22;
            series23.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series23.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series23.Name = "Load";
            lineSeriesView23.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series23.View = lineSeriesView23;
            series24.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series24.Name = "AFR_2";
            series24.View = lineSeriesView24;
            series25.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series25.Name = "Ign 2";
            series25.View = lineSeriesView25;
            series26.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series26.Name = "Ign 3";
            series26.View = lineSeriesView26;
            series27.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series27.Name = "Ign 4";
            series27.View = lineSeriesView27;
            series28.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series28.Name = "Ign 5";
            series28.View = lineSeriesView28;
            series29.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series29.Name = "Ign 6";
            series29.View = lineSeriesView29;
            series30.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series30.Name = "OilTemp";
            series30.View = lineSeriesView30;
            series31.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series31.Name = "WaterTemp";
            series31.View = lineSeriesView31;
            series32.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series32.Name = "TransTemp";
            series32.View = lineSeriesView32;
            series33.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series33.Name = "E85";
            lineSeriesView33.AxisYName = "RPM";
            series33.View = lineSeriesView33;
            series34.Name = "Trims_2";
            series34.View = lineSeriesView34;
            series35.Name = "Boost_2";
            series35.View = lineSeriesView35;
            series36.Name = "MPH";
            series36.View = lineSeriesView36;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4,
            series5,
            series6,
            series7,
            series8,
            series9,
            series10,
            series11,
            series12,
            series13,
            series14,
            series15,
            series16,
            series17,
            series18,
            series19,
            series20,
            series21,
            series22,
            series23,
            series24,
            series25,
            series26,
            series27,
            series28,
            series29,
            series30,
            series31,
            series32,
            series33,
            series34,
            series35,
            series36};
            this.chartControl1.SeriesTemplate.View = lineSeriesView37;
            this.chartControl1.Size = new System.Drawing.Size(894, 362);
            this.chartControl1.TabIndex = 0;
            this.chartControl1.Scroll += new DevExpress.XtraCharts.ChartScrollEventHandler(this.chartControl1_Scroll);
            this.chartControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseClick);
            // 
            // status
            // 
            this.status.AutoSize = true;
            this.status.Location = new System.Drawing.Point(23, 9);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(0, 13);
            this.status.TabIndex = 1;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.loggingToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(919, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem1,
            this.disconnectToolStripMenuItem1,
            this.loadMapToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // connectToolStripMenuItem1
            // 
            this.connectToolStripMenuItem1.Name = "connectToolStripMenuItem1";
            this.connectToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.connectToolStripMenuItem1.Text = "Connect";
            this.connectToolStripMenuItem1.Click += new System.EventHandler(this.connectToolStripMenuItem1_Click);
            // 
            // disconnectToolStripMenuItem1
            // 
            this.disconnectToolStripMenuItem1.Name = "disconnectToolStripMenuItem1";
            this.disconnectToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.disconnectToolStripMenuItem1.Text = "Disconnect";
            this.disconnectToolStripMenuItem1.Click += new System.EventHandler(this.disconnectToolStripMenuItem1_Click);
            // 
            // loadMapToolStripMenuItem
            // 
            this.loadMapToolStripMenuItem.Name = "loadMapToolStripMenuItem";
            this.loadMapToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.loadMapToolStripMenuItem.Text = "Upload Firmware";
            this.loadMapToolStripMenuItem.Click += new System.EventHandler(this.loadMapToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click_1);
            // 
            // loggingToolStripMenuItem
            // 
            this.loggingToolStripMenuItem.CheckOnClick = true;
            this.loggingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.pauseToolStripMenuItem,
            this.zoomToolStripMenuItem,
            this.exportToolStripMenuItem1,
            this.loadToolStripMenuItem});
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            this.loggingToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.loggingToolStripMenuItem.Text = "Data Logging";
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.startToolStripMenuItem.Text = "Start (F1)";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.pauseToolStripMenuItem.Text = "Stop and Display (F2)";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.secondsToolStripMenuItem,
            this.secondsToolStripMenuItem1,
            this.secondsToolStripMenuItem4,
            this.secondsToolStripMenuItem2,
            this.secondsToolStripMenuItem3,
            this.fastSampleBoostToolStripMenuItem,
            this.wOTONLYToolStripMenuItem});
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.zoomToolStripMenuItem.Text = "X Axis";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItem1.Text = "2 Seconds";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // secondsToolStripMenuItem
            // 
            this.secondsToolStripMenuItem.Name = "secondsToolStripMenuItem";
            this.secondsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.secondsToolStripMenuItem.Text = "5 Seconds ";
            this.secondsToolStripMenuItem.Click += new System.EventHandler(this.secondsToolStripMenuItem_Click);
            // 
            // secondsToolStripMenuItem1
            // 
            this.secondsToolStripMenuItem1.Name = "secondsToolStripMenuItem1";
            this.secondsToolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
            this.secondsToolStripMenuItem1.Text = "10 Seconds ";
            this.secondsToolStripMenuItem1.Click += new System.EventHandler(this.secondsToolStripMenuItem1_Click);
            // 
            // secondsToolStripMenuItem4
            // 
            this.secondsToolStripMenuItem4.Name = "secondsToolStripMenuItem4";
            this.secondsToolStripMenuItem4.Size = new System.Drawing.Size(202, 22);
            this.secondsToolStripMenuItem4.Text = "15 Seconds";
            this.secondsToolStripMenuItem4.Click += new System.EventHandler(this.secondsToolStripMenuItem4_Click);
            // 
            // secondsToolStripMenuItem2
            // 
            this.secondsToolStripMenuItem2.Name = "secondsToolStripMenuItem2";
            this.secondsToolStripMenuItem2.Size = new System.Drawing.Size(202, 22);
            this.secondsToolStripMenuItem2.Text = "30 Seconds";
            this.secondsToolStripMenuItem2.Click += new System.EventHandler(this.secondsToolStripMenuItem2_Click);
            // 
            // secondsToolStripMenuItem3
            // 
            this.secondsToolStripMenuItem3.Name = "secondsToolStripMenuItem3";
            this.secondsToolStripMenuItem3.Size = new System.Drawing.Size(202, 22);
            this.secondsToolStripMenuItem3.Text = "120 Seconds";
            this.secondsToolStripMenuItem3.Click += new System.EventHandler(this.secondsToolStripMenuItem3_Click_1);
            // 
            // fastSampleBoostToolStripMenuItem
            // 
            this.fastSampleBoostToolStripMenuItem.Name = "fastSampleBoostToolStripMenuItem";
            this.fastSampleBoostToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.fastSampleBoostToolStripMenuItem.Text = "Raw Sampling";
            this.fastSampleBoostToolStripMenuItem.Click += new System.EventHandler(this.fastSampleBoostToolStripMenuItem_Click);
            // 
            // wOTONLYToolStripMenuItem
            // 
            this.wOTONLYToolStripMenuItem.CheckOnClick = true;
            this.wOTONLYToolStripMenuItem.Name = "wOTONLYToolStripMenuItem";
            this.wOTONLYToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.wOTONLYToolStripMenuItem.Text = "Log Heavy Throttle Only";
            this.wOTONLYToolStripMenuItem.Click += new System.EventHandler(this.wOTONLYToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem1
            // 
            this.exportToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toCSVToolStripMenuItem,
            this.toJPGToolStripMenuItem});
            this.exportToolStripMenuItem1.Name = "exportToolStripMenuItem1";
            this.exportToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.exportToolStripMenuItem1.Text = "Export";
            // 
            // toCSVToolStripMenuItem
            // 
            this.toCSVToolStripMenuItem.Name = "toCSVToolStripMenuItem";
            this.toCSVToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.toCSVToolStripMenuItem.Text = "RENTERO CSV Log (F7)";
            this.toCSVToolStripMenuItem.Click += new System.EventHandler(this.exportToCSVToolStripMenuItem_Click_1);
            // 
            // toJPGToolStripMenuItem
            // 
            this.toJPGToolStripMenuItem.Name = "toJPGToolStripMenuItem";
            this.toJPGToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.toJPGToolStripMenuItem.Text = "Image only (this is NOT a log)";
            this.toJPGToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.loadToolStripMenuItem.Text = "Open Log";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click_1);
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.page1);
            this.tab1.Controls.Add(this.page2);
            this.tab1.Controls.Add(this.tabPage2);
            this.tab1.Controls.Add(this.tabPage1);
            this.tab1.Location = new System.Drawing.Point(4, 27);
            this.tab1.Name = "tab1";
            this.tab1.SelectedIndex = 0;
            this.tab1.Size = new System.Drawing.Size(915, 541);
            this.tab1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tab1.TabIndex = 30;
            this.tab1.SelectedIndexChanged += new System.EventHandler(this.tab1_SelectedIndexChanged);
            // 
            // page1
            // 
            this.page1.Controls.Add(this.bt_rssi_display);
            this.page1.Controls.Add(this.label81);
            this.page1.Controls.Add(this.speed);
            this.page1.Controls.Add(this.label107);
            this.page1.Controls.Add(this.checkButton45);
            this.page1.Controls.Add(this.checkButton44);
            this.page1.Controls.Add(this.label106);
            this.page1.Controls.Add(this.trims2);
            this.page1.Controls.Add(this.checkButton43);
            this.page1.Controls.Add(this.boost2);
            this.page1.Controls.Add(this.label105);
            this.page1.Controls.Add(this.checkButton15);
            this.page1.Controls.Add(this.e85);
            this.page1.Controls.Add(this.label9);
            this.page1.Controls.Add(this.transf);
            this.page1.Controls.Add(this.label103);
            this.page1.Controls.Add(this.checkButton42);
            this.page1.Controls.Add(this.waterf);
            this.page1.Controls.Add(this.label102);
            this.page1.Controls.Add(this.checkButton41);
            this.page1.Controls.Add(this.oilf);
            this.page1.Controls.Add(this.label101);
            this.page1.Controls.Add(this.checkButton40);
            this.page1.Controls.Add(this.checkButton35);
            this.page1.Controls.Add(this.kr6);
            this.page1.Controls.Add(this.label91);
            this.page1.Controls.Add(this.checkButton34);
            this.page1.Controls.Add(this.kr5);
            this.page1.Controls.Add(this.label90);
            this.page1.Controls.Add(this.checkButton33);
            this.page1.Controls.Add(this.label77);
            this.page1.Controls.Add(this.kr4);
            this.page1.Controls.Add(this.checkButton32);
            this.page1.Controls.Add(this.label28);
            this.page1.Controls.Add(this.kr3);
            this.page1.Controls.Add(this.checkButton31);
            this.page1.Controls.Add(this.label22);
            this.page1.Controls.Add(this.kr2);
            this.page1.Controls.Add(this.checkButton30);
            this.page1.Controls.Add(this.label10);
            this.page1.Controls.Add(this.kr1);
            this.page1.Controls.Add(this.checkButton24);
            this.page1.Controls.Add(this.label75);
            this.page1.Controls.Add(this.CPS);
            this.page1.Controls.Add(this.gear);
            this.page1.Controls.Add(this.label76);
            this.page1.Controls.Add(this.checkButton25);
            this.page1.Controls.Add(this.checkButton26);
            this.page1.Controls.Add(this.ffpid);
            this.page1.Controls.Add(this.label79);
            this.page1.Controls.Add(this.afr2);
            this.page1.Controls.Add(this.checkButton27);
            this.page1.Controls.Add(this.label80);
            this.page1.Controls.Add(this.checkButton22);
            this.page1.Controls.Add(this.label72);
            this.page1.Controls.Add(this.oiltemp);
            this.page1.Controls.Add(this.checkButton21);
            this.page1.Controls.Add(this.label71);
            this.page1.Controls.Add(this.meth);
            this.page1.Controls.Add(this.checkButton20);
            this.page1.Controls.Add(this.label70);
            this.page1.Controls.Add(this.egt);
            this.page1.Controls.Add(this.checkButton10);
            this.page1.Controls.Add(this.dmebt);
            this.page1.Controls.Add(this.label69);
            this.page1.Controls.Add(this.checkButton19);
            this.page1.Controls.Add(this.checkButton18);
            this.page1.Controls.Add(this.ignadv);
            this.page1.Controls.Add(this.label78);
            this.page1.Controls.Add(this.checkButton16);
            this.page1.Controls.Add(this.afr);
            this.page1.Controls.Add(this.label66);
            this.page1.Controls.Add(this.avgign);
            this.page1.Controls.Add(this.label21);
            this.page1.Controls.Add(this.fuelpressure);
            this.page1.Controls.Add(this.checkButton14);
            this.page1.Controls.Add(this.label19);
            this.page1.Controls.Add(this.checkButton13);
            this.page1.Controls.Add(this.accel);
            this.page1.Controls.Add(this.label27);
            this.page1.Controls.Add(this.chartControl1);
            this.page1.Controls.Add(this.checkButton8);
            this.page1.Controls.Add(this.checkButton6);
            this.page1.Controls.Add(this.checkButton9);
            this.page1.Controls.Add(this.label34);
            this.page1.Controls.Add(this.dmetarget);
            this.page1.Controls.Add(this.dmeboost);
            this.page1.Controls.Add(this.label35);
            this.page1.Controls.Add(this.iat);
            this.page1.Controls.Add(this.label3);
            this.page1.Controls.Add(this.checkButton5);
            this.page1.Controls.Add(this.fuel);
            this.page1.Controls.Add(this.checkButton4);
            this.page1.Controls.Add(this.checkButton7);
            this.page1.Controls.Add(this.checkButton3);
            this.page1.Controls.Add(this.label8);
            this.page1.Controls.Add(this.checkButton2);
            this.page1.Controls.Add(this.checkButton1);
            this.page1.Controls.Add(this.clock);
            this.page1.Controls.Add(this.label6);
            this.page1.Controls.Add(this.label7);
            this.page1.Controls.Add(this.pwm);
            this.page1.Controls.Add(this.label5);
            this.page1.Controls.Add(this.tps);
            this.page1.Controls.Add(this.boost);
            this.page1.Controls.Add(this.label4);
            this.page1.Controls.Add(this.label2);
            this.page1.Controls.Add(this.rpm);
            this.page1.Location = new System.Drawing.Point(4, 22);
            this.page1.Name = "page1";
            this.page1.Padding = new System.Windows.Forms.Padding(3);
            this.page1.Size = new System.Drawing.Size(907, 515);
            this.page1.TabIndex = 0;
            this.page1.Text = "Logging";
            this.page1.UseVisualStyleBackColor = true;
            this.page1.Click += new System.EventHandler(this.page1_Click);
            // 
            // bt_rssi_display
            // 
            this.bt_rssi_display.BackColor = System.Drawing.Color.White;
            this.bt_rssi_display.ForeColor = System.Drawing.Color.Black;
            this.bt_rssi_display.Location = new System.Drawing.Point(808, 491);
            this.bt_rssi_display.Name = "bt_rssi_display";
            this.bt_rssi_display.ReadOnly = true;
            this.bt_rssi_display.Size = new System.Drawing.Size(44, 20);
            this.bt_rssi_display.TabIndex = 172;
            this.bt_rssi_display.TabStop = false;
            this.bt_rssi_display.Text = "0";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(744, 491);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(29, 18);
            this.label81.TabIndex = 171;
            this.label81.Text = "BT";
            // 
            // speed
            // 
            this.speed.BackColor = System.Drawing.Color.White;
            this.speed.ForeColor = System.Drawing.Color.Black;
            this.speed.Location = new System.Drawing.Point(654, 491);
            this.speed.Name = "speed";
            this.speed.ReadOnly = true;
            this.speed.Size = new System.Drawing.Size(45, 20);
            this.speed.TabIndex = 168;
            this.speed.TabStop = false;
            this.speed.Text = "0";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(588, 491);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(45, 18);
            this.label107.TabIndex = 169;
            this.label107.Text = "MPH";
            // 
            // checkButton45
            // 
            this.checkButton45.Location = new System.Drawing.Point(704, 491);
            this.checkButton45.Name = "checkButton45";
            this.checkButton45.Size = new System.Drawing.Size(34, 20);
            this.checkButton45.TabIndex = 170;
            this.checkButton45.TabStop = false;
            this.checkButton45.Text = "Add";
            this.checkButton45.CheckedChanged += new System.EventHandler(this.checkButton45_CheckedChanged);
            // 
            // checkButton44
            // 
            this.checkButton44.Location = new System.Drawing.Point(405, 444);
            this.checkButton44.Name = "checkButton44";
            this.checkButton44.Size = new System.Drawing.Size(34, 20);
            this.checkButton44.TabIndex = 167;
            this.checkButton44.TabStop = false;
            this.checkButton44.Text = "Add";
            this.checkButton44.CheckedChanged += new System.EventHandler(this.checkButton44_CheckedChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(303, 444);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(51, 18);
            this.label106.TabIndex = 166;
            this.label106.Text = "Trim2";
            // 
            // trims2
            // 
            this.trims2.BackColor = System.Drawing.Color.White;
            this.trims2.ForeColor = System.Drawing.Color.Black;
            this.trims2.Location = new System.Drawing.Point(359, 444);
            this.trims2.Name = "trims2";
            this.trims2.ReadOnly = true;
            this.trims2.Size = new System.Drawing.Size(42, 20);
            this.trims2.TabIndex = 165;
            this.trims2.TabStop = false;
            this.trims2.Text = "0";
            // 
            // checkButton43
            // 
            this.checkButton43.Location = new System.Drawing.Point(126, 420);
            this.checkButton43.Name = "checkButton43";
            this.checkButton43.Size = new System.Drawing.Size(34, 20);
            this.checkButton43.TabIndex = 164;
            this.checkButton43.TabStop = false;
            this.checkButton43.Text = "Add";
            this.checkButton43.CheckedChanged += new System.EventHandler(this.checkButton43_CheckedChanged);
            // 
            // boost2
            // 
            this.boost2.BackColor = System.Drawing.Color.White;
            this.boost2.ForeColor = System.Drawing.Color.Black;
            this.boost2.Location = new System.Drawing.Point(76, 420);
            this.boost2.Name = "boost2";
            this.boost2.ReadOnly = true;
            this.boost2.Size = new System.Drawing.Size(45, 20);
            this.boost2.TabIndex = 162;
            this.boost2.TabStop = false;
            this.boost2.Text = "0";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(5, 420);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(62, 18);
            this.label105.TabIndex = 163;
            this.label105.Text = "Boost2";
            // 
            // checkButton15
            // 
            this.checkButton15.Location = new System.Drawing.Point(859, 468);
            this.checkButton15.Name = "checkButton15";
            this.checkButton15.Size = new System.Drawing.Size(34, 20);
            this.checkButton15.TabIndex = 161;
            this.checkButton15.TabStop = false;
            this.checkButton15.Text = "Add";
            this.checkButton15.CheckedChanged += new System.EventHandler(this.checkButton15_CheckedChanged_1);
            // 
            // e85
            // 
            this.e85.BackColor = System.Drawing.Color.White;
            this.e85.ForeColor = System.Drawing.Color.Black;
            this.e85.Location = new System.Drawing.Point(808, 468);
            this.e85.Name = "e85";
            this.e85.ReadOnly = true;
            this.e85.Size = new System.Drawing.Size(44, 20);
            this.e85.TabIndex = 160;
            this.e85.TabStop = false;
            this.e85.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(744, 468);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 18);
            this.label9.TabIndex = 159;
            this.label9.Text = "E85";
            // 
            // transf
            // 
            this.transf.BackColor = System.Drawing.Color.White;
            this.transf.ForeColor = System.Drawing.Color.Black;
            this.transf.Location = new System.Drawing.Point(654, 444);
            this.transf.Name = "transf";
            this.transf.ReadOnly = true;
            this.transf.Size = new System.Drawing.Size(45, 20);
            this.transf.TabIndex = 156;
            this.transf.TabStop = false;
            this.transf.Text = "0";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(589, 444);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(61, 18);
            this.label103.TabIndex = 157;
            this.label103.Text = "TransF";
            // 
            // checkButton42
            // 
            this.checkButton42.Location = new System.Drawing.Point(703, 444);
            this.checkButton42.Name = "checkButton42";
            this.checkButton42.Size = new System.Drawing.Size(34, 20);
            this.checkButton42.TabIndex = 158;
            this.checkButton42.TabStop = false;
            this.checkButton42.Text = "Add";
            this.checkButton42.CheckedChanged += new System.EventHandler(this.checkButton42_CheckedChanged);
            // 
            // waterf
            // 
            this.waterf.BackColor = System.Drawing.Color.White;
            this.waterf.ForeColor = System.Drawing.Color.Black;
            this.waterf.Location = new System.Drawing.Point(654, 420);
            this.waterf.Name = "waterf";
            this.waterf.ReadOnly = true;
            this.waterf.Size = new System.Drawing.Size(45, 20);
            this.waterf.TabIndex = 153;
            this.waterf.TabStop = false;
            this.waterf.Text = "0";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(589, 420);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(63, 18);
            this.label102.TabIndex = 154;
            this.label102.Text = "WaterF";
            // 
            // checkButton41
            // 
            this.checkButton41.Location = new System.Drawing.Point(703, 420);
            this.checkButton41.Name = "checkButton41";
            this.checkButton41.Size = new System.Drawing.Size(34, 20);
            this.checkButton41.TabIndex = 155;
            this.checkButton41.TabStop = false;
            this.checkButton41.Text = "Add";
            this.checkButton41.CheckedChanged += new System.EventHandler(this.checkButton41_CheckedChanged);
            // 
            // oilf
            // 
            this.oilf.BackColor = System.Drawing.Color.White;
            this.oilf.ForeColor = System.Drawing.Color.Black;
            this.oilf.Location = new System.Drawing.Point(654, 397);
            this.oilf.Name = "oilf";
            this.oilf.ReadOnly = true;
            this.oilf.Size = new System.Drawing.Size(45, 20);
            this.oilf.TabIndex = 150;
            this.oilf.TabStop = false;
            this.oilf.Text = "0";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(589, 397);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(39, 18);
            this.label101.TabIndex = 151;
            this.label101.Text = "OilF";
            // 
            // checkButton40
            // 
            this.checkButton40.Location = new System.Drawing.Point(703, 397);
            this.checkButton40.Name = "checkButton40";
            this.checkButton40.Size = new System.Drawing.Size(34, 20);
            this.checkButton40.TabIndex = 152;
            this.checkButton40.TabStop = false;
            this.checkButton40.Text = "Add";
            this.checkButton40.CheckedChanged += new System.EventHandler(this.checkButton40_CheckedChanged);
            // 
            // checkButton35
            // 
            this.checkButton35.Location = new System.Drawing.Point(261, 491);
            this.checkButton35.Name = "checkButton35";
            this.checkButton35.Size = new System.Drawing.Size(34, 20);
            this.checkButton35.TabIndex = 149;
            this.checkButton35.TabStop = false;
            this.checkButton35.Text = "Add";
            this.checkButton35.CheckedChanged += new System.EventHandler(this.checkButton35_CheckedChanged);
            // 
            // kr6
            // 
            this.kr6.BackColor = System.Drawing.Color.White;
            this.kr6.ForeColor = System.Drawing.Color.Black;
            this.kr6.Location = new System.Drawing.Point(215, 491);
            this.kr6.Name = "kr6";
            this.kr6.ReadOnly = true;
            this.kr6.Size = new System.Drawing.Size(42, 20);
            this.kr6.TabIndex = 147;
            this.kr6.TabStop = false;
            this.kr6.Text = "0";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(194, 491);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(17, 18);
            this.label91.TabIndex = 148;
            this.label91.Text = "6";
            // 
            // checkButton34
            // 
            this.checkButton34.Location = new System.Drawing.Point(261, 468);
            this.checkButton34.Name = "checkButton34";
            this.checkButton34.Size = new System.Drawing.Size(34, 20);
            this.checkButton34.TabIndex = 146;
            this.checkButton34.TabStop = false;
            this.checkButton34.Text = "Add";
            this.checkButton34.CheckedChanged += new System.EventHandler(this.checkButton34_CheckedChanged);
            // 
            // kr5
            // 
            this.kr5.BackColor = System.Drawing.Color.White;
            this.kr5.ForeColor = System.Drawing.Color.Black;
            this.kr5.Location = new System.Drawing.Point(215, 468);
            this.kr5.Name = "kr5";
            this.kr5.ReadOnly = true;
            this.kr5.Size = new System.Drawing.Size(42, 20);
            this.kr5.TabIndex = 144;
            this.kr5.TabStop = false;
            this.kr5.Text = "0";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(194, 468);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(17, 18);
            this.label90.TabIndex = 145;
            this.label90.Text = "5";
            // 
            // checkButton33
            // 
            this.checkButton33.Location = new System.Drawing.Point(261, 444);
            this.checkButton33.Name = "checkButton33";
            this.checkButton33.Size = new System.Drawing.Size(34, 20);
            this.checkButton33.TabIndex = 143;
            this.checkButton33.TabStop = false;
            this.checkButton33.Text = "Add";
            this.checkButton33.CheckedChanged += new System.EventHandler(this.checkButton33_CheckedChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(194, 444);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(17, 18);
            this.label77.TabIndex = 142;
            this.label77.Text = "4";
            // 
            // kr4
            // 
            this.kr4.BackColor = System.Drawing.Color.White;
            this.kr4.ForeColor = System.Drawing.Color.Black;
            this.kr4.Location = new System.Drawing.Point(215, 444);
            this.kr4.Name = "kr4";
            this.kr4.ReadOnly = true;
            this.kr4.Size = new System.Drawing.Size(42, 20);
            this.kr4.TabIndex = 141;
            this.kr4.TabStop = false;
            this.kr4.Text = "0";
            // 
            // checkButton32
            // 
            this.checkButton32.Location = new System.Drawing.Point(261, 420);
            this.checkButton32.Name = "checkButton32";
            this.checkButton32.Size = new System.Drawing.Size(34, 20);
            this.checkButton32.TabIndex = 140;
            this.checkButton32.TabStop = false;
            this.checkButton32.Text = "Add";
            this.checkButton32.CheckedChanged += new System.EventHandler(this.checkButton32_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(194, 420);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 18);
            this.label28.TabIndex = 139;
            this.label28.Text = "3";
            // 
            // kr3
            // 
            this.kr3.BackColor = System.Drawing.Color.White;
            this.kr3.ForeColor = System.Drawing.Color.Black;
            this.kr3.Location = new System.Drawing.Point(215, 420);
            this.kr3.Name = "kr3";
            this.kr3.ReadOnly = true;
            this.kr3.Size = new System.Drawing.Size(42, 20);
            this.kr3.TabIndex = 138;
            this.kr3.TabStop = false;
            this.kr3.Text = "0";
            // 
            // checkButton31
            // 
            this.checkButton31.Location = new System.Drawing.Point(261, 397);
            this.checkButton31.Name = "checkButton31";
            this.checkButton31.Size = new System.Drawing.Size(34, 20);
            this.checkButton31.TabIndex = 137;
            this.checkButton31.TabStop = false;
            this.checkButton31.Text = "Add";
            this.checkButton31.CheckedChanged += new System.EventHandler(this.checkButton31_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(194, 397);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 18);
            this.label22.TabIndex = 136;
            this.label22.Text = "2";
            // 
            // kr2
            // 
            this.kr2.BackColor = System.Drawing.Color.White;
            this.kr2.ForeColor = System.Drawing.Color.Black;
            this.kr2.Location = new System.Drawing.Point(215, 397);
            this.kr2.Name = "kr2";
            this.kr2.ReadOnly = true;
            this.kr2.Size = new System.Drawing.Size(42, 20);
            this.kr2.TabIndex = 135;
            this.kr2.TabStop = false;
            this.kr2.Text = "0";
            // 
            // checkButton30
            // 
            this.checkButton30.Location = new System.Drawing.Point(405, 397);
            this.checkButton30.Name = "checkButton30";
            this.checkButton30.Size = new System.Drawing.Size(34, 20);
            this.checkButton30.TabIndex = 134;
            this.checkButton30.TabStop = false;
            this.checkButton30.Text = "Add";
            this.checkButton30.CheckedChanged += new System.EventHandler(this.checkButton30_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(303, 397);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 18);
            this.label10.TabIndex = 133;
            this.label10.Text = "AFR2";
            // 
            // kr1
            // 
            this.kr1.BackColor = System.Drawing.Color.White;
            this.kr1.ForeColor = System.Drawing.Color.Black;
            this.kr1.Location = new System.Drawing.Point(360, 397);
            this.kr1.Name = "kr1";
            this.kr1.ReadOnly = true;
            this.kr1.Size = new System.Drawing.Size(41, 20);
            this.kr1.TabIndex = 132;
            this.kr1.TabStop = false;
            this.kr1.Text = "0";
            // 
            // checkButton24
            // 
            this.checkButton24.Location = new System.Drawing.Point(859, 397);
            this.checkButton24.Name = "checkButton24";
            this.checkButton24.Size = new System.Drawing.Size(34, 20);
            this.checkButton24.TabIndex = 131;
            this.checkButton24.TabStop = false;
            this.checkButton24.Text = "Add";
            this.checkButton24.CheckedChanged += new System.EventHandler(this.checkButton24_CheckedChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(742, 397);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(45, 18);
            this.label75.TabIndex = 130;
            this.label75.Text = "Load";
            // 
            // CPS
            // 
            this.CPS.BackColor = System.Drawing.Color.White;
            this.CPS.ForeColor = System.Drawing.Color.Black;
            this.CPS.Location = new System.Drawing.Point(808, 397);
            this.CPS.Name = "CPS";
            this.CPS.ReadOnly = true;
            this.CPS.Size = new System.Drawing.Size(44, 20);
            this.CPS.TabIndex = 129;
            this.CPS.TabStop = false;
            this.CPS.Text = "0";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(588, 468);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(45, 18);
            this.label76.TabIndex = 127;
            this.label76.Text = "Gear";
            // 
            // checkButton25
            // 
            this.checkButton25.Location = new System.Drawing.Point(704, 468);
            this.checkButton25.Name = "checkButton25";
            this.checkButton25.Size = new System.Drawing.Size(34, 20);
            this.checkButton25.TabIndex = 128;
            this.checkButton25.TabStop = false;
            this.checkButton25.Text = "Add";
            this.checkButton25.CheckedChanged += new System.EventHandler(this.checkButton25_CheckedChanged);
            // 
            // checkButton26
            // 
            this.checkButton26.Location = new System.Drawing.Point(553, 444);
            this.checkButton26.Name = "checkButton26";
            this.checkButton26.Size = new System.Drawing.Size(34, 20);
            this.checkButton26.TabIndex = 125;
            this.checkButton26.TabStop = false;
            this.checkButton26.Text = "Add";
            this.checkButton26.CheckedChanged += new System.EventHandler(this.checkButton27_CheckedChanged);
            // 
            // ffpid
            // 
            this.ffpid.BackColor = System.Drawing.Color.White;
            this.ffpid.ForeColor = System.Drawing.Color.Black;
            this.ffpid.Location = new System.Drawing.Point(507, 444);
            this.ffpid.Name = "ffpid";
            this.ffpid.ReadOnly = true;
            this.ffpid.Size = new System.Drawing.Size(42, 20);
            this.ffpid.TabIndex = 123;
            this.ffpid.TabStop = false;
            this.ffpid.Text = "0";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(446, 444);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(28, 18);
            this.label79.TabIndex = 124;
            this.label79.Text = "FF";
            // 
            // afr2
            // 
            this.afr2.BackColor = System.Drawing.Color.White;
            this.afr2.ForeColor = System.Drawing.Color.Black;
            this.afr2.Location = new System.Drawing.Point(359, 374);
            this.afr2.Name = "afr2";
            this.afr2.ReadOnly = true;
            this.afr2.Size = new System.Drawing.Size(42, 20);
            this.afr2.TabIndex = 120;
            this.afr2.TabStop = false;
            this.afr2.Text = "0";
            // 
            // checkButton27
            // 
            this.checkButton27.Location = new System.Drawing.Point(405, 374);
            this.checkButton27.Name = "checkButton27";
            this.checkButton27.Size = new System.Drawing.Size(34, 20);
            this.checkButton27.TabIndex = 122;
            this.checkButton27.TabStop = false;
            this.checkButton27.Text = "Add";
            this.checkButton27.CheckedChanged += new System.EventHandler(this.checkButton26_CheckedChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(303, 374);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(40, 18);
            this.label80.TabIndex = 121;
            this.label80.Text = "AFR";
            // 
            // checkButton22
            // 
            this.checkButton22.Location = new System.Drawing.Point(405, 491);
            this.checkButton22.Name = "checkButton22";
            this.checkButton22.Size = new System.Drawing.Size(34, 20);
            this.checkButton22.TabIndex = 119;
            this.checkButton22.TabStop = false;
            this.checkButton22.Text = "Add";
            this.checkButton22.CheckedChanged += new System.EventHandler(this.checkButton22_CheckedChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(303, 491);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(43, 18);
            this.label72.TabIndex = 118;
            this.label72.Text = "FP L";
            // 
            // oiltemp
            // 
            this.oiltemp.BackColor = System.Drawing.Color.White;
            this.oiltemp.ForeColor = System.Drawing.Color.Black;
            this.oiltemp.Location = new System.Drawing.Point(359, 491);
            this.oiltemp.Name = "oiltemp";
            this.oiltemp.ReadOnly = true;
            this.oiltemp.Size = new System.Drawing.Size(42, 20);
            this.oiltemp.TabIndex = 117;
            this.oiltemp.TabStop = false;
            this.oiltemp.Text = "0";
            // 
            // checkButton21
            // 
            this.checkButton21.Location = new System.Drawing.Point(553, 491);
            this.checkButton21.Name = "checkButton21";
            this.checkButton21.Size = new System.Drawing.Size(34, 20);
            this.checkButton21.TabIndex = 116;
            this.checkButton21.TabStop = false;
            this.checkButton21.Text = "Add";
            this.checkButton21.CheckedChanged += new System.EventHandler(this.checkButton21_CheckedChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(445, 491);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(45, 18);
            this.label71.TabIndex = 115;
            this.label71.Text = "Meth";
            // 
            // meth
            // 
            this.meth.BackColor = System.Drawing.Color.White;
            this.meth.ForeColor = System.Drawing.Color.Black;
            this.meth.Location = new System.Drawing.Point(507, 491);
            this.meth.Name = "meth";
            this.meth.ReadOnly = true;
            this.meth.Size = new System.Drawing.Size(42, 20);
            this.meth.TabIndex = 114;
            this.meth.TabStop = false;
            this.meth.Text = "0";
            // 
            // checkButton20
            // 
            this.checkButton20.Location = new System.Drawing.Point(405, 420);
            this.checkButton20.Name = "checkButton20";
            this.checkButton20.Size = new System.Drawing.Size(34, 20);
            this.checkButton20.TabIndex = 113;
            this.checkButton20.TabStop = false;
            this.checkButton20.Text = "Add";
            this.checkButton20.CheckedChanged += new System.EventHandler(this.checkButton19_CheckedChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(303, 420);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(42, 18);
            this.label70.TabIndex = 112;
            this.label70.Text = "Trim";
            // 
            // egt
            // 
            this.egt.BackColor = System.Drawing.Color.White;
            this.egt.ForeColor = System.Drawing.Color.Black;
            this.egt.Location = new System.Drawing.Point(359, 420);
            this.egt.Name = "egt";
            this.egt.ReadOnly = true;
            this.egt.Size = new System.Drawing.Size(42, 20);
            this.egt.TabIndex = 111;
            this.egt.TabStop = false;
            this.egt.Text = "0";
            // 
            // checkButton10
            // 
            this.checkButton10.Location = new System.Drawing.Point(126, 491);
            this.checkButton10.Name = "checkButton10";
            this.checkButton10.Size = new System.Drawing.Size(34, 20);
            this.checkButton10.TabIndex = 110;
            this.checkButton10.TabStop = false;
            this.checkButton10.Text = "Add";
            this.checkButton10.CheckedChanged += new System.EventHandler(this.checkButton20_CheckedChanged);
            // 
            // dmebt
            // 
            this.dmebt.BackColor = System.Drawing.Color.White;
            this.dmebt.ForeColor = System.Drawing.Color.Black;
            this.dmebt.Location = new System.Drawing.Point(76, 491);
            this.dmebt.Name = "dmebt";
            this.dmebt.ReadOnly = true;
            this.dmebt.Size = new System.Drawing.Size(45, 20);
            this.dmebt.TabIndex = 108;
            this.dmebt.TabStop = false;
            this.dmebt.Text = "0";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(4, 491);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(71, 18);
            this.label69.TabIndex = 109;
            this.label69.Text = "DME BT";
            // 
            // checkButton19
            // 
            this.checkButton19.Location = new System.Drawing.Point(859, 420);
            this.checkButton19.Name = "checkButton19";
            this.checkButton19.Size = new System.Drawing.Size(34, 20);
            this.checkButton19.TabIndex = 107;
            this.checkButton19.TabStop = false;
            this.checkButton19.Text = "Add";
            this.checkButton19.CheckedChanged += new System.EventHandler(this.checkButton18_CheckedChanged);
            // 
            // checkButton18
            // 
            this.checkButton18.Location = new System.Drawing.Point(859, 374);
            this.checkButton18.Name = "checkButton18";
            this.checkButton18.Size = new System.Drawing.Size(34, 20);
            this.checkButton18.TabIndex = 106;
            this.checkButton18.TabStop = false;
            this.checkButton18.Text = "Add";
            this.checkButton18.CheckedChanged += new System.EventHandler(this.checkButton17_CheckedChanged);
            // 
            // ignadv
            // 
            this.ignadv.BackColor = System.Drawing.Color.White;
            this.ignadv.ForeColor = System.Drawing.Color.Black;
            this.ignadv.Location = new System.Drawing.Point(215, 374);
            this.ignadv.Name = "ignadv";
            this.ignadv.ReadOnly = true;
            this.ignadv.Size = new System.Drawing.Size(42, 20);
            this.ignadv.TabIndex = 103;
            this.ignadv.TabStop = false;
            this.ignadv.Text = "0";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(167, 374);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(44, 18);
            this.label78.TabIndex = 104;
            this.label78.Text = "Ign 1";
            // 
            // checkButton16
            // 
            this.checkButton16.Location = new System.Drawing.Point(261, 374);
            this.checkButton16.Name = "checkButton16";
            this.checkButton16.Size = new System.Drawing.Size(34, 20);
            this.checkButton16.TabIndex = 105;
            this.checkButton16.TabStop = false;
            this.checkButton16.Text = "Add";
            this.checkButton16.CheckedChanged += new System.EventHandler(this.checkButton16_CheckedChanged);
            // 
            // afr
            // 
            this.afr.BackColor = System.Drawing.Color.White;
            this.afr.ForeColor = System.Drawing.Color.Black;
            this.afr.Location = new System.Drawing.Point(808, 420);
            this.afr.Name = "afr";
            this.afr.ReadOnly = true;
            this.afr.Size = new System.Drawing.Size(44, 20);
            this.afr.TabIndex = 100;
            this.afr.TabStop = false;
            this.afr.Text = "0";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(742, 420);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(65, 18);
            this.label66.TabIndex = 101;
            this.label66.Text = "CalcTQ";
            // 
            // avgign
            // 
            this.avgign.BackColor = System.Drawing.Color.White;
            this.avgign.ForeColor = System.Drawing.Color.Black;
            this.avgign.Location = new System.Drawing.Point(808, 374);
            this.avgign.Name = "avgign";
            this.avgign.ReadOnly = true;
            this.avgign.Size = new System.Drawing.Size(44, 20);
            this.avgign.TabIndex = 97;
            this.avgign.TabStop = false;
            this.avgign.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(742, 374);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 18);
            this.label21.TabIndex = 98;
            this.label21.Text = "Ign Avg";
            // 
            // fuelpressure
            // 
            this.fuelpressure.BackColor = System.Drawing.Color.White;
            this.fuelpressure.ForeColor = System.Drawing.Color.Black;
            this.fuelpressure.Location = new System.Drawing.Point(359, 468);
            this.fuelpressure.Name = "fuelpressure";
            this.fuelpressure.ReadOnly = true;
            this.fuelpressure.Size = new System.Drawing.Size(42, 20);
            this.fuelpressure.TabIndex = 94;
            this.fuelpressure.TabStop = false;
            this.fuelpressure.Text = "0";
            // 
            // checkButton14
            // 
            this.checkButton14.Location = new System.Drawing.Point(405, 468);
            this.checkButton14.Name = "checkButton14";
            this.checkButton14.Size = new System.Drawing.Size(34, 20);
            this.checkButton14.TabIndex = 96;
            this.checkButton14.TabStop = false;
            this.checkButton14.Text = "Add";
            this.checkButton14.CheckedChanged += new System.EventHandler(this.checkButton14_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(303, 468);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 18);
            this.label19.TabIndex = 95;
            this.label19.Text = "FP H";
            // 
            // checkButton13
            // 
            this.checkButton13.Location = new System.Drawing.Point(553, 397);
            this.checkButton13.Name = "checkButton13";
            this.checkButton13.Size = new System.Drawing.Size(34, 20);
            this.checkButton13.TabIndex = 93;
            this.checkButton13.TabStop = false;
            this.checkButton13.Text = "Add";
            this.checkButton13.CheckedChanged += new System.EventHandler(this.checkButton13_CheckedChanged);
            // 
            // accel
            // 
            this.accel.BackColor = System.Drawing.Color.White;
            this.accel.ForeColor = System.Drawing.Color.Black;
            this.accel.Location = new System.Drawing.Point(507, 397);
            this.accel.Name = "accel";
            this.accel.ReadOnly = true;
            this.accel.Size = new System.Drawing.Size(42, 20);
            this.accel.TabIndex = 90;
            this.accel.TabStop = false;
            this.accel.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(446, 397);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 18);
            this.label27.TabIndex = 91;
            this.label27.Text = "Thrtl";
            // 
            // checkButton8
            // 
            this.checkButton8.Location = new System.Drawing.Point(859, 444);
            this.checkButton8.Name = "checkButton8";
            this.checkButton8.Size = new System.Drawing.Size(34, 20);
            this.checkButton8.TabIndex = 89;
            this.checkButton8.TabStop = false;
            this.checkButton8.Text = "Add";
            this.checkButton8.CheckedChanged += new System.EventHandler(this.checkButton8_CheckedChanged);
            // 
            // checkButton6
            // 
            this.checkButton6.Location = new System.Drawing.Point(126, 444);
            this.checkButton6.Name = "checkButton6";
            this.checkButton6.Size = new System.Drawing.Size(34, 20);
            this.checkButton6.TabIndex = 88;
            this.checkButton6.TabStop = false;
            this.checkButton6.Text = "Add";
            this.checkButton6.CheckedChanged += new System.EventHandler(this.checkButton6_CheckedChanged);
            // 
            // checkButton9
            // 
            this.checkButton9.Location = new System.Drawing.Point(126, 468);
            this.checkButton9.Name = "checkButton9";
            this.checkButton9.Size = new System.Drawing.Size(34, 20);
            this.checkButton9.TabIndex = 87;
            this.checkButton9.TabStop = false;
            this.checkButton9.Text = "Add";
            this.checkButton9.CheckedChanged += new System.EventHandler(this.checkButton9_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(4, 444);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 18);
            this.label34.TabIndex = 84;
            this.label34.Text = "Target";
            // 
            // dmetarget
            // 
            this.dmetarget.BackColor = System.Drawing.Color.White;
            this.dmetarget.ForeColor = System.Drawing.Color.Black;
            this.dmetarget.Location = new System.Drawing.Point(76, 444);
            this.dmetarget.Name = "dmetarget";
            this.dmetarget.ReadOnly = true;
            this.dmetarget.Size = new System.Drawing.Size(45, 20);
            this.dmetarget.TabIndex = 83;
            this.dmetarget.TabStop = false;
            this.dmetarget.Text = "0";
            // 
            // dmeboost
            // 
            this.dmeboost.BackColor = System.Drawing.Color.White;
            this.dmeboost.ForeColor = System.Drawing.Color.Black;
            this.dmeboost.Location = new System.Drawing.Point(76, 468);
            this.dmeboost.Name = "dmeboost";
            this.dmeboost.ReadOnly = true;
            this.dmeboost.Size = new System.Drawing.Size(45, 20);
            this.dmeboost.TabIndex = 81;
            this.dmeboost.TabStop = false;
            this.dmeboost.Text = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(4, 468);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(74, 18);
            this.label35.TabIndex = 82;
            this.label35.Text = "ECU PSI";
            // 
            // iat
            // 
            this.iat.BackColor = System.Drawing.Color.White;
            this.iat.ForeColor = System.Drawing.Color.Black;
            this.iat.Location = new System.Drawing.Point(654, 374);
            this.iat.Name = "iat";
            this.iat.ReadOnly = true;
            this.iat.Size = new System.Drawing.Size(45, 20);
            this.iat.TabIndex = 59;
            this.iat.TabStop = false;
            this.iat.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(589, 374);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 18);
            this.label3.TabIndex = 60;
            this.label3.Text = "IAT";
            // 
            // checkButton5
            // 
            this.checkButton5.Location = new System.Drawing.Point(553, 420);
            this.checkButton5.Name = "checkButton5";
            this.checkButton5.Size = new System.Drawing.Size(34, 20);
            this.checkButton5.TabIndex = 77;
            this.checkButton5.TabStop = false;
            this.checkButton5.Text = "Add";
            this.checkButton5.CheckedChanged += new System.EventHandler(this.checkButton5_CheckedChanged);
            // 
            // fuel
            // 
            this.fuel.BackColor = System.Drawing.Color.White;
            this.fuel.ForeColor = System.Drawing.Color.Black;
            this.fuel.Location = new System.Drawing.Point(507, 468);
            this.fuel.Name = "fuel";
            this.fuel.ReadOnly = true;
            this.fuel.Size = new System.Drawing.Size(42, 20);
            this.fuel.TabIndex = 69;
            this.fuel.TabStop = false;
            this.fuel.Text = "0";
            // 
            // checkButton4
            // 
            this.checkButton4.Location = new System.Drawing.Point(553, 374);
            this.checkButton4.Name = "checkButton4";
            this.checkButton4.Size = new System.Drawing.Size(34, 20);
            this.checkButton4.TabIndex = 76;
            this.checkButton4.TabStop = false;
            this.checkButton4.Text = "Add";
            this.checkButton4.CheckedChanged += new System.EventHandler(this.checkButton4_CheckedChanged);
            // 
            // checkButton7
            // 
            this.checkButton7.Location = new System.Drawing.Point(553, 468);
            this.checkButton7.Name = "checkButton7";
            this.checkButton7.Size = new System.Drawing.Size(34, 20);
            this.checkButton7.TabIndex = 79;
            this.checkButton7.TabStop = false;
            this.checkButton7.Text = "Add";
            this.checkButton7.CheckedChanged += new System.EventHandler(this.checkButton7_CheckedChanged);
            // 
            // checkButton3
            // 
            this.checkButton3.Location = new System.Drawing.Point(703, 374);
            this.checkButton3.Name = "checkButton3";
            this.checkButton3.Size = new System.Drawing.Size(34, 20);
            this.checkButton3.TabIndex = 75;
            this.checkButton3.TabStop = false;
            this.checkButton3.Text = "Add";
            this.checkButton3.CheckedChanged += new System.EventHandler(this.checkButton3_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(446, 468);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 18);
            this.label8.TabIndex = 70;
            this.label8.Text = "FuelEn";
            // 
            // checkButton2
            // 
            this.checkButton2.Location = new System.Drawing.Point(126, 397);
            this.checkButton2.Name = "checkButton2";
            this.checkButton2.Size = new System.Drawing.Size(34, 20);
            this.checkButton2.TabIndex = 74;
            this.checkButton2.TabStop = false;
            this.checkButton2.Text = "Add";
            this.checkButton2.CheckedChanged += new System.EventHandler(this.checkButton2_CheckedChanged);
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(126, 374);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(34, 20);
            this.checkButton1.TabIndex = 73;
            this.checkButton1.TabStop = false;
            this.checkButton1.Text = "Add";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            // 
            // clock
            // 
            this.clock.BackColor = System.Drawing.Color.White;
            this.clock.ForeColor = System.Drawing.Color.Black;
            this.clock.Location = new System.Drawing.Point(808, 444);
            this.clock.Name = "clock";
            this.clock.ReadOnly = true;
            this.clock.Size = new System.Drawing.Size(44, 20);
            this.clock.TabIndex = 71;
            this.clock.TabStop = false;
            this.clock.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(446, 420);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 18);
            this.label6.TabIndex = 66;
            this.label6.Text = "WGDC";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(742, 444);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 18);
            this.label7.TabIndex = 72;
            this.label7.Text = "Clock";
            // 
            // pwm
            // 
            this.pwm.BackColor = System.Drawing.Color.White;
            this.pwm.ForeColor = System.Drawing.Color.Black;
            this.pwm.Location = new System.Drawing.Point(507, 420);
            this.pwm.Name = "pwm";
            this.pwm.ReadOnly = true;
            this.pwm.Size = new System.Drawing.Size(42, 20);
            this.pwm.TabIndex = 65;
            this.pwm.TabStop = false;
            this.pwm.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(446, 374);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 18);
            this.label5.TabIndex = 64;
            this.label5.Text = "Pedal";
            // 
            // tps
            // 
            this.tps.BackColor = System.Drawing.Color.White;
            this.tps.ForeColor = System.Drawing.Color.Black;
            this.tps.Location = new System.Drawing.Point(507, 374);
            this.tps.Name = "tps";
            this.tps.ReadOnly = true;
            this.tps.Size = new System.Drawing.Size(42, 20);
            this.tps.TabIndex = 63;
            this.tps.TabStop = false;
            this.tps.Text = "0";
            // 
            // boost
            // 
            this.boost.BackColor = System.Drawing.Color.White;
            this.boost.ForeColor = System.Drawing.Color.Black;
            this.boost.Location = new System.Drawing.Point(76, 397);
            this.boost.Name = "boost";
            this.boost.ReadOnly = true;
            this.boost.Size = new System.Drawing.Size(45, 20);
            this.boost.TabIndex = 57;
            this.boost.TabStop = false;
            this.boost.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 374);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 18);
            this.label4.TabIndex = 62;
            this.label4.Text = "RPM";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 397);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 18);
            this.label2.TabIndex = 58;
            this.label2.Text = "Boost";
            // 
            // rpm
            // 
            this.rpm.BackColor = System.Drawing.Color.White;
            this.rpm.ForeColor = System.Drawing.Color.Black;
            this.rpm.Location = new System.Drawing.Point(76, 374);
            this.rpm.Name = "rpm";
            this.rpm.ReadOnly = true;
            this.rpm.Size = new System.Drawing.Size(45, 20);
            this.rpm.TabIndex = 61;
            this.rpm.TabStop = false;
            this.rpm.Text = "0";
            // 
            // page2
            // 
            this.page2.Controls.Add(this.label1);
            this.page2.Controls.Add(this.JB4address);
            this.page2.Controls.Add(this.fud_bit7);
            this.page2.Controls.Add(this.fud_bit6);
            this.page2.Controls.Add(this.fud_bit5);
            this.page2.Controls.Add(this.fud_bit4);
            this.page2.Controls.Add(this.fud_bit3);
            this.page2.Controls.Add(this.fud_bit2);
            this.page2.Controls.Add(this.fud_bit1);
            this.page2.Controls.Add(this.fud_bit0);
            this.page2.Controls.Add(this.label61);
            this.page2.Controls.Add(this.country);
            this.page2.Controls.Add(this.label46);
            this.page2.Controls.Add(this.label100);
            this.page2.Controls.Add(this.vin);
            this.page2.Controls.Add(this.label99);
            this.page2.Controls.Add(this.label98);
            this.page2.Controls.Add(this.label97);
            this.page2.Controls.Add(this.label96);
            this.page2.Controls.Add(this.label95);
            this.page2.Controls.Add(this.label52);
            this.page2.Controls.Add(this.label94);
            this.page2.Controls.Add(this.label93);
            this.page2.Controls.Add(this.label87);
            this.page2.Controls.Add(this.label88);
            this.page2.Controls.Add(this.cps7000);
            this.page2.Controls.Add(this.cps6500);
            this.page2.Controls.Add(this.cps6000);
            this.page2.Controls.Add(this.cps5500);
            this.page2.Controls.Add(this.cps5000);
            this.page2.Controls.Add(this.cps4500);
            this.page2.Controls.Add(this.cps4000);
            this.page2.Controls.Add(this.cps3500);
            this.page2.Controls.Add(this.cps3000);
            this.page2.Controls.Add(this.cps2500);
            this.page2.Controls.Add(this.cps2000);
            this.page2.Controls.Add(this.cps1500);
            this.page2.Controls.Add(this.six_cyl_timing);
            this.page2.Controls.Add(this.fuel6500);
            this.page2.Controls.Add(this.fuel6000);
            this.page2.Controls.Add(this.fuel5500);
            this.page2.Controls.Add(this.fuel5000);
            this.page2.Controls.Add(this.fuel4500);
            this.page2.Controls.Add(this.fuel4000);
            this.page2.Controls.Add(this.fuel3500);
            this.page2.Controls.Add(this.fuel3000);
            this.page2.Controls.Add(this.fuel2500);
            this.page2.Controls.Add(this.boost_limit_3rd);
            this.page2.Controls.Add(this.tmap_sensor);
            this.page2.Controls.Add(this.fflevel);
            this.page2.Controls.Add(this.last_safety);
            this.page2.Controls.Add(this.label74);
            this.page2.Controls.Add(this.avgigndrop);
            this.page2.Controls.Add(this.label65);
            this.page2.Controls.Add(this.boost_limit_1st);
            this.page2.Controls.Add(this.meth_safety);
            this.page2.Controls.Add(this.label64);
            this.page2.Controls.Add(this.boost_limit_2nd);
            this.page2.Controls.Add(this.label63);
            this.page2.Controls.Add(this.label48);
            this.page2.Controls.Add(this.rpm7000);
            this.page2.Controls.Add(this.label49);
            this.page2.Controls.Add(this.rpm6500);
            this.page2.Controls.Add(this.label50);
            this.page2.Controls.Add(this.rpm6000);
            this.page2.Controls.Add(this.label51);
            this.page2.Controls.Add(this.rpm5500);
            this.page2.Controls.Add(this.label33);
            this.page2.Controls.Add(this.rpm5000);
            this.page2.Controls.Add(this.label38);
            this.page2.Controls.Add(this.rpm4500);
            this.page2.Controls.Add(this.label44);
            this.page2.Controls.Add(this.rpm4000);
            this.page2.Controls.Add(this.label47);
            this.page2.Controls.Add(this.rpm3500);
            this.page2.Controls.Add(this.label30);
            this.page2.Controls.Add(this.rpm3000);
            this.page2.Controls.Add(this.label32);
            this.page2.Controls.Add(this.rpm2500);
            this.page2.Controls.Add(this.label29);
            this.page2.Controls.Add(this.rpm2000);
            this.page2.Controls.Add(this.label17);
            this.page2.Controls.Add(this.label12);
            this.page2.Controls.Add(this.label11);
            this.page2.Controls.Add(this.label67);
            this.page2.Controls.Add(this.open_loop);
            this.page2.Controls.Add(this.checkButton11);
            this.page2.Controls.Add(this.label43);
            this.page2.Controls.Add(this.JB4interface);
            this.page2.Controls.Add(this.label42);
            this.page2.Controls.Add(this.JB4firmware);
            this.page2.Controls.Add(this.label41);
            this.page2.Controls.Add(this.label26);
            this.page2.Controls.Add(this.meth_trigger);
            this.page2.Controls.Add(this.label37);
            this.page2.Controls.Add(this.label31);
            this.page2.Controls.Add(this.ambientv);
            this.page2.Controls.Add(this.label25);
            this.page2.Controls.Add(this.feed_forward);
            this.page2.Controls.Add(this.m1boostlimit);
            this.page2.Controls.Add(this.m1lagfix);
            this.page2.Controls.Add(this.m1throttle);
            this.page2.Controls.Add(this.m1pidgain);
            this.page2.Controls.Add(this.future_use_a);
            this.page2.Controls.Add(this.label20);
            this.page2.Controls.Add(this.label18);
            this.page2.Controls.Add(this.label14);
            this.page2.Controls.Add(this.label15);
            this.page2.Controls.Add(this.label16);
            this.page2.Controls.Add(this.label13);
            this.page2.Controls.Add(this.rpm1500);
            this.page2.Location = new System.Drawing.Point(4, 22);
            this.page2.Name = "page2";
            this.page2.Padding = new System.Windows.Forms.Padding(3);
            this.page2.Size = new System.Drawing.Size(907, 515);
            this.page2.TabIndex = 1;
            this.page2.Text = "User Adjustment";
            this.page2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(581, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 203;
            this.label1.Text = "RENTERO Address";
            // 
            // JB4address
            // 
            this.JB4address.BackColor = System.Drawing.Color.White;
            this.JB4address.Location = new System.Drawing.Point(695, 127);
            this.JB4address.Name = "JB4address";
            this.JB4address.ReadOnly = true;
            this.JB4address.Size = new System.Drawing.Size(92, 20);
            this.JB4address.TabIndex = 202;
            this.JB4address.TabStop = false;
            this.JB4address.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fud_bit7
            // 
            this.fud_bit7.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.fud_bit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fud_bit7.Location = new System.Drawing.Point(282, 474);
            this.fud_bit7.Name = "fud_bit7";
            this.fud_bit7.Size = new System.Drawing.Size(248, 19);
            this.fud_bit7.TabIndex = 201;
            this.fud_bit7.Text = "7";
            this.fud_bit7.UseVisualStyleBackColor = true;
            // 
            // fud_bit6
            // 
            this.fud_bit6.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.fud_bit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fud_bit6.Location = new System.Drawing.Point(282, 455);
            this.fud_bit6.Name = "fud_bit6";
            this.fud_bit6.Size = new System.Drawing.Size(248, 19);
            this.fud_bit6.TabIndex = 200;
            this.fud_bit6.Text = "6";
            this.fud_bit6.UseVisualStyleBackColor = true;
            // 
            // fud_bit5
            // 
            this.fud_bit5.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.fud_bit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fud_bit5.Location = new System.Drawing.Point(282, 436);
            this.fud_bit5.Name = "fud_bit5";
            this.fud_bit5.Size = new System.Drawing.Size(248, 19);
            this.fud_bit5.TabIndex = 199;
            this.fud_bit5.Text = "5";
            this.fud_bit5.UseVisualStyleBackColor = true;
            // 
            // fud_bit4
            // 
            this.fud_bit4.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.fud_bit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fud_bit4.Location = new System.Drawing.Point(282, 418);
            this.fud_bit4.Name = "fud_bit4";
            this.fud_bit4.Size = new System.Drawing.Size(248, 19);
            this.fud_bit4.TabIndex = 198;
            this.fud_bit4.Text = "4";
            this.fud_bit4.UseVisualStyleBackColor = true;
            // 
            // fud_bit3
            // 
            this.fud_bit3.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.fud_bit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fud_bit3.Location = new System.Drawing.Point(282, 401);
            this.fud_bit3.Name = "fud_bit3";
            this.fud_bit3.Size = new System.Drawing.Size(248, 20);
            this.fud_bit3.TabIndex = 197;
            this.fud_bit3.Text = "3";
            this.fud_bit3.UseVisualStyleBackColor = true;
            // 
            // fud_bit2
            // 
            this.fud_bit2.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.fud_bit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fud_bit2.Location = new System.Drawing.Point(282, 384);
            this.fud_bit2.Name = "fud_bit2";
            this.fud_bit2.Size = new System.Drawing.Size(248, 20);
            this.fud_bit2.TabIndex = 196;
            this.fud_bit2.Text = "2";
            this.fud_bit2.UseVisualStyleBackColor = true;
            // 
            // fud_bit1
            // 
            this.fud_bit1.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.fud_bit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fud_bit1.Location = new System.Drawing.Point(282, 366);
            this.fud_bit1.Name = "fud_bit1";
            this.fud_bit1.Size = new System.Drawing.Size(248, 20);
            this.fud_bit1.TabIndex = 195;
            this.fud_bit1.Text = "1";
            this.fud_bit1.UseVisualStyleBackColor = true;
            // 
            // fud_bit0
            // 
            this.fud_bit0.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.fud_bit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fud_bit0.Location = new System.Drawing.Point(282, 349);
            this.fud_bit0.Name = "fud_bit0";
            this.fud_bit0.Size = new System.Drawing.Size(248, 20);
            this.fud_bit0.TabIndex = 194;
            this.fud_bit0.Text = "0";
            this.fud_bit0.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(581, 171);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(57, 17);
            this.label61.TabIndex = 193;
            this.label61.Text = "Country";
            // 
            // country
            // 
            this.country.BackColor = System.Drawing.Color.White;
            this.country.Location = new System.Drawing.Point(695, 171);
            this.country.Name = "country";
            this.country.ReadOnly = true;
            this.country.Size = new System.Drawing.Size(92, 20);
            this.country.TabIndex = 192;
            this.country.TabStop = false;
            this.country.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.label46.Location = new System.Drawing.Point(589, 303);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(107, 13);
            this.label46.TabIndex = 191;
            this.label46.Text = "5 - Fuel Trim Variance";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(581, 149);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(30, 17);
            this.label100.TabIndex = 190;
            this.label100.Text = "VIN";
            // 
            // vin
            // 
            this.vin.BackColor = System.Drawing.Color.White;
            this.vin.Location = new System.Drawing.Point(695, 149);
            this.vin.Name = "vin";
            this.vin.ReadOnly = true;
            this.vin.Size = new System.Drawing.Size(92, 20);
            this.vin.TabIndex = 189;
            this.vin.TabStop = false;
            this.vin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.label99.Location = new System.Drawing.Point(589, 288);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(94, 13);
            this.label99.TabIndex = 187;
            this.label99.Text = "4 - Meth Flow Low";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.label98.Location = new System.Drawing.Point(589, 271);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(109, 13);
            this.label98.TabIndex = 186;
            this.label98.Text = "3 - Fuel Pressure Low";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.label97.Location = new System.Drawing.Point(589, 257);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(69, 13);
            this.label97.TabIndex = 185;
            this.label97.Text = "2 - AFR Lean";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.label96.Location = new System.Drawing.Point(589, 241);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(106, 13);
            this.label96.TabIndex = 184;
            this.label96.Text = "1 - Boost over Safety";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(584, 415);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(164, 13);
            this.label95.TabIndex = 183;
            this.label95.Text = "I8A0S = 4, IJE0S = 5 , INA0S = 7";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(277, 301);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(178, 17);
            this.label52.TabIndex = 182;
            this.label52.Text = "Max Boost 3rd (0 Disables)";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(584, 390);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(149, 17);
            this.label94.TabIndex = 181;
            this.label94.Text = "6-Cyl Timing Logging  ";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(584, 366);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(146, 15);
            this.label93.TabIndex = 180;
            this.label93.Text = "TMAP 3.5bar =1, 4bar = 2";
            // 
            // label87
            // 
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(139, 41);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(49, 34);
            this.label87.TabIndex = 179;
            this.label87.Text = "FUEL BIAS";
            // 
            // label88
            // 
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(194, 41);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(54, 34);
            this.label88.TabIndex = 178;
            this.label88.Text = "DUTY BIAS";
            // 
            // cps7000
            // 
            this.cps7000.Location = new System.Drawing.Point(185, 340);
            this.cps7000.Name = "cps7000";
            this.cps7000.Size = new System.Drawing.Size(48, 20);
            this.cps7000.TabIndex = 36;
            this.cps7000.Text = "0";
            this.cps7000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps6500
            // 
            this.cps6500.Location = new System.Drawing.Point(185, 314);
            this.cps6500.Name = "cps6500";
            this.cps6500.Size = new System.Drawing.Size(48, 20);
            this.cps6500.TabIndex = 35;
            this.cps6500.Text = "0";
            this.cps6500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps6000
            // 
            this.cps6000.Location = new System.Drawing.Point(185, 290);
            this.cps6000.Name = "cps6000";
            this.cps6000.Size = new System.Drawing.Size(48, 20);
            this.cps6000.TabIndex = 34;
            this.cps6000.Text = "0";
            this.cps6000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps5500
            // 
            this.cps5500.Location = new System.Drawing.Point(185, 267);
            this.cps5500.Name = "cps5500";
            this.cps5500.Size = new System.Drawing.Size(48, 20);
            this.cps5500.TabIndex = 33;
            this.cps5500.Text = "0";
            this.cps5500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps5000
            // 
            this.cps5000.Location = new System.Drawing.Point(185, 244);
            this.cps5000.Name = "cps5000";
            this.cps5000.Size = new System.Drawing.Size(48, 20);
            this.cps5000.TabIndex = 32;
            this.cps5000.Text = "0";
            this.cps5000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps4500
            // 
            this.cps4500.Location = new System.Drawing.Point(185, 221);
            this.cps4500.Name = "cps4500";
            this.cps4500.Size = new System.Drawing.Size(48, 20);
            this.cps4500.TabIndex = 31;
            this.cps4500.Text = "0";
            this.cps4500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps4000
            // 
            this.cps4000.Location = new System.Drawing.Point(185, 198);
            this.cps4000.Name = "cps4000";
            this.cps4000.Size = new System.Drawing.Size(48, 20);
            this.cps4000.TabIndex = 30;
            this.cps4000.Text = "0";
            this.cps4000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps3500
            // 
            this.cps3500.Location = new System.Drawing.Point(185, 175);
            this.cps3500.Name = "cps3500";
            this.cps3500.Size = new System.Drawing.Size(48, 20);
            this.cps3500.TabIndex = 29;
            this.cps3500.Text = "0";
            this.cps3500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps3000
            // 
            this.cps3000.Location = new System.Drawing.Point(185, 150);
            this.cps3000.Name = "cps3000";
            this.cps3000.Size = new System.Drawing.Size(48, 20);
            this.cps3000.TabIndex = 28;
            this.cps3000.Text = "0";
            this.cps3000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps2500
            // 
            this.cps2500.Location = new System.Drawing.Point(185, 126);
            this.cps2500.Name = "cps2500";
            this.cps2500.Size = new System.Drawing.Size(48, 20);
            this.cps2500.TabIndex = 27;
            this.cps2500.Text = "0";
            this.cps2500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps2000
            // 
            this.cps2000.Location = new System.Drawing.Point(185, 103);
            this.cps2000.Name = "cps2000";
            this.cps2000.Size = new System.Drawing.Size(48, 20);
            this.cps2000.TabIndex = 26;
            this.cps2000.Text = "0";
            this.cps2000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cps1500
            // 
            this.cps1500.Location = new System.Drawing.Point(185, 78);
            this.cps1500.Name = "cps1500";
            this.cps1500.Size = new System.Drawing.Size(48, 20);
            this.cps1500.TabIndex = 25;
            this.cps1500.Text = "0";
            this.cps1500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // six_cyl_timing
            // 
            this.six_cyl_timing.Location = new System.Drawing.Point(739, 390);
            this.six_cyl_timing.Name = "six_cyl_timing";
            this.six_cyl_timing.Size = new System.Drawing.Size(48, 20);
            this.six_cyl_timing.TabIndex = 64;
            this.six_cyl_timing.Text = "0";
            this.six_cyl_timing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel6500
            // 
            this.fuel6500.Location = new System.Drawing.Point(131, 340);
            this.fuel6500.Name = "fuel6500";
            this.fuel6500.Size = new System.Drawing.Size(48, 20);
            this.fuel6500.TabIndex = 23;
            this.fuel6500.Text = "0";
            this.fuel6500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel6000
            // 
            this.fuel6000.Location = new System.Drawing.Point(131, 314);
            this.fuel6000.Name = "fuel6000";
            this.fuel6000.Size = new System.Drawing.Size(48, 20);
            this.fuel6000.TabIndex = 22;
            this.fuel6000.Text = "0";
            this.fuel6000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel5500
            // 
            this.fuel5500.Location = new System.Drawing.Point(131, 290);
            this.fuel5500.Name = "fuel5500";
            this.fuel5500.Size = new System.Drawing.Size(48, 20);
            this.fuel5500.TabIndex = 21;
            this.fuel5500.Text = "0";
            this.fuel5500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel5000
            // 
            this.fuel5000.Location = new System.Drawing.Point(131, 267);
            this.fuel5000.Name = "fuel5000";
            this.fuel5000.Size = new System.Drawing.Size(48, 20);
            this.fuel5000.TabIndex = 20;
            this.fuel5000.Text = "0";
            this.fuel5000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel4500
            // 
            this.fuel4500.Location = new System.Drawing.Point(131, 244);
            this.fuel4500.Name = "fuel4500";
            this.fuel4500.Size = new System.Drawing.Size(48, 20);
            this.fuel4500.TabIndex = 19;
            this.fuel4500.Text = "0";
            this.fuel4500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel4000
            // 
            this.fuel4000.Location = new System.Drawing.Point(131, 221);
            this.fuel4000.Name = "fuel4000";
            this.fuel4000.Size = new System.Drawing.Size(48, 20);
            this.fuel4000.TabIndex = 18;
            this.fuel4000.Text = "0";
            this.fuel4000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel3500
            // 
            this.fuel3500.Location = new System.Drawing.Point(131, 198);
            this.fuel3500.Name = "fuel3500";
            this.fuel3500.Size = new System.Drawing.Size(48, 20);
            this.fuel3500.TabIndex = 17;
            this.fuel3500.Text = "0";
            this.fuel3500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel3000
            // 
            this.fuel3000.Location = new System.Drawing.Point(131, 175);
            this.fuel3000.Name = "fuel3000";
            this.fuel3000.Size = new System.Drawing.Size(48, 20);
            this.fuel3000.TabIndex = 16;
            this.fuel3000.Text = "0";
            this.fuel3000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fuel2500
            // 
            this.fuel2500.Location = new System.Drawing.Point(131, 150);
            this.fuel2500.Name = "fuel2500";
            this.fuel2500.Size = new System.Drawing.Size(48, 20);
            this.fuel2500.TabIndex = 15;
            this.fuel2500.Text = "0";
            this.fuel2500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // boost_limit_3rd
            // 
            this.boost_limit_3rd.Location = new System.Drawing.Point(463, 300);
            this.boost_limit_3rd.Name = "boost_limit_3rd";
            this.boost_limit_3rd.Size = new System.Drawing.Size(48, 20);
            this.boost_limit_3rd.TabIndex = 60;
            this.boost_limit_3rd.Text = "0";
            this.boost_limit_3rd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tmap_sensor
            // 
            this.tmap_sensor.Location = new System.Drawing.Point(739, 364);
            this.tmap_sensor.Name = "tmap_sensor";
            this.tmap_sensor.Size = new System.Drawing.Size(48, 20);
            this.tmap_sensor.TabIndex = 63;
            this.tmap_sensor.Text = "0";
            this.tmap_sensor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fflevel
            // 
            this.fflevel.AutoSize = true;
            this.fflevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fflevel.Location = new System.Drawing.Point(581, 217);
            this.fflevel.Name = "fflevel";
            this.fflevel.Size = new System.Drawing.Size(79, 17);
            this.fflevel.TabIndex = 152;
            this.fflevel.Text = "Last Safety";
            // 
            // last_safety
            // 
            this.last_safety.BackColor = System.Drawing.Color.White;
            this.last_safety.Location = new System.Drawing.Point(695, 215);
            this.last_safety.Name = "last_safety";
            this.last_safety.ReadOnly = true;
            this.last_safety.Size = new System.Drawing.Size(92, 20);
            this.last_safety.TabIndex = 151;
            this.last_safety.TabStop = false;
            this.last_safety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(581, 193);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(84, 17);
            this.label74.TabIndex = 150;
            this.label74.Text = "Learned Ign";
            // 
            // avgigndrop
            // 
            this.avgigndrop.BackColor = System.Drawing.Color.White;
            this.avgigndrop.Location = new System.Drawing.Point(695, 193);
            this.avgigndrop.Name = "avgigndrop";
            this.avgigndrop.ReadOnly = true;
            this.avgigndrop.Size = new System.Drawing.Size(92, 20);
            this.avgigndrop.TabIndex = 149;
            this.avgigndrop.TabStop = false;
            this.avgigndrop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(277, 275);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(181, 17);
            this.label65.TabIndex = 148;
            this.label65.Text = "Max Boost 2nd (0 Disables)";
            // 
            // boost_limit_1st
            // 
            this.boost_limit_1st.AcceptsReturn = true;
            this.boost_limit_1st.Location = new System.Drawing.Point(463, 250);
            this.boost_limit_1st.Name = "boost_limit_1st";
            this.boost_limit_1st.Size = new System.Drawing.Size(48, 20);
            this.boost_limit_1st.TabIndex = 58;
            this.boost_limit_1st.Text = "0";
            this.boost_limit_1st.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // meth_safety
            // 
            this.meth_safety.AcceptsReturn = true;
            this.meth_safety.Location = new System.Drawing.Point(463, 198);
            this.meth_safety.Name = "meth_safety";
            this.meth_safety.Size = new System.Drawing.Size(48, 20);
            this.meth_safety.TabIndex = 56;
            this.meth_safety.Text = "0";
            this.meth_safety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(277, 251);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(176, 17);
            this.label64.TabIndex = 146;
            this.label64.Text = "Max Boost 1st (0 Disables)";
            // 
            // boost_limit_2nd
            // 
            this.boost_limit_2nd.Location = new System.Drawing.Point(463, 274);
            this.boost_limit_2nd.Name = "boost_limit_2nd";
            this.boost_limit_2nd.Size = new System.Drawing.Size(48, 20);
            this.boost_limit_2nd.TabIndex = 59;
            this.boost_limit_2nd.Text = "0";
            this.boost_limit_2nd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(277, 198);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(126, 17);
            this.label63.TabIndex = 144;
            this.label63.Text = "Meth Safety Mode ";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(16, 340);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(40, 17);
            this.label48.TabIndex = 138;
            this.label48.Text = "7000";
            // 
            // rpm7000
            // 
            this.rpm7000.Location = new System.Drawing.Point(77, 340);
            this.rpm7000.Name = "rpm7000";
            this.rpm7000.Size = new System.Drawing.Size(48, 20);
            this.rpm7000.TabIndex = 12;
            this.rpm7000.Text = "0";
            this.rpm7000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(16, 314);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(40, 17);
            this.label49.TabIndex = 136;
            this.label49.Text = "6500";
            // 
            // rpm6500
            // 
            this.rpm6500.Location = new System.Drawing.Point(77, 314);
            this.rpm6500.Name = "rpm6500";
            this.rpm6500.Size = new System.Drawing.Size(48, 20);
            this.rpm6500.TabIndex = 11;
            this.rpm6500.Text = "0";
            this.rpm6500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(16, 290);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(40, 17);
            this.label50.TabIndex = 134;
            this.label50.Text = "6000";
            // 
            // rpm6000
            // 
            this.rpm6000.Location = new System.Drawing.Point(77, 290);
            this.rpm6000.Name = "rpm6000";
            this.rpm6000.Size = new System.Drawing.Size(48, 20);
            this.rpm6000.TabIndex = 10;
            this.rpm6000.Text = "0";
            this.rpm6000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(16, 267);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(40, 17);
            this.label51.TabIndex = 132;
            this.label51.Text = "5500";
            // 
            // rpm5500
            // 
            this.rpm5500.Location = new System.Drawing.Point(77, 267);
            this.rpm5500.Name = "rpm5500";
            this.rpm5500.Size = new System.Drawing.Size(48, 20);
            this.rpm5500.TabIndex = 9;
            this.rpm5500.Text = "0";
            this.rpm5500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(16, 244);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 17);
            this.label33.TabIndex = 130;
            this.label33.Text = "5000";
            // 
            // rpm5000
            // 
            this.rpm5000.Location = new System.Drawing.Point(77, 244);
            this.rpm5000.Name = "rpm5000";
            this.rpm5000.Size = new System.Drawing.Size(48, 20);
            this.rpm5000.TabIndex = 8;
            this.rpm5000.Text = "0";
            this.rpm5000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(16, 221);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(40, 17);
            this.label38.TabIndex = 128;
            this.label38.Text = "4500";
            // 
            // rpm4500
            // 
            this.rpm4500.Location = new System.Drawing.Point(77, 221);
            this.rpm4500.Name = "rpm4500";
            this.rpm4500.Size = new System.Drawing.Size(48, 20);
            this.rpm4500.TabIndex = 7;
            this.rpm4500.Text = "0";
            this.rpm4500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(16, 198);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(40, 17);
            this.label44.TabIndex = 126;
            this.label44.Text = "4000";
            // 
            // rpm4000
            // 
            this.rpm4000.Location = new System.Drawing.Point(77, 198);
            this.rpm4000.Name = "rpm4000";
            this.rpm4000.Size = new System.Drawing.Size(48, 20);
            this.rpm4000.TabIndex = 6;
            this.rpm4000.Text = "0";
            this.rpm4000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(16, 175);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 17);
            this.label47.TabIndex = 124;
            this.label47.Text = "3500";
            // 
            // rpm3500
            // 
            this.rpm3500.Location = new System.Drawing.Point(77, 175);
            this.rpm3500.Name = "rpm3500";
            this.rpm3500.Size = new System.Drawing.Size(48, 20);
            this.rpm3500.TabIndex = 5;
            this.rpm3500.Text = "0";
            this.rpm3500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(16, 150);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 17);
            this.label30.TabIndex = 122;
            this.label30.Text = "3000";
            // 
            // rpm3000
            // 
            this.rpm3000.Location = new System.Drawing.Point(77, 150);
            this.rpm3000.Name = "rpm3000";
            this.rpm3000.Size = new System.Drawing.Size(48, 20);
            this.rpm3000.TabIndex = 4;
            this.rpm3000.Text = "0";
            this.rpm3000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(16, 126);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 17);
            this.label32.TabIndex = 120;
            this.label32.Text = "2500";
            // 
            // rpm2500
            // 
            this.rpm2500.Location = new System.Drawing.Point(77, 126);
            this.rpm2500.Name = "rpm2500";
            this.rpm2500.Size = new System.Drawing.Size(48, 20);
            this.rpm2500.TabIndex = 3;
            this.rpm2500.Text = "0";
            this.rpm2500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(16, 103);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 17);
            this.label29.TabIndex = 118;
            this.label29.Text = "2000";
            // 
            // rpm2000
            // 
            this.rpm2000.Location = new System.Drawing.Point(77, 103);
            this.rpm2000.Name = "rpm2000";
            this.rpm2000.Size = new System.Drawing.Size(48, 20);
            this.rpm2000.TabIndex = 2;
            this.rpm2000.Text = "0";
            this.rpm2000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(82, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 34);
            this.label17.TabIndex = 116;
            this.label17.Text = "Map 6\r\nBoost";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(16, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 17);
            this.label12.TabIndex = 115;
            this.label12.Text = "RPM";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(16, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 17);
            this.label11.TabIndex = 114;
            this.label11.Text = "1500";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(277, 172);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(110, 17);
            this.label67.TabIndex = 113;
            this.label67.Text = "Fuel Open Loop";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // open_loop
            // 
            this.open_loop.AcceptsReturn = true;
            this.open_loop.Location = new System.Drawing.Point(463, 172);
            this.open_loop.Name = "open_loop";
            this.open_loop.Size = new System.Drawing.Size(48, 20);
            this.open_loop.TabIndex = 55;
            this.open_loop.Text = "0";
            this.open_loop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkButton11
            // 
            this.checkButton11.Location = new System.Drawing.Point(740, 449);
            this.checkButton11.Name = "checkButton11";
            this.checkButton11.Size = new System.Drawing.Size(48, 21);
            this.checkButton11.TabIndex = 105;
            this.checkButton11.TabStop = false;
            this.checkButton11.Text = "Save";
            this.checkButton11.CheckedChanged += new System.EventHandler(this.checkButton11_CheckedChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(581, 105);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(89, 17);
            this.label43.TabIndex = 90;
            this.label43.Text = "Interface Ver";
            // 
            // JB4interface
            // 
            this.JB4interface.BackColor = System.Drawing.Color.White;
            this.JB4interface.Location = new System.Drawing.Point(695, 105);
            this.JB4interface.Name = "JB4interface";
            this.JB4interface.ReadOnly = true;
            this.JB4interface.Size = new System.Drawing.Size(92, 20);
            this.JB4interface.TabIndex = 89;
            this.JB4interface.TabStop = false;
            this.JB4interface.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(581, 82);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(91, 17);
            this.label42.TabIndex = 88;
            this.label42.Text = "Firmware Ver";
            // 
            // JB4firmware
            // 
            this.JB4firmware.BackColor = System.Drawing.Color.White;
            this.JB4firmware.Location = new System.Drawing.Point(695, 82);
            this.JB4firmware.Name = "JB4firmware";
            this.JB4firmware.ReadOnly = true;
            this.JB4firmware.Size = new System.Drawing.Size(92, 20);
            this.JB4firmware.TabIndex = 87;
            this.JB4firmware.TabStop = false;
            this.JB4firmware.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(574, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(193, 17);
            this.label41.TabIndex = 86;
            this.label41.Text = "Informational / Read Only";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(276, 329);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(139, 16);
            this.label26.TabIndex = 85;
            this.label26.Text = "Additional Options:";
            // 
            // meth_trigger
            // 
            this.meth_trigger.Location = new System.Drawing.Point(463, 224);
            this.meth_trigger.Name = "meth_trigger";
            this.meth_trigger.Size = new System.Drawing.Size(48, 20);
            this.meth_trigger.TabIndex = 57;
            this.meth_trigger.Text = "0";
            this.meth_trigger.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(277, 223);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(128, 17);
            this.label37.TabIndex = 78;
            this.label37.Text = "Meth Trigger Mode";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(581, 60);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(98, 17);
            this.label31.TabIndex = 64;
            this.label31.Text = "TMAP Voltage";
            // 
            // ambientv
            // 
            this.ambientv.BackColor = System.Drawing.Color.White;
            this.ambientv.Location = new System.Drawing.Point(695, 60);
            this.ambientv.Name = "ambientv";
            this.ambientv.ReadOnly = true;
            this.ambientv.Size = new System.Drawing.Size(92, 20);
            this.ambientv.TabIndex = 63;
            this.ambientv.TabStop = false;
            this.ambientv.Text = "0";
            this.ambientv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(15, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(187, 17);
            this.label25.TabIndex = 27;
            this.label25.Text = "User Adjustable Settings";
            // 
            // feed_forward
            // 
            this.feed_forward.Location = new System.Drawing.Point(463, 146);
            this.feed_forward.Name = "feed_forward";
            this.feed_forward.Size = new System.Drawing.Size(48, 20);
            this.feed_forward.TabIndex = 54;
            this.feed_forward.Text = "0";
            this.feed_forward.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m1boostlimit
            // 
            this.m1boostlimit.Location = new System.Drawing.Point(463, 56);
            this.m1boostlimit.Name = "m1boostlimit";
            this.m1boostlimit.Size = new System.Drawing.Size(48, 20);
            this.m1boostlimit.TabIndex = 50;
            this.m1boostlimit.Text = "0";
            this.m1boostlimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m1lagfix
            // 
            this.m1lagfix.Location = new System.Drawing.Point(463, 78);
            this.m1lagfix.Name = "m1lagfix";
            this.m1lagfix.Size = new System.Drawing.Size(48, 20);
            this.m1lagfix.TabIndex = 51;
            this.m1lagfix.Text = "0";
            this.m1lagfix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m1throttle
            // 
            this.m1throttle.Location = new System.Drawing.Point(463, 124);
            this.m1throttle.Name = "m1throttle";
            this.m1throttle.Size = new System.Drawing.Size(48, 20);
            this.m1throttle.TabIndex = 53;
            this.m1throttle.Text = "0";
            this.m1throttle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m1pidgain
            // 
            this.m1pidgain.Location = new System.Drawing.Point(463, 101);
            this.m1pidgain.Name = "m1pidgain";
            this.m1pidgain.Size = new System.Drawing.Size(48, 20);
            this.m1pidgain.TabIndex = 52;
            this.m1pidgain.Text = "0";
            this.m1pidgain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // future_use_a
            // 
            this.future_use_a.Location = new System.Drawing.Point(739, 339);
            this.future_use_a.Name = "future_use_a";
            this.future_use_a.Size = new System.Drawing.Size(48, 20);
            this.future_use_a.TabIndex = 61;
            this.future_use_a.Text = "0";
            this.future_use_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(277, 81);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(179, 17);
            this.label20.TabIndex = 11;
            this.label20.Text = "Default Wastegate Position";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(277, 149);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(164, 17);
            this.label18.TabIndex = 9;
            this.label18.Text = "FF / Wastegate Adaption";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(277, 57);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label14.Size = new System.Drawing.Size(88, 17);
            this.label14.TabIndex = 8;
            this.label14.Text = "Boost Safety";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(277, 127);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(177, 17);
            this.label15.TabIndex = 7;
            this.label15.Text = "Auto Shift Boost Reduction";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(277, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 17);
            this.label16.TabIndex = 6;
            this.label16.Text = "PID Gain ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(584, 342);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 17);
            this.label13.TabIndex = 4;
            this.label13.Text = "Future Use A";
            // 
            // rpm1500
            // 
            this.rpm1500.Location = new System.Drawing.Point(77, 78);
            this.rpm1500.Name = "rpm1500";
            this.rpm1500.Size = new System.Drawing.Size(48, 20);
            this.rpm1500.TabIndex = 1;
            this.rpm1500.Text = "0";
            this.rpm1500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.e85_bit7);
            this.tabPage2.Controls.Add(this.e85_bit6);
            this.tabPage2.Controls.Add(this.e85_bit5);
            this.tabPage2.Controls.Add(this.e85_bit4);
            this.tabPage2.Controls.Add(this.e85_bit3);
            this.tabPage2.Controls.Add(this.e85_bit2);
            this.tabPage2.Controls.Add(this.e85_bit1);
            this.tabPage2.Controls.Add(this.e85_bit0);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.n1minafr);
            this.tabPage2.Controls.Add(this.label86);
            this.tabPage2.Controls.Add(this.n1minadvance);
            this.tabPage2.Controls.Add(this.label84);
            this.tabPage2.Controls.Add(this.n1mingear);
            this.tabPage2.Controls.Add(this.label85);
            this.tabPage2.Controls.Add(this.methrange);
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.m1methhard);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.virtual_ff_offset);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.n1ramprate);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.n1maxrpm);
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.n1minrpm);
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.checkButton12);
            this.tabPage2.Controls.Add(this.label53);
            this.tabPage2.Controls.Add(this.n1minpsi);
            this.tabPage2.Controls.Add(this.label54);
            this.tabPage2.Controls.Add(this.n1enabled);
            this.tabPage2.Controls.Add(this.label56);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(907, 515);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "WMI";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // e85_bit7
            // 
            this.e85_bit7.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.e85_bit7.Location = new System.Drawing.Point(520, 94);
            this.e85_bit7.Name = "e85_bit7";
            this.e85_bit7.Size = new System.Drawing.Size(168, 17);
            this.e85_bit7.TabIndex = 117;
            this.e85_bit7.UseVisualStyleBackColor = true;
            // 
            // e85_bit6
            // 
            this.e85_bit6.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.e85_bit6.Location = new System.Drawing.Point(520, 77);
            this.e85_bit6.Name = "e85_bit6";
            this.e85_bit6.Size = new System.Drawing.Size(168, 17);
            this.e85_bit6.TabIndex = 116;
            this.e85_bit6.UseVisualStyleBackColor = true;
            // 
            // e85_bit5
            // 
            this.e85_bit5.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.e85_bit5.Location = new System.Drawing.Point(520, 59);
            this.e85_bit5.Name = "e85_bit5";
            this.e85_bit5.Size = new System.Drawing.Size(168, 17);
            this.e85_bit5.TabIndex = 115;
            this.e85_bit5.UseVisualStyleBackColor = true;
            // 
            // e85_bit4
            // 
            this.e85_bit4.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.e85_bit4.Location = new System.Drawing.Point(520, 42);
            this.e85_bit4.Name = "e85_bit4";
            this.e85_bit4.Size = new System.Drawing.Size(168, 17);
            this.e85_bit4.TabIndex = 114;
            this.e85_bit4.UseVisualStyleBackColor = true;
            // 
            // e85_bit3
            // 
            this.e85_bit3.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.e85_bit3.Location = new System.Drawing.Point(341, 94);
            this.e85_bit3.Name = "e85_bit3";
            this.e85_bit3.Size = new System.Drawing.Size(168, 17);
            this.e85_bit3.TabIndex = 113;
            this.e85_bit3.UseVisualStyleBackColor = true;
            // 
            // e85_bit2
            // 
            this.e85_bit2.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.e85_bit2.Location = new System.Drawing.Point(341, 77);
            this.e85_bit2.Name = "e85_bit2";
            this.e85_bit2.Size = new System.Drawing.Size(168, 17);
            this.e85_bit2.TabIndex = 112;
            this.e85_bit2.UseVisualStyleBackColor = true;
            // 
            // e85_bit1
            // 
            this.e85_bit1.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.e85_bit1.Location = new System.Drawing.Point(341, 59);
            this.e85_bit1.Name = "e85_bit1";
            this.e85_bit1.Size = new System.Drawing.Size(168, 17);
            this.e85_bit1.TabIndex = 111;
            this.e85_bit1.UseVisualStyleBackColor = true;
            // 
            // e85_bit0
            // 
            this.e85_bit0.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.e85_bit0.Location = new System.Drawing.Point(341, 42);
            this.e85_bit0.Name = "e85_bit0";
            this.e85_bit0.Size = new System.Drawing.Size(168, 17);
            this.e85_bit0.TabIndex = 110;
            this.e85_bit0.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(339, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 17);
            this.label36.TabIndex = 109;
            this.label36.Text = "Ethanol Setup";
            // 
            // n1minafr
            // 
            this.n1minafr.Location = new System.Drawing.Point(231, 326);
            this.n1minafr.Name = "n1minafr";
            this.n1minafr.Size = new System.Drawing.Size(48, 20);
            this.n1minafr.TabIndex = 12;
            this.n1minafr.Text = "0";
            this.n1minafr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(30, 326);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(65, 17);
            this.label86.TabIndex = 108;
            this.label86.Text = "Min AFR ";
            // 
            // n1minadvance
            // 
            this.n1minadvance.Location = new System.Drawing.Point(231, 299);
            this.n1minadvance.Name = "n1minadvance";
            this.n1minadvance.Size = new System.Drawing.Size(48, 20);
            this.n1minadvance.TabIndex = 11;
            this.n1minadvance.Text = "0";
            this.n1minadvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(30, 299);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(97, 17);
            this.label84.TabIndex = 106;
            this.label84.Text = "Min Advance  ";
            // 
            // n1mingear
            // 
            this.n1mingear.Location = new System.Drawing.Point(231, 273);
            this.n1mingear.Name = "n1mingear";
            this.n1mingear.Size = new System.Drawing.Size(48, 20);
            this.n1mingear.TabIndex = 10;
            this.n1mingear.Text = "0";
            this.n1mingear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(30, 273);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(74, 17);
            this.label85.TabIndex = 105;
            this.label85.Text = "Min Gear  ";
            // 
            // methrange
            // 
            this.methrange.Location = new System.Drawing.Point(231, 68);
            this.methrange.Name = "methrange";
            this.methrange.Size = new System.Drawing.Size(48, 20);
            this.methrange.TabIndex = 2;
            this.methrange.Text = "0";
            this.methrange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(30, 68);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(148, 17);
            this.label62.TabIndex = 102;
            this.label62.Text = "Signal Scaling (0-100)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(30, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(157, 17);
            this.label24.TabIndex = 100;
            this.label24.Text = "Water/Meth Injection";
            // 
            // m1methhard
            // 
            this.m1methhard.Location = new System.Drawing.Point(231, 42);
            this.m1methhard.Name = "m1methhard";
            this.m1methhard.Size = new System.Drawing.Size(48, 20);
            this.m1methhard.TabIndex = 1;
            this.m1methhard.Text = "0";
            this.m1methhard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(30, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(141, 17);
            this.label23.TabIndex = 99;
            this.label23.Text = "Boost Additive (0-75)";
            // 
            // virtual_ff_offset
            // 
            this.virtual_ff_offset.Location = new System.Drawing.Point(540, 132);
            this.virtual_ff_offset.Name = "virtual_ff_offset";
            this.virtual_ff_offset.Size = new System.Drawing.Size(48, 20);
            this.virtual_ff_offset.TabIndex = 9;
            this.virtual_ff_offset.Text = "0";
            this.virtual_ff_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(339, 132);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(139, 17);
            this.label60.TabIndex = 91;
            this.label60.Text = "Virtual Sensor Offset";
            // 
            // n1ramprate
            // 
            this.n1ramprate.Location = new System.Drawing.Point(231, 247);
            this.n1ramprate.Name = "n1ramprate";
            this.n1ramprate.Size = new System.Drawing.Size(48, 20);
            this.n1ramprate.TabIndex = 8;
            this.n1ramprate.Text = "0";
            this.n1ramprate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(30, 247);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(69, 17);
            this.label58.TabIndex = 89;
            this.label58.Text = "Min TPS  ";
            // 
            // n1maxrpm
            // 
            this.n1maxrpm.Location = new System.Drawing.Point(231, 221);
            this.n1maxrpm.Name = "n1maxrpm";
            this.n1maxrpm.Size = new System.Drawing.Size(48, 20);
            this.n1maxrpm.TabIndex = 7;
            this.n1maxrpm.Text = "0";
            this.n1maxrpm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(30, 221);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(71, 17);
            this.label59.TabIndex = 87;
            this.label59.Text = "Max RPM ";
            // 
            // n1minrpm
            // 
            this.n1minrpm.Location = new System.Drawing.Point(231, 195);
            this.n1minrpm.Name = "n1minrpm";
            this.n1minrpm.Size = new System.Drawing.Size(48, 20);
            this.n1minrpm.TabIndex = 6;
            this.n1minrpm.Text = "0";
            this.n1minrpm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(30, 195);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(68, 17);
            this.label57.TabIndex = 85;
            this.label57.Text = "Min RPM ";
            // 
            // checkButton12
            // 
            this.checkButton12.Location = new System.Drawing.Point(229, 412);
            this.checkButton12.Name = "checkButton12";
            this.checkButton12.Size = new System.Drawing.Size(48, 21);
            this.checkButton12.TabIndex = 83;
            this.checkButton12.TabStop = false;
            this.checkButton12.Text = "Save";
            this.checkButton12.CheckedChanged += new System.EventHandler(this.N2Osend);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(30, 141);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(121, 17);
            this.label53.TabIndex = 82;
            this.label53.Text = "External Output";
            // 
            // n1minpsi
            // 
            this.n1minpsi.Location = new System.Drawing.Point(231, 94);
            this.n1minpsi.Name = "n1minpsi";
            this.n1minpsi.Size = new System.Drawing.Size(48, 20);
            this.n1minpsi.TabIndex = 3;
            this.n1minpsi.Text = "0";
            this.n1minpsi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(30, 94);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(137, 17);
            this.label54.TabIndex = 81;
            this.label54.Text = "Min Flow Boost (PSI)";
            // 
            // n1enabled
            // 
            this.n1enabled.Location = new System.Drawing.Point(231, 169);
            this.n1enabled.Name = "n1enabled";
            this.n1enabled.Size = new System.Drawing.Size(48, 20);
            this.n1enabled.TabIndex = 4;
            this.n1enabled.Text = "0";
            this.n1enabled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(30, 169);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(64, 17);
            this.label56.TabIndex = 78;
            this.label56.Text = "Enabled ";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label73);
            this.tabPage1.Controls.Add(this.label108);
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.commportB);
            this.tabPage1.Controls.Add(this.checkButton38);
            this.tabPage1.Controls.Add(this.label92);
            this.tabPage1.Controls.Add(this.n54_wheel2);
            this.tabPage1.Controls.Add(this.checkButton29);
            this.tabPage1.Controls.Add(this.code_readout);
            this.tabPage1.Controls.Add(this.checkButton28);
            this.tabPage1.Controls.Add(this.label83);
            this.tabPage1.Controls.Add(this.checkButton23);
            this.tabPage1.Controls.Add(this.n54_wheel1);
            this.tabPage1.Controls.Add(this.n54_wheel4);
            this.tabPage1.Controls.Add(this.n54_wheel3);
            this.tabPage1.Controls.Add(this.tach);
            this.tabPage1.Controls.Add(this.speedo);
            this.tabPage1.Controls.Add(this.boostSCALE);
            this.tabPage1.Controls.Add(this.label68);
            this.tabPage1.Controls.Add(this.label45);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.maploaddelay);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(907, 515);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(20, 72);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(0, 17);
            this.label73.TabIndex = 146;
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(518, 44);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(315, 64);
            this.label108.TabIndex = 144;
            this.label108.Text = resources.GetString("label108.Text");
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(15, 358);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(793, 150);
            this.label55.TabIndex = 143;
            this.label55.Text = resources.GetString("label55.Text");
            this.label55.Click += new System.EventHandler(this.label55_Click);
            // 
            // commportB
            // 
            this.commportB.FormattingEnabled = true;
            this.commportB.Location = new System.Drawing.Point(94, 47);
            this.commportB.Margin = new System.Windows.Forms.Padding(2);
            this.commportB.Name = "commportB";
            this.commportB.Size = new System.Drawing.Size(254, 21);
            this.commportB.TabIndex = 140;
            // 
            // checkButton38
            // 
            this.checkButton38.Location = new System.Drawing.Point(876, 488);
            this.checkButton38.Name = "checkButton38";
            this.checkButton38.Size = new System.Drawing.Size(28, 20);
            this.checkButton38.TabIndex = 139;
            this.checkButton38.TabStop = false;
            this.checkButton38.CheckedChanged += new System.EventHandler(this.rbutton_CheckedChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(518, 23);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(94, 17);
            this.label92.TabIndex = 138;
            this.label92.Text = "Fault Codes";
            // 
            // n54_wheel2
            // 
            this.n54_wheel2.AutoSize = true;
            this.n54_wheel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n54_wheel2.Location = new System.Drawing.Point(17, 184);
            this.n54_wheel2.Name = "n54_wheel2";
            this.n54_wheel2.Size = new System.Drawing.Size(283, 17);
            this.n54_wheel2.TabIndex = 135;
            this.n54_wheel2.Text = "N54 Only, Active If Wheel Controls Disabled";
            this.n54_wheel2.Visible = false;
            // 
            // checkButton29
            // 
            this.checkButton29.Location = new System.Drawing.Point(703, 129);
            this.checkButton29.Name = "checkButton29";
            this.checkButton29.Size = new System.Drawing.Size(122, 21);
            this.checkButton29.TabIndex = 134;
            this.checkButton29.TabStop = false;
            this.checkButton29.Text = "Delete All Codes";
            this.checkButton29.CheckedChanged += new System.EventHandler(this.checkButton29_CheckedChanged);
            // 
            // code_readout
            // 
            this.code_readout.BackColor = System.Drawing.Color.White;
            this.code_readout.ForeColor = System.Drawing.Color.Black;
            this.code_readout.Location = new System.Drawing.Point(521, 159);
            this.code_readout.Multiline = true;
            this.code_readout.Name = "code_readout";
            this.code_readout.ReadOnly = true;
            this.code_readout.Size = new System.Drawing.Size(304, 188);
            this.code_readout.TabIndex = 133;
            this.code_readout.TabStop = false;
            // 
            // checkButton28
            // 
            this.checkButton28.Location = new System.Drawing.Point(521, 129);
            this.checkButton28.Name = "checkButton28";
            this.checkButton28.Size = new System.Drawing.Size(122, 21);
            this.checkButton28.TabIndex = 132;
            this.checkButton28.TabStop = false;
            this.checkButton28.Text = "Read DME Codes";
            this.checkButton28.CheckedChanged += new System.EventHandler(this.checkButton28_CheckedChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(19, 23);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(67, 17);
            this.label83.TabIndex = 130;
            this.label83.Text = "Settings";
            // 
            // checkButton23
            // 
            this.checkButton23.Location = new System.Drawing.Point(187, 271);
            this.checkButton23.Name = "checkButton23";
            this.checkButton23.Size = new System.Drawing.Size(48, 21);
            this.checkButton23.TabIndex = 129;
            this.checkButton23.TabStop = false;
            this.checkButton23.Text = "Send";
            this.checkButton23.Visible = false;
            this.checkButton23.CheckedChanged += new System.EventHandler(this.checkButton23_CheckedChanged_1);
            // 
            // n54_wheel1
            // 
            this.n54_wheel1.AutoSize = true;
            this.n54_wheel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n54_wheel1.Location = new System.Drawing.Point(17, 167);
            this.n54_wheel1.Name = "n54_wheel1";
            this.n54_wheel1.Size = new System.Drawing.Size(251, 17);
            this.n54_wheel1.TabIndex = 128;
            this.n54_wheel1.Text = "Simulate Steering Wheel Controls";
            this.n54_wheel1.Visible = false;
            // 
            // n54_wheel4
            // 
            this.n54_wheel4.AutoSize = true;
            this.n54_wheel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n54_wheel4.Location = new System.Drawing.Point(19, 246);
            this.n54_wheel4.Name = "n54_wheel4";
            this.n54_wheel4.Size = new System.Drawing.Size(86, 17);
            this.n54_wheel4.TabIndex = 127;
            this.n54_wheel4.Text = "Tach Option";
            this.n54_wheel4.Visible = false;
            // 
            // n54_wheel3
            // 
            this.n54_wheel3.AutoSize = true;
            this.n54_wheel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n54_wheel3.Location = new System.Drawing.Point(19, 219);
            this.n54_wheel3.Name = "n54_wheel3";
            this.n54_wheel3.Size = new System.Drawing.Size(103, 17);
            this.n54_wheel3.TabIndex = 126;
            this.n54_wheel3.Text = "Speedo Option";
            this.n54_wheel3.Visible = false;
            // 
            // tach
            // 
            this.tach.Location = new System.Drawing.Point(187, 245);
            this.tach.Name = "tach";
            this.tach.Size = new System.Drawing.Size(48, 20);
            this.tach.TabIndex = 125;
            this.tach.Text = "0";
            this.tach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tach.Visible = false;
            // 
            // speedo
            // 
            this.speedo.Location = new System.Drawing.Point(187, 219);
            this.speedo.Name = "speedo";
            this.speedo.Size = new System.Drawing.Size(48, 20);
            this.speedo.TabIndex = 124;
            this.speedo.Text = "0";
            this.speedo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.speedo.Visible = false;
            // 
            // boostSCALE
            // 
            this.boostSCALE.Location = new System.Drawing.Point(94, 97);
            this.boostSCALE.Name = "boostSCALE";
            this.boostSCALE.Size = new System.Drawing.Size(48, 20);
            this.boostSCALE.TabIndex = 123;
            this.boostSCALE.Text = "0";
            this.boostSCALE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.boostSCALE.Validating += new System.ComponentModel.CancelEventHandler(this.boostSCALE_TextChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(19, 98);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(60, 17);
            this.label68.TabIndex = 80;
            this.label68.Text = "Y Scale ";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(15, 367);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(0, 16);
            this.label45.TabIndex = 9;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(19, 73);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(62, 17);
            this.label40.TabIndex = 6;
            this.label40.Text = "TimeOut";
            // 
            // maploaddelay
            // 
            this.maploaddelay.Location = new System.Drawing.Point(94, 73);
            this.maploaddelay.Name = "maploaddelay";
            this.maploaddelay.Size = new System.Drawing.Size(48, 20);
            this.maploaddelay.TabIndex = 5;
            this.maploaddelay.Text = "0";
            this.maploaddelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maploaddelay.Validating += new System.ComponentModel.CancelEventHandler(this.maploaddelay_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(19, 48);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(34, 17);
            this.label39.TabIndex = 4;
            this.label39.Text = "Port";
            // 
            // checkButton17
            // 
            this.checkButton17.Location = new System.Drawing.Point(726, 2);
            this.checkButton17.Name = "checkButton17";
            this.checkButton17.Size = new System.Drawing.Size(55, 20);
            this.checkButton17.TabIndex = 74;
            this.checkButton17.TabStop = false;
            this.checkButton17.Text = "Purge";
            this.checkButton17.CheckedChanged += new System.EventHandler(this.checkButton17_CheckedChanged_1);
            this.checkButton17.Click += new System.EventHandler(this.checkButton23_CheckedChanged);
            // 
            // checkButton36
            // 
            this.checkButton36.Location = new System.Drawing.Point(595, 2);
            this.checkButton36.Name = "checkButton36";
            this.checkButton36.Size = new System.Drawing.Size(62, 20);
            this.checkButton36.TabIndex = 75;
            this.checkButton36.TabStop = false;
            this.checkButton36.Text = "Basic View";
            this.checkButton36.CheckedChanged += new System.EventHandler(this.checkButton36_CheckedChanged);
            // 
            // checkButton37
            // 
            this.checkButton37.Location = new System.Drawing.Point(661, 2);
            this.checkButton37.Name = "checkButton37";
            this.checkButton37.Size = new System.Drawing.Size(62, 20);
            this.checkButton37.TabIndex = 76;
            this.checkButton37.TabStop = false;
            this.checkButton37.Text = "Pro View";
            this.checkButton37.CheckedChanged += new System.EventHandler(this.checkButton37_CheckedChanged);
            // 
            // map_select2
            // 
            this.map_select2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.map_select2.FormattingEnabled = true;
            this.map_select2.Items.AddRange(new object[] {
            "Pick",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.map_select2.Location = new System.Drawing.Point(863, 1);
            this.map_select2.Name = "map_select2";
            this.map_select2.Size = new System.Drawing.Size(51, 23);
            this.map_select2.TabIndex = 81;
            this.map_select2.Text = "Pick";
            this.map_select2.SelectedIndexChanged += new System.EventHandler(this.map_select_SelectedIndexChanged);
            // 
            // map_select_ss
            // 
            this.map_select_ss.BackColor = System.Drawing.Color.White;
            this.map_select_ss.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.map_select_ss.ForeColor = System.Drawing.Color.Black;
            this.map_select_ss.Location = new System.Drawing.Point(838, 1);
            this.map_select_ss.Name = "map_select_ss";
            this.map_select_ss.ReadOnly = true;
            this.map_select_ss.Size = new System.Drawing.Size(21, 21);
            this.map_select_ss.TabIndex = 93;
            this.map_select_ss.TabStop = false;
            this.map_select_ss.Text = "0";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(788, 2);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(45, 18);
            this.label104.TabIndex = 159;
            this.label104.Text = "Map:";
            this.label104.Click += new System.EventHandler(this.label104_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 569);
            this.Controls.Add(this.label104);
            this.Controls.Add(this.map_select_ss);
            this.Controls.Add(this.map_select2);
            this.Controls.Add(this.checkButton37);
            this.Controls.Add(this.checkButton36);
            this.Controls.Add(this.checkButton17);
            this.Controls.Add(this.tab1);
            this.Controls.Add(this.status);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(561, 364);
            this.Name = "Form1";
            this.Text = "RENTERO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tab1.ResumeLayout(false);
            this.page1.ResumeLayout(false);
            this.page1.PerformLayout();
            this.page2.ResumeLayout(false);
            this.page2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox gear;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.Label status;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem loadMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loggingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem fastSampleBoostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wOTONLYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toJPGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.TabControl tab1;
        private System.Windows.Forms.TabPage page1;
        private System.Windows.Forms.TextBox bt_rssi_display;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox speed;
        private System.Windows.Forms.Label label107;
        private DevExpress.XtraEditors.CheckButton checkButton45;
        private DevExpress.XtraEditors.CheckButton checkButton44;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox trims2;
        private DevExpress.XtraEditors.CheckButton checkButton43;
        private System.Windows.Forms.TextBox boost2;
        private System.Windows.Forms.Label label105;
        private DevExpress.XtraEditors.CheckButton checkButton15;
        private System.Windows.Forms.TextBox e85;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox transf;
        private System.Windows.Forms.Label label103;
        private DevExpress.XtraEditors.CheckButton checkButton42;
        private System.Windows.Forms.TextBox waterf;
        private System.Windows.Forms.Label label102;
        private DevExpress.XtraEditors.CheckButton checkButton41;
        private System.Windows.Forms.TextBox oilf;
        private System.Windows.Forms.Label label101;
        private DevExpress.XtraEditors.CheckButton checkButton40;
        private DevExpress.XtraEditors.CheckButton checkButton35;
        private System.Windows.Forms.TextBox kr6;
        private System.Windows.Forms.Label label91;
        private DevExpress.XtraEditors.CheckButton checkButton34;
        private System.Windows.Forms.TextBox kr5;
        private System.Windows.Forms.Label label90;
        private DevExpress.XtraEditors.CheckButton checkButton33;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox kr4;
        private DevExpress.XtraEditors.CheckButton checkButton32;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox kr3;
        private DevExpress.XtraEditors.CheckButton checkButton31;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox kr2;
        private DevExpress.XtraEditors.CheckButton checkButton30;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox kr1;
        private DevExpress.XtraEditors.CheckButton checkButton24;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox CPS;
        private System.Windows.Forms.Label label76;
        private DevExpress.XtraEditors.CheckButton checkButton25;
        private DevExpress.XtraEditors.CheckButton checkButton26;
        private System.Windows.Forms.TextBox ffpid;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox afr2;
        private DevExpress.XtraEditors.CheckButton checkButton27;
        private System.Windows.Forms.Label label80;
        private DevExpress.XtraEditors.CheckButton checkButton22;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox oiltemp;
        private DevExpress.XtraEditors.CheckButton checkButton21;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox meth;
        private DevExpress.XtraEditors.CheckButton checkButton20;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox egt;
        private DevExpress.XtraEditors.CheckButton checkButton10;
        private System.Windows.Forms.TextBox dmebt;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraEditors.CheckButton checkButton19;
        private DevExpress.XtraEditors.CheckButton checkButton18;
        private System.Windows.Forms.TextBox ignadv;
        private System.Windows.Forms.Label label78;
        private DevExpress.XtraEditors.CheckButton checkButton16;
        private System.Windows.Forms.TextBox afr;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox avgign;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox fuelpressure;
        private DevExpress.XtraEditors.CheckButton checkButton14;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.CheckButton checkButton13;
        private System.Windows.Forms.TextBox accel;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.CheckButton checkButton8;
        private DevExpress.XtraEditors.CheckButton checkButton6;
        private DevExpress.XtraEditors.CheckButton checkButton9;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox dmetarget;
        private System.Windows.Forms.TextBox dmeboost;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox iat;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.CheckButton checkButton5;
        private System.Windows.Forms.TextBox fuel;
        private DevExpress.XtraEditors.CheckButton checkButton4;
        private DevExpress.XtraEditors.CheckButton checkButton7;
        private DevExpress.XtraEditors.CheckButton checkButton3;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckButton checkButton2;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private System.Windows.Forms.TextBox clock;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox pwm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tps;
        private System.Windows.Forms.TextBox boost;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox rpm;
        private System.Windows.Forms.TabPage page2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox JB4address;
        private System.Windows.Forms.CheckBox fud_bit7;
        private System.Windows.Forms.CheckBox fud_bit6;
        private System.Windows.Forms.CheckBox fud_bit5;
        private System.Windows.Forms.CheckBox fud_bit4;
        private System.Windows.Forms.CheckBox fud_bit3;
        private System.Windows.Forms.CheckBox fud_bit2;
        private System.Windows.Forms.CheckBox fud_bit1;
        private System.Windows.Forms.CheckBox fud_bit0;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox country;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox vin;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox cps7000;
        private System.Windows.Forms.TextBox cps6500;
        private System.Windows.Forms.TextBox cps6000;
        private System.Windows.Forms.TextBox cps5500;
        private System.Windows.Forms.TextBox cps5000;
        private System.Windows.Forms.TextBox cps4500;
        private System.Windows.Forms.TextBox cps4000;
        private System.Windows.Forms.TextBox cps3500;
        private System.Windows.Forms.TextBox cps3000;
        private System.Windows.Forms.TextBox cps2500;
        private System.Windows.Forms.TextBox cps2000;
        private System.Windows.Forms.TextBox cps1500;
        private System.Windows.Forms.TextBox six_cyl_timing;
        private System.Windows.Forms.TextBox fuel6500;
        private System.Windows.Forms.TextBox fuel6000;
        private System.Windows.Forms.TextBox fuel5500;
        private System.Windows.Forms.TextBox fuel5000;
        private System.Windows.Forms.TextBox fuel4500;
        private System.Windows.Forms.TextBox fuel4000;
        private System.Windows.Forms.TextBox fuel3500;
        private System.Windows.Forms.TextBox fuel3000;
        private System.Windows.Forms.TextBox fuel2500;
        private System.Windows.Forms.TextBox boost_limit_3rd;
        private System.Windows.Forms.TextBox tmap_sensor;
        private System.Windows.Forms.Label fflevel;
        private System.Windows.Forms.TextBox last_safety;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox avgigndrop;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox boost_limit_1st;
        private System.Windows.Forms.TextBox meth_safety;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox boost_limit_2nd;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox rpm7000;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox rpm6500;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox rpm6000;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox rpm5500;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox rpm5000;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox rpm4500;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox rpm4000;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox rpm3500;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox rpm3000;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox rpm2500;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox rpm2000;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox open_loop;
        private DevExpress.XtraEditors.CheckButton checkButton11;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox JB4interface;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox JB4firmware;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox meth_trigger;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox ambientv;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox feed_forward;
        private System.Windows.Forms.TextBox m1boostlimit;
        private System.Windows.Forms.TextBox m1lagfix;
        private System.Windows.Forms.TextBox m1throttle;
        private System.Windows.Forms.TextBox m1pidgain;
        private System.Windows.Forms.TextBox future_use_a;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox rpm1500;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox e85_bit7;
        private System.Windows.Forms.CheckBox e85_bit6;
        private System.Windows.Forms.CheckBox e85_bit5;
        private System.Windows.Forms.CheckBox e85_bit4;
        private System.Windows.Forms.CheckBox e85_bit3;
        private System.Windows.Forms.CheckBox e85_bit2;
        private System.Windows.Forms.CheckBox e85_bit1;
        private System.Windows.Forms.CheckBox e85_bit0;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox n1minafr;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox n1minadvance;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox n1mingear;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox methrange;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox m1methhard;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox virtual_ff_offset;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox n1ramprate;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox n1maxrpm;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox n1minrpm;
        private System.Windows.Forms.Label label57;
        private DevExpress.XtraEditors.CheckButton checkButton12;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox n1minpsi;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox n1enabled;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox commportB;
        private DevExpress.XtraEditors.CheckButton checkButton38;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label n54_wheel2;
        private DevExpress.XtraEditors.CheckButton checkButton29;
        private System.Windows.Forms.TextBox code_readout;
        private DevExpress.XtraEditors.CheckButton checkButton28;
        private System.Windows.Forms.Label label83;
        private DevExpress.XtraEditors.CheckButton checkButton23;
        private System.Windows.Forms.Label n54_wheel1;
        private System.Windows.Forms.Label n54_wheel4;
        private System.Windows.Forms.Label n54_wheel3;
        private System.Windows.Forms.TextBox tach;
        private System.Windows.Forms.TextBox speedo;
        private System.Windows.Forms.TextBox boostSCALE;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox maploaddelay;
        private System.Windows.Forms.Label label39;
        private DevExpress.XtraEditors.CheckButton checkButton17;
        private DevExpress.XtraEditors.CheckButton checkButton36;
        private DevExpress.XtraEditors.CheckButton checkButton37;
        private System.Windows.Forms.ComboBox map_select2;
        private System.Windows.Forms.TextBox map_select_ss;
        private System.Windows.Forms.Label label104;
    }
}
