using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using scout2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program's main window, started as the program starts it, on the test's thread. Each
/// dialog the program opens is answered from a queue of answers (the button to press, and
/// for a file or port dialog the text to type first); what each dialog said is kept in Said.
/// </summary>
sealed class Session : IDisposable
{
	public static readonly string Cfg = Path.Combine(Application.StartupPath, "System.cfg");
	public readonly main Form = new main();

	static Session()
	{
		// Mono's file dialogs open on the desktop folder and refuse to save or open while it is
		// missing; an empty one also keeps them from listing a large folder while they close.
		string desktop = Path.Combine(Path.GetTempPath(), "desktop-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(desktop);
		Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
	}

	public readonly List<string> Said = new List<string>();
	readonly Queue<string[]> answers = new Queue<string[]>();
	readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

	/// <summary>Writes System.cfg unless port is null, then opens the window.</summary>
	public Session(string port, int language = 1, params string[] answer)
	{
		if (port != null)
			File.WriteAllText(Cfg, port + "\n" + language + "\n");
		// As a fresh start of the program has them.
		Comm.SendCommand = "P";
		Comm.SendParaNumber = 1;
		timer.Tick += AnswerDialogs;
		timer.Start();
		if (answer.Length > 0)
			Answer(answer);
		Form.Show();
		Application.DoEvents();
	}

	public void Answer(params string[] buttonAndText)
	{
		answers.Enqueue(buttonAndText);
	}

	void AnswerDialogs(object sender, EventArgs e)
	{
		Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
		if (dialog == null)
			return;
		FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
		Said.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
		// A dialog with no answer for it is closed with its last button, so a test fails instead of hanging.
		string[] answer = answers.Count > 0 ? answers.Dequeue() : new string[] { null };
		List<Control> controls = All(dialog).ToList();
		if (answer.Length > 1)
			controls.First(c => c is TextBox || (c as ComboBox)?.DropDownStyle == ComboBoxStyle.DropDown).Text = answer[1];
		Button[] buttons = controls.OfType<Button>().ToArray();
		(buttons.LastOrDefault(b => b.Text.Replace("&", "") == answer[0]) ?? buttons.Last()).PerformClick();
	}

	static IEnumerable<Control> All(Control parent)
	{
		return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
	}

	public T Get<T>(string name)
	{
		return (T)typeof(main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
	}

	public string Text(string name)
	{
		object item = Get<object>(name);
		return item is ToolStripItem ? ((ToolStripItem)item).Text : ((Control)item).Text;
	}

	public decimal Value(string name)
	{
		return Get<NumericUpDown>(name).Value;
	}

	public void Set(string name, decimal value)
	{
		Get<NumericUpDown>(name).Value = value;
	}

	/// <summary>Clicks a menu item or button, answering its dialogs in turn.</summary>
	public void Click(string name, params string[][] dialogs)
	{
		foreach (string[] answer in dialogs)
			Answer(answer);
		object item = Get<object>(name);
		if (item is ToolStripItem)
			((ToolStripItem)item).PerformClick();
		else
			((Button)item).PerformClick();
		Application.DoEvents();
	}

	/// <summary>Lets the window run until done() holds, for up to the given seconds.</summary>
	public bool WaitFor(Func<bool> done, double seconds = 15)
	{
		for (DateTime end = DateTime.Now.AddSeconds(seconds); !done(); Thread.Sleep(10))
		{
			if (DateTime.Now > end)
				return false;
			Application.DoEvents();
		}
		return true;
	}

	public void Dispose()
	{
		if (!Form.IsDisposed)
		{
			answers.Clear();
			Answer("Yes");
			Form.Close();
		}
		timer.Dispose();
		Application.DoEvents();
	}
}
