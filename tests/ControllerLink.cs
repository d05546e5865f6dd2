using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

/// <summary>
/// A socat pty pair with the controller stand-in (stubs/controller.py) on one end; Port is the
/// program's end. The test host needs stubs/ptyioctl.so preloaded, as the README's command does.
/// </summary>
sealed class ControllerLink : IDisposable
{
	public readonly string Port;
	readonly Process socat, controller;

	public ControllerLink()
	{
		string root = AppDomain.CurrentDomain.BaseDirectory;
		while (!File.Exists(Path.Combine(root, "stubs", "controller.py")))
			root = Path.GetDirectoryName(root.TrimEnd('/'));
		string link = Path.Combine(Path.GetTempPath(), "link-" + Guid.NewGuid().ToString("N"));
		Port = link + "-tool";
		socat = Process.Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + link + "-controller");
		for (int i = 0; i < 100 && !File.Exists(link + "-controller"); i++)
			Thread.Sleep(20);
		ProcessStartInfo start = new ProcessStartInfo("python3", Path.Combine(root, "stubs", "controller.py") + " " + link + "-controller");
		start.UseShellExecute = false;
		start.RedirectStandardInput = true;
		controller = Process.Start(start);
	}

	/// <summary>Types a fastening line into the controller stand-in.</summary>
	public void Type(string line)
	{
		controller.StandardInput.WriteLine(line);
		controller.StandardInput.Flush();
	}

	public void Dispose()
	{
		controller.Kill();
		socat.Kill();
	}
}
