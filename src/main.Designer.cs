using System;
using System.Windows.Forms;

namespace scout2
{
    partial class main
    {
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
        /// Builds the window: a menu strip, the parameter and monitoring tabs, and a status strip.
        /// Every text that a language routine sets is left to english_select_rootin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MenuStrip menu = new MenuStrip();
            menu.Items.AddRange(new ToolStripItem[] {
                this.tsFile = Item(null, this.tsParameterSave = Item(this.tsParameterSave_Click),
                    this.tsParameterRead = Item(this.tsParameterRead_Click), this.tsClose = Item(this.tsClose_Click)),
                this.tsComSetting = Item(this.tsComSetting_Click),
                this.tsReadAll = Item(this.tsReadAll_Click),
                this.tsWriteAll = Item(this.tsWriteAll_Click),
                this.tsInit = Item(this.tsInit_Click),
                this.languageToolStripMenuItem = Item(null, this.englishToolStripMenuItem = Item(this.englishToolStripMenuItem_Click),
                    this.frenchToolStripMenuItem = Item(this.frenchToolStripMenuItem_Click),
                    this.koreanToolStripMenuItem = Item(this.koreanToolStripMenuItem_Click)),
                this.tsHelp = Item(null, this.ts_MegPassword = Item(this.ts_MegPassword_Click)) });
            this.englishToolStripMenuItem.Text = "English";
            this.frenchToolStripMenuItem.Text = "Français";
            this.koreanToolStripMenuItem.Text = "한국어";

            StatusStrip status = new StatusStrip();
            status.Items.AddRange(new ToolStripItem[] {
                this.tssLabel1 = new ToolStripStatusLabel(), this.tssLabel2 = new ToolStripStatusLabel(),
                this.tssLabel3 = new ToolStripStatusLabel(), this.barProgress = new ToolStripProgressBar(),
                this.ts_pswLabel = new ToolStripStatusLabel("Log-in") });
            this.tssLabel2.Spring = true;

            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            tabs.TabPages.AddRange(new TabPage[] { this.tabPage1 = new TabPage(), this.tabPage2 = new TabPage() });

            // Parameter tab, left: a row per program, then the time settings and the version.
            this.groupBox1 = Box(this.tabPage1, 4, 4, 156, 270, null);
            this.label2 = Caption(this.groupBox1, 28, 18, null);
            Caption(this.groupBox1, 92, 18, "Mid");
            this.groupBox8 = Box(this.tabPage1, 164, 4, 162, 270, null);
            Caption(this.groupBox8, 8, 18, "Min");
            Caption(this.groupBox8, 84, 18, "Max");
            Row(0, out this.tbCount1, out this.tbMidCnt1, out this.nudMin1, out this.nudMax1,
                this.tbCount1_ValueChanged, this.tbMidCnt1_ValueChanged, this.nudMin1_ValueChanged, this.nudMax1_ValueChanged);
            Row(1, out this.tbCount2, out this.tbMidCnt2, out this.nudMin2, out this.nudMax2,
                this.tbCount2_ValueChanged, this.tbMidCnt2_ValueChanged, this.nudMin2_ValueChanged, this.nudMax2_ValueChanged);
            Row(2, out this.tbCount3, out this.tbMidCnt3, out this.nudMin3, out this.nudMax3,
                this.tbCount3_ValueChanged, this.tbMidCnt3_ValueChanged, this.nudMin3_ValueChanged, this.nudMax3_ValueChanged);
            Row(3, out this.tbCount4, out this.tbMidCnt4, out this.nudMin4, out this.nudMax4,
                this.tbCount4_ValueChanged, this.tbMidCnt4_ValueChanged, this.nudMin4_ValueChanged, this.nudMax4_ValueChanged);
            Row(4, out this.tbCount5, out this.tbMidCnt5, out this.nudMin5, out this.nudMax5,
                this.tbCount5_ValueChanged, this.tbMidCnt5_ValueChanged, this.nudMin5_ValueChanged, this.nudMax5_ValueChanged);
            Row(5, out this.tbCount6, out this.tbMidCnt6, out this.nudMin6, out this.nudMax6,
                this.tbCount6_ValueChanged, this.tbMidCnt6_ValueChanged, this.nudMin6_ValueChanged, this.nudMax6_ValueChanged);
            Row(6, out this.tbCount7, out this.tbMidCnt7, out this.nudMin7, out this.nudMax7,
                this.tbCount7_ValueChanged, this.tbMidCnt7_ValueChanged, this.nudMin7_ValueChanged, this.nudMax7_ValueChanged);
            Row(7, out this.tbCount8, out this.tbMidCnt8, out this.nudMin8, out this.nudMax8,
                this.tbCount8_ValueChanged, this.tbMidCnt8_ValueChanged, this.nudMin8_ValueChanged, this.nudMax8_ValueChanged);
            this.groupBox3 = Box(this.tabPage1, 4, 278, 196, 100, null);
            Caption(this.groupBox3, 8, 22, "Limit");
            this.nudFastenTimeLimit = Number(this.groupBox3, 110, 18, 80, 999, 0, this.nudFastenTimeLimit_ValueChanged);
            Caption(this.groupBox3, 8, 48, "Error");
            this.nudFastenTimeError = Number(this.groupBox3, 110, 44, 80, 99.9m, 1, this.nudFastenTimeError_ValueChanged);
            Caption(this.groupBox3, 8, 74, "Auto mode");
            this.nmuAutoModeTimeLimit = Number(this.groupBox3, 110, 70, 80, 99.9m, 1, this.nmuAutoModeTimeLimit_ValueChanged);
            this.tbVersion = Add(this.tabPage1, new TextBox(), 206, 286, 120, 20);
            this.tbVersion.ReadOnly = true;
            this.groupBox12 = Box(this.tabPage1, 4, 382, 322, 56, null);
            this.udCycleStartSignalInterval = Number(this.groupBox12, 8, 22, 80, 9999, 0, this.udCycleStartSignalInterval_ValueChanged);
            this.label28 = Caption(this.groupBox12, 100, 26, null);

