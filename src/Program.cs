using System;
using System.Configuration;
using System.Windows.Forms;

namespace CalnoVo
{
	public static class Program
	{
		public static settings MainSettings = new settings();
		public static string LauncherURL = ConfigurationManager.AppSettings["LauncherURL"];
		public static string updateMessage;

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			// The update check only leaves its answer in updateMessage; it is read here, on the UI thread.
			Application.Idle += delegate
			{
				if (updateMessage != "Ok") return;
				updateMessage = null;
				if (MessageBox.Show(MainSettings.Localize("TEXT_UPDATE"), functions.AssemblyTitle(), MessageBoxButtons.YesNo) == DialogResult.Yes)
					functions.GoToMivaRia(true);
			};
			Application.Run(new Form1());
		}
	}
}
