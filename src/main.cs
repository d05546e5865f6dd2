/*
 * Edits the numbered parameters of a controller over the serial port serialPort1, and logs the
 * monitoring lines it reports. Comm.SETValue is the shared store, indexed by parameter number.
 * Each control's change handler writes its value into the array, and ReadParameter_ValueProcess
 * copies the array back into the controls after a read. Write All and Init set Comm.SendCommand,
 * SendParaNumber and SendComData before starting bgwSendData, and parameter files hold the same
 * values as "index,value," lines. Monitoring lines arrive through Comm.MonitoringReadData and
 * Comm.FlagMonitoringData, are polled by a timer into lstStatusMonitor, and can be exported to
 * CSV.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace scout2
{
	public partial class main : System.Windows.Forms.Form
	{
		// Parameter indices into Comm.SETValue, as the controller numbers them: 1..8 the counts,
		// 9..16 the min limits and 17..24 the max limits of programs 1..8.
		const int FASTEN_MIN2 = 10, FASTEN_MIN3 = 11, FASTEN_MIN4 = 12, FASTEN_MIN5 = 13, FASTEN_MIN6 = 14, FASTEN_MIN7 = 15;
		const int FASTEN_MAX1 = 17, FASTEN_MAX2 = 18, FASTEN_MAX3 = 19, FASTEN_MAX4 = 20, FASTEN_MAX5 = 21, FASTEN_MAX6 = 22, FASTEN_MAX7 = 23, FASTEN_MAX8 = 24;
		/// <summary>
		/// Single settings start at 25. For the radio-button groups the stored value is the
		/// zero-based position of the checked button in its group.
		/// </summary>
		const int CYCLE_START_TYPE = 25;
		const int FASTEN_LIMIT_TIME = 26;
		const int FASTEN_TIME_ERROR = 27;
		const int INPUT_SIGNAL_TYPE = 28;
		const int USB_RS232 = 29;
		const int HDC_USE = 30;
		const int FASTEN_BUZZER_TYPE = 31;
		const int CYCLE_BUZZER_TYPE = 32;
		const int RESET_KEY_ENABLE = 33;
		const int PGM_KEY_ENABLE = 34;
		const int IO_BCD_ENABLE = 35;
		const int MONITORING_ENABLE = 36;
		const int LOCK_ENABLE = 37;
		const int COUNT_DOWN_UP = 38;
		const int CNT_BACK_KEY_ENABLE = 39;
		const int SEL_CYCLE_START_ERROR = 40;
		const int AUTO_MODE_TIME_SET = 41;
		/// <summary>
		/// One mid-count value per program, 1..8, taken raw from the tbMidCnt track bars.
		/// </summary>
		const int MID_CNT_SIGNAL1 = 42, MID_CNT_SIGNAL2 = 43, MID_CNT_SIGNAL3 = 44, MID_CNT_SIGNAL4 = 45, MID_CNT_SIGNAL5 = 46, MID_CNT_SIGNAL6 = 47, MID_CNT_SIGNAL7 = 48, MID_CNT_SIGNAL8 = 49;
		const int CYCLE_START_SIG_INTERVAL = 50;
		const int VERSION = 51;
		// Not a parameter: writing 77 here makes the controller reset its parameters.
		const int INIT_PARA = 58;

		// When true, the manager password must be entered before the protected menu items work.
		bool CHECK_PW;

		public main()
		{
			InitializeComponent();
			// The designer holds no text that a language routine sets: English is the default.
			english_select_rootin();
			// Mono never raises SerialPort.DataReceived, so the port is read on a thread of its own.
			new Thread(ReceiveLoop) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Finishes a read or a write, chosen by Comm.SendCommand. Setting each control fires its
		/// ValueChanged or CheckedChanged handler, which writes the same value back into
		/// Comm.SETValue. For example, a min limit of 1534 shows as 1.534 and is stored again as
		/// 1534.
		/// </summary>
		void ReadParameter_ValueProcess()
		{
			// Blocks the calling thread for 300 ms before the progress bar and status labels are
			// reset.
			System.Threading.Thread.Sleep(300);
			barProgress.Value = 0;
			barProgress.Visible = false;
			tssLabel3.Text = "";
			// "S" restores the Write All caption. "P" also fills every control. Any other command
			// only resets the progress bar and the third label.
			if (Comm.SendCommand == "S")
			{
				// Only languages 1 to 3 set a caption; any other number leaves the current text.
				if (Comm.LanguageSelect == 1)
					tsWriteAll.Text = "Write All";
				else if (Comm.LanguageSelect == 2)
					tsWriteAll.Text = "PC->ScoutII";
				else if (Comm.LanguageSelect == 3)
					tsWriteAll.Text = "모두저장";
				tssLabel2.Text = "Happy day !!!";
			}
			else if (Comm.SendCommand == "P")
			{
				tssLabel2.Text = "Happy day !!!";
				timerReadAll.Enabled = false;
				if (Comm.LanguageSelect == 1)
					tsReadAll.Text = "Read All";
				else if (Comm.LanguageSelect == 2)
					tsReadAll.Text = "ScoutII->PC";
				else if (Comm.LanguageSelect == 3)
					tsReadAll.Text = "모두읽기";

				// A track bar or NumericUpDown throws when given a value outside its
				// Minimum..Maximum, which stops the copy at that control and leaves the later ones
				// unchanged. tsParameterRead_Click catches this and reports it.
				tbCount1.Value = Comm.SETValue[1];
				tbCount2.Value = Comm.SETValue[2];
				tbCount3.Value = Comm.SETValue[3];
				tbCount4.Value = Comm.SETValue[4];
				tbCount5.Value = Comm.SETValue[5];
				tbCount6.Value = Comm.SETValue[6];
				tbCount7.Value = Comm.SETValue[7];
				tbCount8.Value = Comm.SETValue[8];


				// Limits are kept in thousandths: 1534 becomes 1.534, and the matching handler
				// multiplies by 1000 to store it again.
				nudMin1.Value = (decimal)Comm.SETValue[9] / 1000;
				nudMin2.Value = (decimal)Comm.SETValue[FASTEN_MIN2] / 1000;
				nudMin3.Value = (decimal)Comm.SETValue[FASTEN_MIN3] / 1000;
				nudMin4.Value = (decimal)Comm.SETValue[FASTEN_MIN4] / 1000;
				nudMin5.Value = (decimal)Comm.SETValue[FASTEN_MIN5] / 1000;
				nudMin6.Value = (decimal)Comm.SETValue[FASTEN_MIN6] / 1000;
				nudMin7.Value = (decimal)Comm.SETValue[FASTEN_MIN7] / 1000;
				nudMin8.Value = (decimal)Comm.SETValue[16] / 1000;
				
				nudMax1.Value = (decimal)Comm.SETValue[FASTEN_MAX1] / 1000;
				nudMax2.Value = (decimal)Comm.SETValue[FASTEN_MAX2] / 1000;
				nudMax3.Value = (decimal)Comm.SETValue[FASTEN_MAX3] / 1000;
				nudMax4.Value = (decimal)Comm.SETValue[FASTEN_MAX4] / 1000;
				nudMax5.Value = (decimal)Comm.SETValue[FASTEN_MAX5] / 1000;
				nudMax6.Value = (decimal)Comm.SETValue[FASTEN_MAX6] / 1000;
				nudMax7.Value = (decimal)Comm.SETValue[FASTEN_MAX7] / 1000;
				nudMax8.Value = (decimal)Comm.SETValue[FASTEN_MAX8] / 1000;

				// A value outside 0..3 checks no button here, so the button checked before stays
				// checked.
				if (Comm.SETValue[CYCLE_START_TYPE] == 0)
					rbCountSensorType1.Checked = true;
				else if (Comm.SETValue[CYCLE_START_TYPE] == 1)
					rbCountSensorType2.Checked = true;
				else if (Comm.SETValue[CYCLE_START_TYPE] == 2)
					rbCountSensorType3.Checked = true;
				else if (Comm.SETValue[CYCLE_START_TYPE] == 3)
					rbCountSensorType4.Checked = true;

				// The fasten time limit is shown and stored in the same raw units.
				nudFastenTimeLimit.Value = Comm.SETValue[FASTEN_LIMIT_TIME];
				// Stored in tenths; nudFastenTimeError_ValueChanged multiplies by 10 to store it again.
				nudFastenTimeError.Value = (decimal)Comm.SETValue[FASTEN_TIME_ERROR] / 10;

				if (Comm.SETValue[INPUT_SIGNAL_TYPE] == 0)
					rbDriverInputSignalType1.Checked = true;
				else if (Comm.SETValue[INPUT_SIGNAL_TYPE] == 1)
					rbDriverInputSignalType2.Checked = true;

				if (Comm.SETValue[USB_RS232] == 0)
					rbComPortSelect1.Checked = true;
				else if (Comm.SETValue[USB_RS232] == 1)
					rbComPortSelect2.Checked = true;

				if (Comm.SETValue[HDC_USE] == 0)
					rbHDCUse1.Checked = true;
				else if (Comm.SETValue[HDC_USE] == 1)
					rbHDCUse2.Checked = true;

				if (Comm.SETValue[FASTEN_BUZZER_TYPE] == 0)
					rbBuzzerType0.Checked = true;
				else if (Comm.SETValue[FASTEN_BUZZER_TYPE] == 1)
					rbBuzzerType1.Checked = true;
				else if (Comm.SETValue[FASTEN_BUZZER_TYPE] == 2)
					rbBuzzerType2.Checked = true;
				else if (Comm.SETValue[FASTEN_BUZZER_TYPE] == 3)
					rbBuzzerType3.Checked = true;

				if (Comm.SETValue[CYCLE_BUZZER_TYPE] == 0)
					rbCycleBuzzerType0.Checked = true;
				else if (Comm.SETValue[CYCLE_BUZZER_TYPE] == 1)
					rbCycleBuzzerType1.Checked = true;
				else if (Comm.SETValue[CYCLE_BUZZER_TYPE] == 2)
					rbCycleBuzzerType2.Checked = true;
				else if (Comm.SETValue[CYCLE_BUZZER_TYPE] == 3)
					rbCycleBuzzerType3.Checked = true;

				if (Comm.SETValue[RESET_KEY_ENABLE] == 0)
					rbCycleResetKey1.Checked = true;
				else if (Comm.SETValue[RESET_KEY_ENABLE] == 1)
					rbCycleResetKey2.Checked = true;

				if (Comm.SETValue[PGM_KEY_ENABLE] == 0)
					rbProgramSelectKey1.Checked = true;
				else if (Comm.SETValue[PGM_KEY_ENABLE] == 1)
					rbProgramSelectKey2.Checked = true;

				if (Comm.SETValue[IO_BCD_ENABLE] == 0)
					rbIO_BCD_select1.Checked = true;
				else if (Comm.SETValue[IO_BCD_ENABLE] == 1)
					rbIO_BCD_select2.Checked = true;

				if (Comm.SETValue[MONITORING_ENABLE] == 0)
					rbMonitorEnable1.Checked = true;
				else if (Comm.SETValue[MONITORING_ENABLE] == 1)
					rbMonitorEnable2.Checked = true;

				if (Comm.SETValue[LOCK_ENABLE] == 0)
					rbSystemLock1.Checked = true;
				else if (Comm.SETValue[LOCK_ENABLE] == 1)
					rbSystemLock2.Checked = true;

				if (Comm.SETValue[COUNT_DOWN_UP] == 0)
					rbDownCntEnable1.Checked = true;
				else if (Comm.SETValue[COUNT_DOWN_UP] == 1)
					rbDownCntEnable2.Checked = true;

				if (Comm.SETValue[CNT_BACK_KEY_ENABLE] == 0)
					rbCountBackKey1.Checked = true;
				else if (Comm.SETValue[CNT_BACK_KEY_ENABLE] == 1)
					rbCountBackKey2.Checked = true;

				if (Comm.SETValue[SEL_CYCLE_START_ERROR] == 0)
					rbSelCycleSensorCheck1.Checked = true;
				else if (Comm.SETValue[SEL_CYCLE_START_ERROR] == 1)
					rbSelCycleSensorCheck2.Checked = true;

				// Stored in tenths like the fasten time error; nmuAutoModeTimeLimit_ValueChanged
				// writes it back.
				nmuAutoModeTimeLimit.Value = (decimal)Comm.SETValue[AUTO_MODE_TIME_SET] / 10;

				tbMidCnt1.Value = Comm.SETValue[MID_CNT_SIGNAL1];
				tbMidCnt2.Value = Comm.SETValue[MID_CNT_SIGNAL2];
				tbMidCnt3.Value = Comm.SETValue[MID_CNT_SIGNAL3];
				tbMidCnt4.Value = Comm.SETValue[MID_CNT_SIGNAL4];
				tbMidCnt5.Value = Comm.SETValue[MID_CNT_SIGNAL5];
				tbMidCnt6.Value = Comm.SETValue[MID_CNT_SIGNAL6];
				tbMidCnt7.Value = Comm.SETValue[MID_CNT_SIGNAL7];
				tbMidCnt8.Value = Comm.SETValue[MID_CNT_SIGNAL8];

				udCycleStartSignalInterval.Value = Comm.SETValue[CYCLE_START_SIG_INTERVAL];

				// The version is divided as a double, so 123 shows as "Ver :1.23" and 120 as "Ver
				// :1.2".
				tbVersion.Text = "Ver :" + Comm.SETValue[VERSION] / 100.0;
			}
		}

		/// <summary>
		/// Closing goes through main_FormClosing, which can still cancel it.
		/// </summary>
		private void tsClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void tsComSetting_Click(object sender, System.EventArgs e)
		{
			// After OK, the chosen port name is read from Comm.COM_PortNo.
			ComSetting setform = new ComSetting(this);
			if (setform.ShowDialog() == DialogResult.OK)
			{
				this.tssLabel1.Text = Comm.COM_PortNo;
				// SerialPort does not allow PortName to change while the port is open, so the port
				// is closed first.
				if (serialPort1.IsOpen)
				{
					serialPort1.Close();
					this.tssLabel1.Text = Comm.COM_PortNo + " : Close";
				}
				try
				{
					serialPort1.PortName = Comm.COM_PortNo;
					serialPort1.Open();
					this.tssLabel1.Text = Comm.COM_PortNo + " : Open";
				}
				catch (System.Exception e1)
				{
					// On failure the port stays closed and the status bar says so.
					MessageBox.Show(e1.Message + ": Please check your computer..");
					this.tssLabel1.Text = Comm.COM_PortNo + " : Close";
				}
			}
			this.tssLabel2.Text = "Happy day!!!";
			this.tssLabel3.Text = "";
		}

		/// <summary>
		/// Language 1 is set before the file is read, so it stays English when the config cannot be
		/// read.
		/// </summary>
		private void main_Load(object sender, System.EventArgs e)
		{
			barProgress.Visible = false;
			tsWriteAll.Enabled = false;
			Comm.LanguageSelect = 1;
			try
			{
				// System.cfg, beside the executable as Save_para writes it, has the port name on
				// its first line and the language number (1 English, 2 French, 3 Korean) on its
				// second. If either line fails, COM1 is used and the language stays 1.
				StreamReader sr = File.OpenText(Application.StartupPath + "\\System.cfg");
				Comm.COM_PortNo = sr.ReadLine();
				Comm.LanguageSelect = Convert.ToInt16(sr.ReadLine());
				sr.Close();
				if (Comm.LanguageSelect == 1)
					english_select_rootin();
				else if (Comm.LanguageSelect == 2)
					french_select_rootin();
				else if (Comm.LanguageSelect == 3)
					korean_select_rootin();

			}
			catch (System.Exception)
			{
				Comm.COM_PortNo = "COM1";
			}

			// A successful open starts timerReadAll and changes the Read All caption to "Cancel".
			// The "P" branch of ReadParameter_ValueProcess stops the timer and restores the
			// caption.
			try
			{
				serialPort1.PortName = Comm.COM_PortNo;
				serialPort1.Open();
				this.tssLabel1.Text = Comm.COM_PortNo + " : Open";
				this.tssLabel2.Text = " Reading Controller parameter. ";
				timerReadAll.Enabled = true;
				this.tsReadAll.Text = "Cancel";
			}
			catch (System.Exception e1)
			{
				MessageBox.Show(e1.Message + ": Please check your computer..");
				this.tssLabel1.Text = Comm.COM_PortNo + " : Close";
				this.tssLabel2.Text = "Happy day!!!";
			}
			this.tssLabel3.Text = "";
			// CHECK_PW is set to false just above, so the else branch runs. Protected items then
			// work without a password, and ts_MegPassword_Click returns at once.
			this.CHECK_PW = false;
			if (this.CHECK_PW)
				Comm.Flag_ManagementPSW = false;
			else
				Comm.Flag_ManagementPSW = true;
			// The size is fixed here, and main_Resize applies it again on every resize.
			this.Width = 740;
			this.Height = 555;

		}
		/// <summary>
		/// Language 2 gets French text and every other language gets English. Button2 (No) is the
		/// default, and the port is closed only when the user answers Yes.
		/// </summary>
		private void main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			string message, caption;
			if (Comm.LanguageSelect == 2)
			{
				message = "Sortir du logiciel?";
				caption = "Fermer";
			}
			else
			{
				message = "Exit program?";
				caption = "Confirm";
			}
			DialogResult msgBox = MessageBox.Show(message, caption, MessageBoxButtons.YesNo,
			MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (msgBox == DialogResult.Yes)
			{
				if (serialPort1.IsOpen) serialPort1.Close();
				e.Cancel = false;
			}
			else
				e.Cancel = true;	
		}


		/// <summary>
		/// The count handlers copy each track bar's whole value into indices 1 to 8, with no
		/// scaling.
		/// </summary>
		private void tbCount1_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[1] = (int)tbCount1.Value;
		}

		private void tbCount2_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[2] = (int)tbCount2.Value;
		}

		private void tbCount3_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[3] = (int)tbCount3.Value;
		}

		private void tbCount4_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[4] = (int)tbCount4.Value;
		}

		private void tbCount5_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[5] = (int)tbCount5.Value;
		}

		private void tbCount6_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[6] = (int)tbCount6.Value;
		}

		private void tbCount7_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[7] = (int)tbCount7.Value;
		}

		private void tbCount8_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[8] = (int)tbCount8.Value;
		}

		/// <summary>
		/// Multiplying by 1000 and casting to int drops any fraction below a thousandth: 1.5347 is
		/// stored as 1534.
		/// </summary>
		private void nudMin1_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[9] = (int)(nudMin1.Value * 1000);
		}

		private void nudMin2_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MIN2] = (int)(nudMin2.Value * 1000);
		}

		private void nudMin3_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MIN3] = (int)(nudMin3.Value * 1000);
		}

		private void nudMin4_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MIN4] = (int)(nudMin4.Value * 1000);
		}

		private void nudMin5_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MIN5] = (int)(nudMin5.Value * 1000);
		}

		private void nudMin6_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MIN6] = (int)(nudMin6.Value * 1000);
		}

		private void nudMin7_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MIN7] = (int)(nudMin7.Value * 1000);
		}

		private void nudMin8_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[16] = (int)(nudMin8.Value * 1000);
		}



		/// <summary>
		/// Max limits use the same thousandths scale as the min limits, at indices 17 to 24.
		/// </summary>
		private void nudMax1_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MAX1] = (int)(nudMax1.Value * 1000);
		}

		private void nudMax2_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MAX2] = (int)(nudMax2.Value * 1000);
		}

		private void nudMax3_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MAX3] = (int)(nudMax3.Value * 1000);
		}

		private void nudMax4_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MAX4] = (int)(nudMax4.Value * 1000);
		}

		private void nudMax5_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MAX5] = (int)(nudMax5.Value * 1000);
		}

		private void nudMax6_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MAX6] = (int)(nudMax6.Value * 1000);
		}

		private void nudMax7_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MAX7] = (int)(nudMax7.Value * 1000);
		}

		private void nudMax8_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_MAX8] = (int)(nudMax8.Value * 1000);

		}



		/// <summary>
		/// The handler reads the whole group rather than the sender. The stored index follows
		/// whichever button is checked at the time, and nothing changes if none is checked.
		/// </summary>
		private void rbCountSensorType1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbCountSensorType1.Checked)
				Comm.SETValue[CYCLE_START_TYPE] = 0;
			else if (rbCountSensorType2.Checked)
				Comm.SETValue[CYCLE_START_TYPE] = 1;
			else if (rbCountSensorType3.Checked)
				Comm.SETValue[CYCLE_START_TYPE] = 2;
			else if (rbCountSensorType4.Checked)
				Comm.SETValue[CYCLE_START_TYPE] = 3;
		}

		private void rbDriverInputSignalType1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbDriverInputSignalType1.Checked)
				Comm.SETValue[INPUT_SIGNAL_TYPE] = 0;
			else if (rbDriverInputSignalType2.Checked)
				Comm.SETValue[INPUT_SIGNAL_TYPE] = 1;
		}

		private void rbHDCUse1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbHDCUse1.Checked)
				Comm.SETValue[HDC_USE] = 0;
			else if (rbHDCUse2.Checked)
				Comm.SETValue[HDC_USE] = 1;

		}

		private void rbBuzzerType0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbBuzzerType0.Checked)
				Comm.SETValue[FASTEN_BUZZER_TYPE] = 0;
			else if (rbBuzzerType1.Checked)
				Comm.SETValue[FASTEN_BUZZER_TYPE] = 1;
			else if (rbBuzzerType2.Checked)
				Comm.SETValue[FASTEN_BUZZER_TYPE] = 2;
			else if (rbBuzzerType3.Checked)
				Comm.SETValue[FASTEN_BUZZER_TYPE] = 3;
		}

		private void rbComPortSelect1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbComPortSelect1.Checked)
				Comm.SETValue[USB_RS232] = 0;
			else if (rbComPortSelect2.Checked)
				Comm.SETValue[USB_RS232] = 1;
		}

		private void rbCycleBuzzerType0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbCycleBuzzerType0.Checked)
				Comm.SETValue[CYCLE_BUZZER_TYPE] = 0;
			else if (rbCycleBuzzerType1.Checked)
				Comm.SETValue[CYCLE_BUZZER_TYPE] = 1;
			else if (rbCycleBuzzerType2.Checked)
				Comm.SETValue[CYCLE_BUZZER_TYPE] = 2;
			else if (rbCycleBuzzerType3.Checked)
				Comm.SETValue[CYCLE_BUZZER_TYPE] = 3;
		}

		/// <summary>
		/// The fasten time limit is stored raw, with no scaling.
		/// </summary>
		private void nudFastenTimeLimit_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_LIMIT_TIME] = (int)nudFastenTimeLimit.Value;
		}

		/// <summary>
		/// While bgwSendData is busy, this button acts as Cancel. CancelAsync only sets a cancel
		/// request, which the worker has to check for itself.
		/// </summary>
		private void tsWriteAll_Click(object sender, System.EventArgs e)
		{
			if(Comm.Flag_ManagementPSW != true)
			{
				MessageBox.Show("Please Log-in password");
				return;
			}
			if (bgwSendData.IsBusy == true)
			{
				timerReadAll.Enabled = false;
				this.tssLabel2.Text = " Canel complete. ";
				bgwSendData.CancelAsync();
				if (Comm.LanguageSelect == 1)
					tsWriteAll.Text = "Write All";
				else if (Comm.LanguageSelect == 2)
					tsWriteAll.Text = "PC->ScoutII";
				else if (Comm.LanguageSelect == 3)
					tsWriteAll.Text = "모두저장";
				return;
			}
			// Language 2 gets French text and every other language gets English.
			string message, caption;
			if (Comm.LanguageSelect == 2)
			{
				message = "Ecraser données";
				caption = "Enregistrer";
			}
			else
			{
				message = "Change OK?";
				caption = "Confirm";
			}
			DialogResult msgBox = MessageBox.Show(message, caption, MessageBoxButtons.YesNo,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (msgBox == DialogResult.Yes)
			{
				// The port is checked only after the user confirms, and nothing is started while
				// it is closed.
				if (serialPort1.IsOpen == false)
				{
					MessageBox.Show(" Com port Not open !!");
					return;
				} 

				// The command, the first parameter number and the data are set before
				// RunWorkerAsync starts the worker.
				Comm.SendCommand = "S";
				Comm.SendParaNumber = 1;
				Comm.SendComData = "0";
				barProgress.Value = 0;
				barProgress.Visible = true;
				bgwSendData.RunWorkerAsync();
				this.tssLabel2.Text = "Saving parameter.. ";

				this.tsWriteAll.Text = "Cancel";
			}		
		}


		/// <summary>
		/// Does nothing unless CHECK_PW is set. The result of the password dialog is read back from
		/// Comm.Flag_ManagementPSW.
		/// </summary>
		private void ts_MegPassword_Click(object sender, System.EventArgs e)
		{
			if (CHECK_PW == false) return;
			if (Comm.Flag_ManagementPSW)
			{
				MessageBox.Show(" Log-in already");
				return;

			}
			password setform = new password();
			setform.ShowDialog();
			if (Comm.Flag_ManagementPSW)
				ts_pswLabel.Text = "Log-in";
			else
				ts_pswLabel.Text = "Log-off";

		}

		/// <summary>
		/// Unlike Write All, this returns without a message while the worker is busy, and it
		/// changes neither the progress bar nor any caption.
		/// </summary>
		private void tsInit_Click(object sender, System.EventArgs e)
		{
			if (Comm.Flag_ManagementPSW != true)
			{
				MessageBox.Show("Please Log-in password");
				return;
			}
			if (bgwSendData.IsBusy == true)
				return;
			string message;
			if (Comm.LanguageSelect == 2)
				message = "Ré-initialiser tous les paramètres";
			else
				message = "Initialize all parameter. Are you change OK?";

			DialogResult msgBox = MessageBox.Show(message, "YES", MessageBoxButtons.YesNo,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (msgBox == DialogResult.Yes)
			{
				if (serialPort1.IsOpen == false)
				{
					MessageBox.Show(" Com port Not open !!");
					return;
				}

				// Sends parameter 58 with data "77", the reset request described at INIT_PARA.
				Comm.SendCommand = "S";
				Comm.SendParaNumber = INIT_PARA;
				Comm.SendComData = "77";
				bgwSendData.RunWorkerAsync();
				this.tssLabel2.Text = "Saving parameter.. ";
			}		
		}

		/// <summary>
		/// Writes parameters 1 to 57, one "index,value," line each, for example "9,1534,". This is
		/// the layout tsParameterRead_Click reads back, and index 58 is not saved.
		/// </summary>
		private void tsParameterSave_Click(object sender, System.EventArgs e)
		{
			if (Comm.Flag_ManagementPSW != true)
			{
				MessageBox.Show("Please Log-in password");
				return;
			}
			try
			{
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					StreamWriter sw = File.CreateText(this.saveFileDialog.FileName);
					for (int i = 1; i < 58; i++)
					{
						sw.WriteLine(Convert.ToString(i) + "," + Convert.ToString(Comm.SETValue[i]) + ",");
					}
					sw.Close();
					MessageBox.Show(" Saved complete !!");
				}
			}
			catch (System.Exception e1)
			{
				MessageBox.Show(e1.Message + "Save File!!");
			}		
		}

		/// <summary>
		/// SendCommand is set to "P" before the password check, so the ReadParameter_ValueProcess
		/// call below takes the branch that fills the controls.
		/// </summary>
		private void tsParameterRead_Click(object sender, System.EventArgs e)
		{
			Comm.SendCommand = "P";
			Comm.SendParaNumber = 1;
			Comm.SendComData = "0";
			if (Comm.Flag_ManagementPSW != true)
			{
				MessageBox.Show("Please Log-in password");
				return;
			}
			StreamReader sr = null;
			try
			{
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					string[] dividestr;
					sr = File.OpenText(this.openFileDialog.FileName);
					// The file must hold at least 57 lines of "index,value," in order. Only the
					// second field is used, and the index field is ignored. A short file makes
					// ReadLine return null, the Split call throws, and the outer catch closes the
					// file and reports "Read Fail!!".
					for (int i = 1; i < 58; i++)
					{
						dividestr = sr.ReadLine().Split(new char[] { ',' });
						// Convert.ToInt32 throws on a field that is not a number. Values read
						// before that line are already in Comm.SETValue when the outer catch
						// reports the failure.
						Comm.SETValue[i] = Convert.ToInt32(dividestr[1]);
					}
					// A value a control rejects is reported here, but the file still counts as
					// read.
					try
					{
						ReadParameter_ValueProcess();
					}
					catch (System.Exception e1)
					{
						MessageBox.Show(e1.Message + "Parameter data update error");
					}
					sr.Close();
					MessageBox.Show(" Read complete !!");
					// Write All starts disabled in main_Load and is enabled here after a file
					// load.
					tsWriteAll.Enabled = true;
				}
			}
			catch (System.Exception e1)
			{
				if (sr != null) sr.Close();
				MessageBox.Show(e1.Message + "Read Fail!!");
			}
		}

		private void main_Resize(object sender, System.EventArgs e)
		{
			this.Width = 740;
			this.Height = 555;
		}

		/// <summary>
		/// Stored in tenths: 2.5 seconds is written as 25.
		/// </summary>
		private void nudFastenTimeError_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[FASTEN_TIME_ERROR] = (int)(nudFastenTimeError.Value * 10);
		}

		private void rbCycleResetKey1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbCycleResetKey1.Checked)
				Comm.SETValue[RESET_KEY_ENABLE] = 0;
			else if (rbCycleResetKey2.Checked)
				Comm.SETValue[RESET_KEY_ENABLE] = 1;
		}

		private void rbProgramSelectKey1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbProgramSelectKey1.Checked)
				Comm.SETValue[PGM_KEY_ENABLE] = 0;
			else if (rbProgramSelectKey2.Checked)
				Comm.SETValue[PGM_KEY_ENABLE] = 1;
		}

		private void rbIO_BCD_select1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbIO_BCD_select1.Checked)
				Comm.SETValue[IO_BCD_ENABLE] = 0;
			else if (rbIO_BCD_select2.Checked)
				Comm.SETValue[IO_BCD_ENABLE] = 1;		
		}

		private void rbMonitorEnable1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbMonitorEnable1.Checked)
				Comm.SETValue[MONITORING_ENABLE] = 0;
			else if (rbMonitorEnable2.Checked)
				Comm.SETValue[MONITORING_ENABLE] = 1;		
		}

		/// <summary>
		/// Expects at least five comma-separated fields, and fewer throw inside the try. The flag
		/// is cleared in both the normal path and the catch, so a bad line does not block the next
		/// one.
		/// </summary>
		private void timer_monitoring_Tick(object sender, System.EventArgs e)
		{
			// Polls a hand-off from the receive side, which holds the next line back until this
			// one is consumed.
			if (Comm.FlagMonitoringData == true)
			{
				if (Comm.MonitoringReadData != null)
				{
					try
					{
						string[] str_value = Comm.MonitoringReadData.Split(new char[] { ',' });
						int value;
						// The row number is the current Comm.CntlstRow, which is then incremented.
						ListViewItem add = new ListViewItem((Comm.CntlstRow++).ToString());
						add.SubItems.Add(System.DateTime.Now.ToString());
						// The first field is the fastening time in thousandths, so 1534 shows as
						// 1.534. A field that is not a number throws and is reported by the catch below.
						add.SubItems.Add(string.Format("{0:0.000}", Convert.ToInt32(str_value[0]) / 1000.0));
						add.SubItems.Add(str_value[1]);
						// Fields 2 and 3 are parsed as Int16 and shown again as text, so "007"
						// shows as "7", and a value outside the Int16 range throws.
						value = Convert.ToInt16(str_value[2]);
						add.SubItems.Add(Convert.ToString(value));
						value = Convert.ToInt16(str_value[3]);
						add.SubItems.Add(Convert.ToString(value));
						
						// Status codes 1 to 4 map to OK, NG, C_OK and C_NG, and any other code
						// shows "-".
						value = Convert.ToInt16(str_value[4]);
						if (value == 1)
							add.SubItems.Add("OK");
						else if (value == 2)
							add.SubItems.Add("NG");
						else if (value == 3)
							add.SubItems.Add("C_OK");
						else if (value == 4)
							add.SubItems.Add("C_NG");
						else
							add.SubItems.Add("-");

						lstStatusMonitor.Items.Add(add);
						// Scrolls the list so that the newest row is visible.
						lstStatusMonitor.Items[lstStatusMonitor.Items.Count - 1].EnsureVisible();

						Comm.FlagMonitoringData = false;

					}
					catch (System.Exception e1)
					{
						Comm.FlagMonitoringData = false;
						MessageBox.Show(e1.Message);
					}
				}
			}		
		}

		/// <summary>
		/// Clears the monitor list and restarts row numbering at 1.
		/// </summary>
		private void btnMotorClear_Click(object sender, System.EventArgs e)
		{
			lstStatusMonitor.Items.Clear();
			Comm.CntlstRow = 1;
		}

		/// <summary>
		/// Writes a header line, then one line per row. SubItems[0] is the row number, so each line
		/// follows the header's column order, and every line ends with a comma.
		/// </summary>
		private void btnSaveMData_Click(object sender, System.EventArgs e)
		{
			if (lstStatusMonitor.Items.Count == 0)
			{
				MessageBox.Show(" Nothing data.");
				return;
			}
			try
			{
				string savedata;
				SaveFileDialog sfileloc = new SaveFileDialog();
				sfileloc.Filter = "csv File(*.csv) | *.csv | All Files(*.*)|*.*";
				sfileloc.FilterIndex = 1;
				sfileloc.RestoreDirectory = true;
				if (sfileloc.ShowDialog() == DialogResult.OK)
				{
					StreamWriter sw = File.CreateText(sfileloc.FileName);
					savedata = "NO,Time,FastenTime(sec),ModelNO,ErrorNo,Count,Complete," ;
					sw.WriteLine(savedata);
					for (int i = 0; i < lstStatusMonitor.Items.Count; i++)
					{
						savedata = "";
						for (int j = 0; j < lstStatusMonitor.Items[i].SubItems.Count; j++)
						{
							savedata = savedata + lstStatusMonitor.Items[i].SubItems[j].Text + ",";
						}
						sw.WriteLine(savedata);
					}
					sw.Close();
					MessageBox.Show(" Saved complete !!");
				}
			}
			catch (System.Exception e1)
			{
				MessageBox.Show(e1.Message + "Save File!!");
			}
		}
		/// <summary>
		/// Writes the two-line config that main_Load reads: the port name first, then the language
		/// number.
		/// </summary>
		public void Save_para()
		{
			try
			{
				// The file is written beside the executable, where main_Load reads it.
				StreamWriter sw = File.CreateText(Application.StartupPath + "\\System.cfg");
				sw.WriteLine(Comm.COM_PortNo);
				sw.WriteLine(Convert.ToString(Comm.LanguageSelect));
				sw.Close();
			}
			catch (System.Exception e1)
			{
				MessageBox.Show(e1.Message + "Save File!!");
			}
			
		}




		/// <summary>
		/// The mid-count handlers copy each track bar's whole value into its MID_CNT_SIGNAL index,
		/// with no scaling.
		/// </summary>
		private void tbMidCnt1_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[MID_CNT_SIGNAL1] = (int)tbMidCnt1.Value;
		}

		private void tbMidCnt2_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[MID_CNT_SIGNAL2] = (int)tbMidCnt2.Value;
		}

		private void tbMidCnt3_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[MID_CNT_SIGNAL3] = (int)tbMidCnt3.Value;
		}

		private void tbMidCnt4_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[MID_CNT_SIGNAL4] = (int)tbMidCnt4.Value;
		}

		private void tbMidCnt5_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[MID_CNT_SIGNAL5] = (int)tbMidCnt5.Value;
		}

		private void tbMidCnt6_ValueChanged(object sender, System.EventArgs e)
		{
			Comm.SETValue[MID_CNT_SIGNAL6] = (int)tbMidCnt6.Value;
		}
	}
}
