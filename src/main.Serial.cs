using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace scout2
{
	/// <summary>
	/// The serial side. Each frame is an ASCII line: "P,n" asks for parameter n and is answered
	/// "P,n,value"; "S,n,value" writes parameter n; the controller sends "M," and a fastening
	/// line "fasten time ms,program,error,count,status" while monitoring is enabled.
	/// </summary>
	public partial class main
	{
		// The last parameter the controller answered, set by the receive side.
		volatile int answeredPara;

		/// <summary>
		/// Reads the port while it is open. Answers go to Comm.SETValue, and a fastening line is
		/// handed to timer_monitoring_Tick only once the line before it was consumed.
		/// </summary>
		void ReceiveLoop()
		{
			while (!IsDisposed)
			{
				try
				{
					string line = serialPort1.ReadLine().Trim();
					string[] field = line.Split(new char[] { ',' });
					if (field[0] == "P")
					{
						int number = Convert.ToInt32(field[1]);
						Comm.SETValue[number] = Convert.ToInt32(field[2]);
						answeredPara = number;
					}
					else if (field[0] == "M")
					{
						while (Comm.FlagMonitoringData)
							Thread.Sleep(10);
						Comm.MonitoringReadData = line.Substring(2);
						Comm.FlagMonitoringData = true;
					}
				}
				catch (System.Exception)
				{
					// The port is closed, the read timed out or the line was garbled.
					Thread.Sleep(20);
				}
			}
		}

		private void tsReadAll_Click(object sender, System.EventArgs e)
		{
			// While a read-all runs, the same menu item acts as Cancel.
			if (timerReadAll.Enabled)
			{
				timerReadAll.Enabled = false;
				barProgress.Visible = false;
				this.tssLabel2.Text = " Cancel complete. ";
				this.tssLabel3.Text = "";
				if (Comm.LanguageSelect == 1)
					tsReadAll.Text = "Read All";
				else if (Comm.LanguageSelect == 2)
					tsReadAll.Text = "ScoutII->PC";
				else if (Comm.LanguageSelect == 3)
					tsReadAll.Text = "모두읽기";
				return;
			}
			if (serialPort1.IsOpen == false)
			{
				MessageBox.Show(" Com port Not open !!");
				return;
			}
			Comm.SendCommand = "P";
			Comm.SendParaNumber = 1;
			answeredPara = 0;
			this.tssLabel2.Text = " Reading Controller parameter. ";
			this.tsReadAll.Text = "Cancel";
			timerReadAll.Enabled = true;
		}

		/// <summary>
		/// Asks the controller for Comm.SendParaNumber until it answers, then for the next one.
		/// After parameter 57 the controls are filled, as File > Open does.
		/// </summary>
		private void timerReadAll_Tick(object sender, System.EventArgs e)
		{
			if (answeredPara == Comm.SendParaNumber)
				Comm.SendParaNumber++;
			if (Comm.SendParaNumber > 57)
			{
				try
				{
					ReadParameter_ValueProcess();
				}
				catch (System.Exception e1)
				{
					MessageBox.Show(e1.Message + "Parameter data update error");
				}
				tsWriteAll.Enabled = true;
				return;
			}
			barProgress.Visible = true;
			barProgress.Value = (Comm.SendParaNumber - 1) * 100 / 57;
			this.tssLabel3.Text = Comm.SendParaNumber + "/57";
			try
			{
				serialPort1.Write("P," + Comm.SendParaNumber + "\n");
			}
			catch (System.Exception e1)
			{
				tsReadAll_Click(sender, e);
				MessageBox.Show(e1.Message);
			}
		}

		/// <summary>
		/// P Init writes Comm.SendComData to INIT_PARA; Write All sends every parameter from
		/// Comm.SendParaNumber on, stopping between parameters when cancelled.
		/// </summary>
		private void bgwSendData_DoWork(object sender, DoWorkEventArgs e)
		{
			if (Comm.SendParaNumber == INIT_PARA)
			{
				serialPort1.Write("S," + INIT_PARA + "," + Comm.SendComData + "\n");
				return;
			}
			for (int i = Comm.SendParaNumber; i < 58 && !bgwSendData.CancellationPending; i++)
			{
				serialPort1.Write("S," + i + "," + Comm.SETValue[i] + "\n");
				bgwSendData.ReportProgress(i * 100 / 57);
				// Gives the controller time to store each value.
				Thread.Sleep(20);
			}
		}

		private void bgwSendData_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			barProgress.Value = e.ProgressPercentage;
		}

		private void bgwSendData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
				MessageBox.Show(e.Error.Message);
			ReadParameter_ValueProcess();
		}
	}
}
