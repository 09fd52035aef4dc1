using System;
using System.Windows.Forms;

/// <summary>
/// The program's start: opens the main window, with the file named on the command line if any.
/// </summary>
public static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		if (args.Length == 0)
			Application.Run(new MainForm());
		else
			Application.Run(new MainForm(args));
	}
}