            // Parameter tab, right: the option groups.
            this.gbCycleStartType = Box(this.tabPage1, 330, 4, 382, 92, null);
            Radios(this.gbCycleStartType, 1, this.rbCountSensorType1_CheckedChanged, this.rbCountSensorType1 = new RadioButton(),
                this.rbCountSensorType2 = new RadioButton(), this.rbCountSensorType3 = new RadioButton(), this.rbCountSensorType4 = new RadioButton());
            this.rbCountSensorType1.Text = "Not Use";
            this.groupBox4 = Box(this.tabPage1, 330, 100, 188, 40, null);
            Radios(this.groupBox4, 2, this.rbDriverInputSignalType1_CheckedChanged,
                this.rbDriverInputSignalType1 = new RadioButton(), this.rbDriverInputSignalType2 = new RadioButton());
            this.groupBox5 = Box(this.tabPage1, 524, 100, 188, 40, null);
            Radios(this.groupBox5, 2, this.rbComPortSelect1_CheckedChanged, this.rbComPortSelect1 = new RadioButton(), this.rbComPortSelect2 = new RadioButton());
            this.rbComPortSelect1.Text = "USB";
            this.rbComPortSelect2.Text = "RS232";
            this.groupBox6 = Box(this.tabPage1, 330, 142, 188, 40, null);
            Radios(this.groupBox6, 2, this.rbHDCUse1_CheckedChanged, this.rbHDCUse1 = new RadioButton(), this.rbHDCUse2 = new RadioButton());
            this.groupBox9 = Box(this.tabPage1, 524, 142, 188, 40, null);
            Radios(this.groupBox9, 2, this.rbCycleResetKey1_CheckedChanged, this.rbCycleResetKey1 = new RadioButton(), this.rbCycleResetKey2 = new RadioButton());
            this.groupBox10 = Box(this.tabPage1, 330, 184, 188, 40, null);
            Radios(this.groupBox10, 2, this.rbProgramSelectKey1_CheckedChanged,
                this.rbProgramSelectKey1 = new RadioButton(), this.rbProgramSelectKey2 = new RadioButton());
            this.groupBox11 = Box(this.tabPage1, 524, 184, 188, 40, null);
            Radios(this.groupBox11, 2, this.rbIO_BCD_select1_CheckedChanged, this.rbIO_BCD_select1 = new RadioButton(), this.rbIO_BCD_select2 = new RadioButton());
            Radios(Box(this.tabPage1, 330, 226, 188, 40, "System lock"), 2, this.rbSystemLock1_CheckedChanged,
                this.rbSystemLock1 = new RadioButton(), this.rbSystemLock2 = new RadioButton());
            Radios(Box(this.tabPage1, 524, 226, 188, 40, "Down count"), 2, this.rbDownCntEnable1_CheckedChanged,
                this.rbDownCntEnable1 = new RadioButton(), this.rbDownCntEnable2 = new RadioButton());
            this.rbDownCntEnable1.Text = "Disable";
            this.rbDownCntEnable2.Text = "Enable";
            Radios(Box(this.tabPage1, 330, 268, 188, 40, "Count back key"), 2, this.rbCountBackKey1_CheckedChanged,
                this.rbCountBackKey1 = new RadioButton(), this.rbCountBackKey2 = new RadioButton());
            Radios(Box(this.tabPage1, 524, 268, 188, 40, "Cycle start error check"), 2, this.rbSelCycleSensorCheck1_CheckedChanged,
                this.rbSelCycleSensorCheck1 = new RadioButton(), this.rbSelCycleSensorCheck2 = new RadioButton());
            this.rbSelCycleSensorCheck1.Text = "Disable";
            this.rbSelCycleSensorCheck2.Text = "Enable";
            this.groupBox7 = Box(this.tabPage1, 330, 310, 188, 96, null);
            Radios(this.groupBox7, 1, this.rbBuzzerType0_CheckedChanged, this.rbBuzzerType0 = new RadioButton(),
                this.rbBuzzerType1 = new RadioButton(), this.rbBuzzerType2 = new RadioButton(), this.rbBuzzerType3 = new RadioButton());
            this.rbBuzzerType3.Text = "OK/NG";
            this.groupBox2 = Box(this.tabPage1, 524, 310, 188, 96, null);
            Radios(this.groupBox2, 1, this.rbCycleBuzzerType0_CheckedChanged, this.rbCycleBuzzerType0 = new RadioButton(),
                this.rbCycleBuzzerType1 = new RadioButton(), this.rbCycleBuzzerType2 = new RadioButton(), this.rbCycleBuzzerType3 = new RadioButton());
            this.rbCycleBuzzerType3.Text = "OK/NG";

