/*
 * Checks the jobs that need no controller by pointing the program at a port path that does not
 * exist, so each start shows the port error, answered OK. Each test works in its own temporary
 * folder. Dispose restores the working directory, deletes System.cfg and removes the folder.
 * Dialogs are answered through Session with the button to press and, for a file or port dialog,
 * the text to type.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using scout2;
using Xunit;

/// <summary>The jobs that need no controller: the start, editing, files, settings and monitoring list.</summary>
public class WindowTests : IDisposable
{
	const string NoPort = "/tmp/no-such-port";
	readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
	readonly string startDir = Environment.CurrentDirectory;

	public WindowTests()
	{
		Directory.CreateDirectory(dir);
	}

	public void Dispose()
	{
		// The language test moves the working directory, and later tests must start from the
		// original one.
		Environment.CurrentDirectory = startDir;
		File.Delete(Session.Cfg);
		Directory.Delete(dir, true);
	}

	[Fact]
	public void Start_without_a_controller_reports_the_port_error_and_shows_Close()
	{
		using (Session s = new Session(NoPort, 1, "OK"))
		{
			Assert.EndsWith(": Please check your computer..", Assert.Single(s.Said));
			Assert.Equal(NoPort + " : Close", s.Text("tssLabel1"));
			Assert.Equal(new Size(740, 555), s.Form.Size);
			Assert.False(s.Get<Timer>("timerReadAll").Enabled);
		}
	}

	[Fact]
	public void Editing_a_control_stores_its_value_scaled_as_the_controller_keeps_it()
	{
		using (Session s = new Session(NoPort, 1, "OK"))
		{
			s.Set("nudMin2", 1.25m);
			s.Set("nudMax8", 40m);
			s.Set("nudFastenTimeError", 2.5m);
			s.Set("nmuAutoModeTimeLimit", 3.5m);
			s.Set("tbMidCnt7", 4);
			s.Get<RadioButton>("rbCountSensorType3").Checked = true;
			s.Get<RadioButton>("rbSystemLock2").Checked = true;
			// Worked scaling: 1.25 is stored as 1250 and 40 as 40000 (times 1000), 2.5 and 3.5 as
			// 25 and 35 (times 10), and counts as they are. A radio button is stored by its
			// zero-based position, so rbCountSensorType3 gives 2.
			Assert.Equal(new[] { 1250, 40000, 25, 35, 4, 2, 1 }, new[] { 10, 24, 27, 41, 48, 25, 37 }.Select(i => Comm.SETValue[i]));
		}
	}

	[Fact]
	public void A_saved_file_opens_back_even_with_a_max_limit_over_32_767_and_a_short_one_fails()
	{
		string file = Path.Combine(dir, "para.txt");
		using (Session s = new Session(NoPort, 1, "OK"))
		{
			s.Set("nudMax1", 40m);
			s.Set("tbCount8", 7);
			s.Click("tsParameterSave", new[] { "Save", file }, new[] { "OK" });
			string[] lines = File.ReadAllLines(file);
			Assert.Equal(57, lines.Length);
			Assert.Equal("17,40000,", lines[16]);

			s.Set("nudMax1", 1m);
			s.Set("tbCount8", 0);
			s.Click("tsParameterRead", new[] { "Open", file }, new[] { "OK" });
			Assert.Equal(" Read complete !!", s.Said.Last());
			Assert.Equal(new decimal[] { 40, 7 }, new[] { s.Value("nudMax1"), s.Value("tbCount8") });
			Assert.True(s.Get<ToolStripMenuItem>("tsWriteAll").Enabled);

			File.WriteAllLines(file, lines.Take(56));
			s.Click("tsParameterRead", new[] { "Open", file }, new[] { "OK" });
			Assert.EndsWith("Read Fail!!", s.Said.Last());
		}
	}

	[Fact]
	public void ComSetting_saves_the_chosen_port_and_reopens_it()
	{
		using (ControllerLink link = new ControllerLink())
		using (Session s = new Session(NoPort, 1, "OK"))
		{
			// Cancel must leave Comm.COM_PortNo at the port taken from System.cfg.
			s.Click("tsComSetting", new[] { "Cancel", link.Port });
			Assert.Equal(NoPort, Comm.COM_PortNo);
			s.Click("tsComSetting", new[] { "OK", link.Port });
			Assert.Equal(link.Port + " : Open", s.Text("tssLabel1"));
			// Session writes System.cfg as the port line and then the language line, so OK must
			// rewrite the first line.
			Assert.Equal(link.Port, File.ReadAllLines(Session.Cfg)[0]);
		}
	}

	[Fact]
	public void A_language_relabels_the_window_and_holds_at_the_next_start_from_another_folder()
	{
		using (Session s = new Session(NoPort, 1, "OK"))
		{
			s.Click("frenchToolStripMenuItem");
			Assert.Equal("ScoutII->PC", s.Text("tsReadAll"));
			s.Click("koreanToolStripMenuItem");
			Assert.Equal("파일", s.Text("tsFile"));
		}
		// The test expects the setting to follow the program's folder, where Session.Cfg points,
		// and not the working directory.
		Environment.CurrentDirectory = dir;
		// A null port leaves System.cfg as the previous session wrote it, and the language
		// argument is then unused.
		using (Session s = new Session(null, 0, "OK"))
			Assert.Equal("파일", s.Text("tsFile"));
	}

	[Fact]
	public void Monitoring_clear_restarts_the_numbering_and_save_writes_csv_or_says_nothing()
	{
		string file = Path.Combine(dir, "rows.csv");
		using (Session s = new Session(NoPort, 1, "OK"))
		{
			ListView list = s.Get<ListView>("lstStatusMonitor");
			((TabControl)list.Parent.Parent.Parent).SelectedIndex = 1;
			s.Click("btnSaveMData", new[] { "OK" });
			Assert.Equal(" Nothing data.", s.Said.Last());
			for (int rows = 1; rows <= 2; rows++)
			{
				// Feeds timer_monitoring_Tick directly, as the receive side would, with no port;
				// each row waits for the list to grow before the next one is fed.
				Comm.MonitoringReadData = "1534,2,0,5,1";
				Comm.FlagMonitoringData = true;
				Assert.True(s.WaitFor(() => list.Items.Count == rows));
			}
			s.Click("btnMotorClear");
			Assert.Empty(list.Items);
			Comm.MonitoringReadData = "40000,3,1,6,4";
			Comm.FlagMonitoringData = true;
			Assert.True(s.WaitFor(() => list.Items.Count == 1));
			s.Click("btnSaveMData", new[] { "Save", file }, new[] { "OK" });
			string[] csv = File.ReadAllLines(file);
			Assert.Equal("NO,Time,FastenTime(sec),ModelNO,ErrorNo,Count,Complete,", csv[0]);
			// 40000 ms shows as 40.000 seconds, and status 4 is written as C_NG.
			Assert.Matches("^1,[^,]+,40.000,3,1,6,C_NG,$", csv[1]);
		}
	}

	[Fact]
	public void Manager_log_in_returns_at_once_while_CHECK_PW_is_off()
	{
		using (Session s = new Session(NoPort, 1, "OK"))
		{
			s.Click("ts_MegPassword");
			// Only the start's port error was said: with CHECK_PW off, the log-in sets the flag
			// without opening the password dialog.
			Assert.Single(s.Said);
			Assert.True(Comm.Flag_ManagementPSW);
		}
	}

	[Fact]
	public void Close_asks_then_No_keeps_the_window_and_Yes_closes_the_port_and_exits()
	{
		using (ControllerLink link = new ControllerLink())
		using (Session s = new Session(link.Port))
		{
			SerialPort port = s.Get<SerialPort>("serialPort1");
			s.Click("tsClose", new[] { "No" });
			Assert.Equal("Exit program?", s.Said.Last());
			Assert.False(s.Form.IsDisposed);
			// Yes must both dispose the window and leave serialPort1 closed.
			s.Click("tsClose", new[] { "Yes" });
			Assert.True(s.Form.IsDisposed);
			Assert.False(port.IsOpen);
		}
	}
}
