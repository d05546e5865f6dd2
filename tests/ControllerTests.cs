/*
 * Runs the program's serial jobs against a controller process over a pty pair. Each test has its
 * own link, and Dispose kills it and deletes System.cfg so no port setting carries over to the
 * next test. Start waits out the read-all that opening the window begins. A later session on the
 * same link then checks what the controller kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The serial jobs, over a pty link to the controller stand-in.</summary>
public class ControllerTests : IDisposable
{
	readonly ControllerLink link = new ControllerLink();

	public void Dispose()
	{
		link.Dispose();
		File.Delete(Session.Cfg);
	}

	/// <summary>Starts the program and lets its own read-all finish.</summary>
	Session Start()
	{
		Session s = new Session(link.Port);
		// tsWriteAll is enabled only after parameter 57 has been answered and the controls have
		// been filled.
		Assert.True(s.WaitFor(() => s.Get<ToolStripMenuItem>("tsWriteAll").Enabled));
		return s;
	}

	static void WriteAll(Session s)
	{
		s.Click("tsWriteAll", new[] { "Yes" });
		Assert.True(s.WaitFor(() => s.Text("tssLabel2") == "Happy day !!!"));
	}

	[Fact]
	public void The_start_reads_every_parameter_from_the_controller()
	{
		using (Session s = new Session(link.Port))
		{
			Assert.Equal(" Reading Controller parameter. ", s.Text("tssLabel2"));
			Assert.True(s.WaitFor(() => s.Get<ToolStripMenuItem>("tsWriteAll").Enabled));
			Assert.Equal(link.Port + " : Open", s.Text("tssLabel1"));
			Assert.Equal("Read All", s.Text("tsReadAll"));
			Assert.Equal("Ver :1.23", s.Text("tbVersion"));
			Assert.Equal(new decimal[] { 10, 0.5m, 5, 2, 3, 5, 100 },
				new[] { "tbCount1", "nudMin1", "nudMax8", "nudFastenTimeError", "nmuAutoModeTimeLimit", "tbMidCnt8", "udCycleStartSignalInterval" }.Select(s.Value));
		}
	}

	[Fact]
	public void Write_all_leaves_the_shown_values_in_the_controller()
	{
		using (Session s = Start())
		{
			s.Set("tbCount3", 7);
			s.Set("nudMin1", 1.5m);
			s.Set("nmuAutoModeTimeLimit", 4.5m);
			s.Get<RadioButton>("rbCountSensorType4").Checked = true;
			WriteAll(s);
		}
		// A second start reads the controller again, so matching values show they were stored
		// there and not just kept in the form.
		using (Session s = Start())
		{
			Assert.Equal(new decimal[] { 7, 1.5m, 4.5m }, new[] { "tbCount3", "nudMin1", "nmuAutoModeTimeLimit" }.Select(s.Value));
			Assert.True(s.Get<RadioButton>("rbCountSensorType4").Checked);
		}
	}

	[Fact]
	public void A_cancelled_write_all_stops_half_way()
	{
		using (Session s = Start())
		{
			s.Set("tbCount1", 9);
			s.Set("tbMidCnt8", 9);
			s.Click("tsWriteAll", new[] { "Yes" });
			// ReportProgress(i * 100 / 57) first reaches 20 at i = 12 (1200 / 57 = 21), so by then
			// tbCount1 is expected to be sent and tbMidCnt8 not yet.
			Assert.True(s.WaitFor(() => s.Get<ToolStripProgressBar>("barProgress").Value >= 20));
			// The second click is expected to cancel the write in progress.
			s.Click("tsWriteAll");
			Assert.True(s.WaitFor(() => s.Text("tssLabel2") == "Happy day !!!"));
		}
		using (Session s = Start())
			Assert.Equal(new decimal[] { 9, 5 }, new[] { "tbCount1", "tbMidCnt8" }.Select(s.Value));
	}

	[Fact]
	public void P_init_brings_back_the_controller_defaults_on_the_next_read_all()
	{
		using (Session s = Start())
		{
			s.Set("tbCount1", 3);
			WriteAll(s);
			// P Init is expected to reset the controller, so the next read-all brings tbCount1
			// back from 3 to its default of 10.
			s.Click("tsInit", new[] { "Yes" });
			Assert.True(s.WaitFor(() => s.Text("tssLabel2") == "Happy day !!!"));
			s.Click("tsReadAll");
			Assert.True(s.WaitFor(() => s.Text("tsReadAll") == "Read All"));
			Assert.Equal(10m, s.Value("tbCount1"));
		}
	}

	[Fact]
	public void Each_fastening_line_becomes_a_row_and_a_bad_line_is_reported_once()
	{
		using (Session s = Start())
		{
			ListView list = s.Get<ListView>("lstStatusMonitor");
			s.Get<RadioButton>("rbMonitorEnable2").Checked = true;
			WriteAll(s);
			link.Type("1534,1,0,5,1");
			link.Type("40000,2,3,6,2");
			link.Type("x,1,0,5,1");
			// Said holds the write-all question and one report for the line whose fasten time is
			// not a number; a third entry within half a second would mean the bad line was
			// reported again.
			Assert.True(s.WaitFor(() => s.Said.Count == 2));
			Assert.False(s.WaitFor(() => s.Said.Count > 2, 0.5));
			// Fasten times arrive in milliseconds and show in seconds: 1534 becomes 1.534.
			Assert.Equal(new[] { "1.534", "40.000" }, list.Items.Cast<ListViewItem>().Select(row => row.SubItems[2].Text));
			Assert.Equal("NG", list.Items[1].SubItems[6].Text);
		}
	}
}