            // Monitoring tab.
            this.groupBox14 = Box(this.tabPage2, 4, 4, 708, 380, null);
            this.lstStatusMonitor = Add(this.groupBox14, new ListView(), 8, 18, 692, 354);
            this.lstStatusMonitor.View = View.Details;
            this.lstStatusMonitor.FullRowSelect = true;
            this.lstStatusMonitor.GridLines = true;
            this.lstStatusMonitor.Columns.AddRange(new ColumnHeader[] {
                this.lstNumber = new ColumnHeader { Width = 60 }, this.lstTime = new ColumnHeader { Width = 150 },
                this.lstFastenTime = new ColumnHeader { Width = 110 }, this.lstFastenNumber = new ColumnHeader { Width = 90 },
                this.lstErrorCode = new ColumnHeader { Width = 70 }, this.lstCountValue = new ColumnHeader { Width = 70 },
                this.lstComplete = new ColumnHeader { Width = 90 } });
            this.groupBox13 = Box(this.tabPage2, 4, 388, 220, 48, null);
            Radios(this.groupBox13, 2, this.rbMonitorEnable1_CheckedChanged, this.rbMonitorEnable1 = new RadioButton(), this.rbMonitorEnable2 = new RadioButton());
            this.groupBox15 = Box(this.tabPage2, 228, 388, 220, 48, null);
            this.btnMotorClear = Add(this.groupBox15, new Button(), 8, 16, 100, 26);
            this.btnMotorClear.Click += this.btnMotorClear_Click;
            this.btnSaveMData = Add(this.groupBox15, new Button(), 112, 16, 100, 26);
            this.btnSaveMData.Click += this.btnSaveMData_Click;

            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.serialPort1.ReadTimeout = 200;
            this.bgwSendData = new System.ComponentModel.BackgroundWorker();
            this.bgwSendData.WorkerReportsProgress = true;
            this.bgwSendData.WorkerSupportsCancellation = true;
            this.bgwSendData.DoWork += this.bgwSendData_DoWork;
            this.bgwSendData.ProgressChanged += this.bgwSendData_ProgressChanged;
            this.bgwSendData.RunWorkerCompleted += this.bgwSendData_RunWorkerCompleted;
            this.timerReadAll = new Timer(this.components);
            this.timerReadAll.Interval = 50;
            this.timerReadAll.Tick += this.timerReadAll_Tick;
            this.timer_monitoring = new Timer(this.components);
            this.timer_monitoring.Interval = 100;
            this.timer_monitoring.Tick += this.timer_monitoring_Tick;
            this.timer_monitoring.Enabled = true;
            this.saveFileDialog = new SaveFileDialog();
            this.openFileDialog = new OpenFileDialog();

