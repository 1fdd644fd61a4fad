// Stand-in for a Ventrilo client build: copied under each build's file name, it shows a window
// titled with that name and shows and prints its arguments and process priority until closed.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

class client
{
	static void Main(string[] args)
	{
		Form form = new Form { Text = Path.GetFileName(Environment.GetCommandLineArgs()[0]) };
		Label label = new Label { Dock = DockStyle.Fill };
		form.Controls.Add(label);
		// The launcher sets the priority just after the start, so it is read a moment later
		Timer timer = new Timer { Interval = 1000, Enabled = true };
		timer.Tick += delegate
		{
			timer.Enabled = false;
			label.Text = string.Format("{0} started\nargs: {1}\npriority: {2}", form.Text, string.Join(" ", args), Process.GetCurrentProcess().PriorityClass);
			Console.WriteLine(label.Text.Replace("\n", "; "));
		};
		Application.Run(form);
	}
}