            this.Controls.AddRange(new Control[] { tabs, status, menu });
            this.MainMenuStrip = menu;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Size = new System.Drawing.Size(740, 555);
            this.Text = "Screw count controller setup";
            this.Load += this.main_Load;
            this.FormClosing += this.main_FormClosing;
            this.Resize += this.main_Resize;
        }

        // Layout helpers for InitializeComponent's repeated controls.
        private T Add<T>(Control parent, T control, int x, int y, int width, int height) where T : Control
        {
            control.SetBounds(x, y, width, height);
            parent.Controls.Add(control);
            return control;
        }

        private GroupBox Box(Control parent, int x, int y, int width, int height, string text)
        {
            GroupBox box = Add(parent, new GroupBox(), x, y, width, height);
            box.Text = text;
            return box;
        }

        private Label Caption(Control parent, int x, int y, string text)
        {
            Label label = Add(parent, new Label(), x, y, 60, 16);
            label.AutoSize = true;
            label.Text = text;
            return label;
        }

        private ToolStripMenuItem Item(EventHandler click, params ToolStripItem[] items)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(null, null, items);
            if (click != null)
                item.Click += click;
            return item;
        }

        // A box of option buttons, perRow to a row, every button wired to the group's one handler.
        private void Radios(GroupBox box, int perRow, EventHandler changed, params RadioButton[] buttons)
        {
            int width = (box.Width - 8) / perRow;
            for (int k = 0; k < buttons.Length; k++)
            {
                Add(box, buttons[k], 6 + k % perRow * width, 15 + k / perRow * 19, width, 19);
                buttons[k].CheckedChanged += changed;
            }
        }

        // A number box showing the given decimal places: whole counts, tenths or thousandths.
        private NumericUpDown Number(Control parent, int x, int y, int width, decimal maximum, int places, EventHandler changed)
        {
            NumericUpDown number = Add(parent, new NumericUpDown(), x, y, width, 20);
            number.Maximum = maximum;
            number.DecimalPlaces = places;
            number.Increment = places == 0 ? 1 : places == 1 ? 0.1m : 0.001m;
            number.ValueChanged += changed;
            return number;
        }

        // One program's row: count and mid count in groupBox1, min and max time in groupBox8.
        private void Row(int i, out NumericUpDown count, out NumericUpDown mid, out NumericUpDown min, out NumericUpDown max,
            EventHandler countChanged, EventHandler midChanged, EventHandler minChanged, EventHandler maxChanged)
        {
            int y = 38 + i * 28;
            Caption(this.groupBox1, 8, y + 3, (i + 1).ToString());
            count = Number(this.groupBox1, 28, y, 58, 999, 0, countChanged);
            mid = Number(this.groupBox1, 92, y, 58, 999, 0, midChanged);
            min = Number(this.groupBox8, 8, y, 72, 99.999m, 3, minChanged);
            max = Number(this.groupBox8, 84, y, 72, 99.999m, 3, maxChanged);
        }

        private System.ComponentModel.IContainer components = null;
        private ToolStripMenuItem tsFile, tsParameterSave, tsParameterRead, tsClose, tsComSetting, tsReadAll, tsWriteAll, tsInit, tsHelp, ts_MegPassword;
        private ToolStripMenuItem languageToolStripMenuItem, englishToolStripMenuItem, frenchToolStripMenuItem, koreanToolStripMenuItem;
        private ToolStripStatusLabel tssLabel1, tssLabel2, tssLabel3, ts_pswLabel;
        private ToolStripProgressBar barProgress;
        private TabPage tabPage1, tabPage2;
        private GroupBox groupBox1, groupBox2, groupBox3, groupBox4, groupBox5, groupBox6, groupBox7, groupBox8;
        private GroupBox groupBox9, groupBox10, groupBox11, groupBox12, groupBox13, groupBox14, groupBox15, gbCycleStartType;
        private Label label2, label28;
        private NumericUpDown tbCount1, tbCount2, tbCount3, tbCount4, tbCount5, tbCount6, tbCount7, tbCount8;
        private NumericUpDown tbMidCnt1, tbMidCnt2, tbMidCnt3, tbMidCnt4, tbMidCnt5, tbMidCnt6, tbMidCnt7, tbMidCnt8;
        private NumericUpDown nudMin1, nudMin2, nudMin3, nudMin4, nudMin5, nudMin6, nudMin7, nudMin8;
        private NumericUpDown nudMax1, nudMax2, nudMax3, nudMax4, nudMax5, nudMax6, nudMax7, nudMax8;
        private NumericUpDown nudFastenTimeLimit, nudFastenTimeError, nmuAutoModeTimeLimit, udCycleStartSignalInterval;
        private TextBox tbVersion;
        private RadioButton rbCountSensorType1, rbCountSensorType2, rbCountSensorType3, rbCountSensorType4;
        private RadioButton rbDriverInputSignalType1, rbDriverInputSignalType2, rbComPortSelect1, rbComPortSelect2, rbHDCUse1, rbHDCUse2;
        private RadioButton rbBuzzerType0, rbBuzzerType1, rbBuzzerType2, rbBuzzerType3;
        private RadioButton rbCycleBuzzerType0, rbCycleBuzzerType1, rbCycleBuzzerType2, rbCycleBuzzerType3;
        private RadioButton rbCycleResetKey1, rbCycleResetKey2, rbProgramSelectKey1, rbProgramSelectKey2, rbIO_BCD_select1, rbIO_BCD_select2;
        private RadioButton rbMonitorEnable1, rbMonitorEnable2, rbSystemLock1, rbSystemLock2, rbDownCntEnable1, rbDownCntEnable2;
        private RadioButton rbCountBackKey1, rbCountBackKey2, rbSelCycleSensorCheck1, rbSelCycleSensorCheck2;
        private ListView lstStatusMonitor;
        private ColumnHeader lstNumber, lstTime, lstFastenTime, lstFastenNumber, lstErrorCode, lstCountValue, lstComplete;
        private Button btnMotorClear, btnSaveMData;
        private System.IO.Ports.SerialPort serialPort1;
        private System.ComponentModel.BackgroundWorker bgwSendData;
        private Timer timerReadAll, timer_monitoring;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        #endregion

        // 실험데이터 이벤트처리
        private void tbMidCnt7_ValueChanged(object sender, EventArgs e)  //Mid_Cnt7
        {
            Comm.SETValue[MID_CNT_SIGNAL7] = (int)this.tbMidCnt7.Value;
        }
        private void tbMidCnt8_ValueChanged(object sender, EventArgs e)   //Mid_Cnt8
        {
            Comm.SETValue[MID_CNT_SIGNAL8] = (int)this.tbMidCnt8.Value;
        }

        private void udCycleStartSignalInterval_ValueChanged(object sender, EventArgs e)
        {
            Comm.SETValue[CYCLE_START_SIG_INTERVAL] = (int)this.udCycleStartSignalInterval.Value;
        }

        private void rbSystemLock1_CheckedChanged(object sender, EventArgs e)
        {
             if(rbSystemLock1.Checked == true)
             {
                Comm.SETValue[LOCK_ENABLE] = 0;
             }
             else
             {
                if(rbSystemLock2.Checked == true)
                {
                    Comm.SETValue[LOCK_ENABLE] = 1;
                }
             }
        }

        private void rbDownCntEnable1_CheckedChanged(object sender, EventArgs e)
        {
             if(rbDownCntEnable1.Checked == true)
             {
                Comm.SETValue[COUNT_DOWN_UP] = 0;
             }
             else
             {
                if(rbDownCntEnable2.Checked == true)
                {
                    Comm.SETValue[COUNT_DOWN_UP] = 1;
                }
             }
        }

        private void nmuAutoModeTimeLimit_ValueChanged(object sender, EventArgs e)
        {
            Comm.SETValue[AUTO_MODE_TIME_SET] = (int)(nmuAutoModeTimeLimit.Value * 10);
        }

        private void rbCountBackKey1_CheckedChanged(object sender, EventArgs e)
        {
             if(rbCountBackKey1.Checked == true)
             {
                Comm.SETValue[CNT_BACK_KEY_ENABLE] = 0;
             }
             else
             {
                if(rbCountBackKey2.Checked == true)
                {
                    Comm.SETValue[CNT_BACK_KEY_ENABLE] = 1;
                }
             }
        }

        private void rbSelCycleSensorCheck1_CheckedChanged(object sender, EventArgs e)
        {
             if(rbSelCycleSensorCheck1.Checked == true)
             {
                Comm.SETValue[SEL_CYCLE_START_ERROR] = 0;
             }
             else
             {
                if(rbSelCycleSensorCheck2.Checked == true)
                {
                    Comm.SETValue[SEL_CYCLE_START_ERROR] = 1;
                }
             }

        }


        //******************************************//  
        // 언어선택
        //******************************************//
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Comm.LanguageSelect = 1;
            Save_para();
            english_select_rootin();
        }

         private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Comm.LanguageSelect = 2;
            Save_para();
            french_select_rootin();
        }

        private void koreanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Comm.LanguageSelect = 3;
            Save_para();
            korean_select_rootin();
        }

        public void english_select_rootin()
        {
            this.tsFile.Text = "File";
            this.tsComSetting.Text = "ComSetting";
            this.tsReadAll.Text = "Read All";
            this.tsWriteAll.Text = "Write All";
            this.tsInit.Text = "P Init";
            this.tsHelp.Text = "Help";
            this.tsClose.Text = "Close";
            this.tsParameterSave.Text = "Save..";
            this.tsParameterRead.Text = "Open..";
            this.ts_MegPassword.Text = "Manager Log-in";
            this.languageToolStripMenuItem.Text = "Language";
            this.tabPage1.Text = "Parameter setting";
            this.tabPage2.Text = "Monitoring";
            this.groupBox1.Text = "Count status";
            this.groupBox9.Text = "Cycle Reset key";
            this.groupBox10.Text = "Program Select key";
            this.groupBox11.Text = "IO/BCD Select";
            this.gbCycleStartType.Text = "Cycle START/STOP signal type";
            this.groupBox3.Text = "Time limit";
            this.groupBox12.Text = "Cycle start signal interval required";
            this.groupBox5.Text = "Com port select";
            this.groupBox8.Text = "Judgement Min. time";
            this.groupBox4.Text = "Screw driver input signal";
            this.groupBox6.Text = "HDC Use";
            this.groupBox7.Text = "Fasten Buzzer type";
            this.groupBox2.Text = "Cycle Buzzer type";
            this.groupBox13.Text = "Real time monitoring";
            this.groupBox15.Text = "Command";
            this.groupBox14.Text = "Monitoring data";
            this.label2.Text = "COUNT";
            this.rbCycleResetKey1.Text = "Disable";
            this.rbCycleResetKey2.Text = "Enable";
            this.rbProgramSelectKey1.Text = "Disable";
            this.rbProgramSelectKey2.Text = "Enable";
            this.rbIO_BCD_select1.Text = "Disable";
            this.rbIO_BCD_select2.Text = "Enable";
            this.rbCountSensorType2.Text = "Start(Continuous ON)";
            this.rbCountSensorType3.Text = "Stat(pulse) + Time limit(optional)";
            this.rbCountSensorType4.Text = "Start(pulse) + Finish(pulse)"; 
            this.rbDriverInputSignalType1.Text = "Active High";
            this.rbDriverInputSignalType2.Text = "Active Low";
            this.rbHDCUse1.Text = "Not Use";
            this.rbHDCUse2.Text = "Use";
            this.rbBuzzerType0.Text = "Not Use";
            this.rbBuzzerType1.Text = "OK Only";
            this.rbBuzzerType2.Text = "NG Only";
            this.rbCycleBuzzerType0.Text = "Not Use";
            this.rbCycleBuzzerType1.Text = "OK Only";
            this.rbCycleBuzzerType2.Text = "NG Only";
            this.rbMonitorEnable1.Text = "Disable";
            this.rbMonitorEnable2.Text = "Enable";
            this.btnMotorClear.Text = "Clear";
            this.btnSaveMData.Text = "Save";
            this.lstNumber.Text = "Number";
            this.lstTime.Text = "Time";
            this.lstFastenTime.Text = "Fasten_Time";
            this.lstFastenNumber.Text = "PGM_No";
            this.lstErrorCode.Text = "Error";
            this.lstCountValue.Text = "Count";
            this.lstComplete.Text = "Complete";
            this.label28.Text = "Careful of chattering !!";
            this.rbSystemLock1.Text = "Disable";
            this.rbSystemLock2.Text = "Enable";
            this.rbCountBackKey1.Text = "Disable";
            this.rbCountBackKey2.Text = "Enable";
        }

        public void french_select_rootin()
        {
            this.tsFile.Text = "Fichier";
            this.tsComSetting.Text = "PortCOM";
            this.tsInit.Text = "RAZ";
            this.tsReadAll.Text = "ScoutII->PC";
            this.tsWriteAll.Text = "PC->ScoutII";
            this.tsHelp.Text = "Aide";
            this.tsClose.Text = "Fermer";
            this.tsParameterSave.Text = "Enregistrer";
            this.tsParameterRead.Text = "Ouvrir..";
            this.ts_MegPassword.Text = "Connection manager";
            this.languageToolStripMenuItem.Text = "Language";
            this.tabPage1.Text = "Réglage paramètres";
            this.tabPage2.Text = "Résultats";
            this.groupBox1.Text = "Statut comptage";
            this.groupBox9.Text = "ToucheCycleRAZ";
            this.groupBox10.Text = "Touche Sélec. Pgrm";
            this.groupBox11.Text = "Sélec. IO/BCD";
            this.gbCycleStartType.Text = "Type signal DEPART/FIN de cycle";
            this.groupBox3.Text = "Limite temps";
            this.groupBox12.Text = "Intervalle min sur départ cycle";
            this.groupBox5.Text = "Sélection port COM";
            this.groupBox8.Text = "Temps Min.Jugement";
            this.groupBox4.Text = "Signal entrée visseuse";
            this.groupBox6.Text = "Utilisation HDC";
            this.groupBox7.Text = "Type buzzer vissage";
            this.groupBox2.Text = "Type buzzer cycle";
            this.groupBox13.Text = "Surveillance temps réel";
            this.groupBox15.Text = "Commande";
            this.groupBox14.Text = "Monitoring data";
            this.label2.Text = "NB VIS";
            this.rbCycleResetKey1.Text = "Désactivé";
            this.rbCycleResetKey2.Text = "Activé";
            this.rbProgramSelectKey1.Text = "Désactivé";
            this.rbProgramSelectKey2.Text = "Activé";
            this.rbIO_BCD_select1.Text = "Désactivé";
            this.rbIO_BCD_select2.Text = "Activé";
            this.rbCountSensorType2.Text = "Départ(marche continuelle)";
            this.rbCountSensorType3.Text = "Départ(impulsion)Limite temps(optionnelle)"; 
            this.rbCountSensorType4.Text = "Départ(impulsion)+Fin(impulsion)"; 
            this.rbDriverInputSignalType1.Text = "Actif haut";
            this.rbDriverInputSignalType2.Text = "Actif bas";
            this.rbHDCUse1.Text = "Non";
            this.rbHDCUse2.Text = "Oui";
            this.rbBuzzerType0.Text = "Sans";
            this.rbBuzzerType1.Text = "OK seulement";
            this.rbBuzzerType2.Text = "NG seulement";
            this.rbCycleBuzzerType0.Text = "Sans";
            this.rbCycleBuzzerType1.Text = "OK seulement";
            this.rbCycleBuzzerType2.Text = "NG seulement";
            this.rbMonitorEnable1.Text = "Désactivé";
            this.rbMonitorEnable2.Text = "Activé";
            this.btnMotorClear.Text = "Effacer";
            this.btnSaveMData.Text = "Sauver";
            this.lstNumber.Text = "Numéro";
            this.lstTime.Text = "Durée";
            this.lstFastenTime.Text = "Temps de vissage";
            this.lstFastenNumber.Text = "Programme de vissage";
            this.lstErrorCode.Text = "Erreur";
            this.lstCountValue.Text = "Courant";
            this.lstComplete.Text = "Effectué";
            this.label28.Text = "Attention aux parasites!!";
            this.rbSystemLock1.Text = "Désactivé";
            this.rbSystemLock2.Text = "Activé";
            this.rbCountBackKey1.Text = "Désactivé";
            this.rbCountBackKey2.Text = "Activé";  
        }

        public void korean_select_rootin()
        {
            this.tsFile.Text = "파일";
            this.tsComSetting.Text = "컴포트셋팅";
            this.tsReadAll.Text = "모두읽기";
            this.tsInit.Text = "P초기화";
            this.tsWriteAll.Text = "모두저장";
            this.tsHelp.Text = "도움말";
            this.tsClose.Text = "나가기";
            this.tsParameterSave.Text = "저장..";
            this.tsParameterRead.Text = "열기..";
            this.ts_MegPassword.Text = "Manager Log-in";
            this.languageToolStripMenuItem.Text = "언어선택";
            this.tabPage1.Text = "파라메타 설정";
            this.tabPage2.Text = "모니터링";
            this.groupBox1.Text = "카운트 프로그램 현황";
            this.groupBox9.Text = "싸이클 리셋키";
            this.groupBox10.Text = "프로그램 선택키";
            this.groupBox11.Text = "IO/BCD 선택";
            this.gbCycleStartType.Text = "싸이클 START/STOP 신호 타입";
            this.groupBox3.Text = "시간 설정";
            this.groupBox12.Text = "Cycle start 입력신호지연시간";
            this.groupBox5.Text = "Com 포트선택";
            this.groupBox8.Text = "판단최소시간";
            this.groupBox4.Text = "드라이버입력신호";
            this.groupBox6.Text = "HDC Use";
            this.groupBox7.Text = "조임부져타입";
            this.groupBox2.Text = "싸이클부져타입";
            this.groupBox13.Text = "실시간모니터링";
            this.groupBox15.Text = "명 령";
            this.groupBox14.Text = "모니터링 데이타";
            this.label2.Text = "카운트";
            this.rbCycleResetKey1.Text = "사용안함";
            this.rbCycleResetKey2.Text = "사 용";
            this.rbProgramSelectKey1.Text = "사용안함";
            this.rbProgramSelectKey2.Text = "사 용";
            this.rbIO_BCD_select1.Text = "사용안함";
            this.rbIO_BCD_select2.Text = "사 용";
            this.rbCountSensorType2.Text = "Start(Continuous ON)";
            this.rbCountSensorType3.Text = "Stat(pulse) + Time limit(optional)";
            this.rbCountSensorType4.Text = "Start(pulse) + Finish(pulse)"; 
            this.rbDriverInputSignalType1.Text = "Active High";
            this.rbDriverInputSignalType2.Text = "Active Low";
            this.rbHDCUse1.Text = "사용안함";
            this.rbHDCUse2.Text = "사 용";
            this.rbBuzzerType0.Text = "사용안함";
            this.rbBuzzerType1.Text = "OK Only";
            this.rbBuzzerType2.Text = "NG Only";
            this.rbCycleBuzzerType0.Text = "사용안함";
            this.rbCycleBuzzerType1.Text = "OK Only";
            this.rbCycleBuzzerType2.Text = "NG Only";
            this.rbMonitorEnable1.Text = "사용안함";
            this.rbMonitorEnable2.Text = "사 용";
            this.btnMotorClear.Text = "삭제";
            this.btnSaveMData.Text = "저장";
            this.lstNumber.Text = "Number";
            this.lstTime.Text = "Time";
            this.lstFastenTime.Text = "Fasten_Time";
            this.lstFastenNumber.Text = "PGM_No";
            this.lstErrorCode.Text = "에러";
            this.lstCountValue.Text = "카운트";
            this.lstComplete.Text = "완료";
            this.label28.Text = "채터링에 주의 할 것 !!";
            this.rbSystemLock1.Text = "사용안함";
            this.rbSystemLock2.Text = "사 용";
            this.rbCountBackKey1.Text = "사용안함";
            this.rbCountBackKey2.Text = "사 용";  
        }
    }
}
