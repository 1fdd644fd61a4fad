using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CalnoVo
{
	public static class functions
	{
		public static string AssemblyTitle()
		{
			return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(typeof(functions).Assembly, typeof(AssemblyTitleAttribute))).Title;
		}

		/// <summary>
		/// Opens the launcher's site in the browser; showErrors tells the user when that fails.
		/// </summary>
		public static void GoToMivaRia(bool showErrors)
		{
			try
			{
				// Windows hands a URL to the browser itself; Mono on Linux does not, so xdg-open does
				if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", Program.LauncherURL);
				else Process.Start(Program.LauncherURL);
			}
			catch (Exception ex) { if (showErrors) MessageBox.Show(Program.LauncherURL + "\r\n" + ex.Message); }
		}

		/// <summary>
		/// The answer of the launcher's server to a GET of url.
		/// </summary>
		public static string Get(string url)
		{
			var request = WebRequest.Create(url);
			request.Timeout = 10000;
			using (var response = request.GetResponse())
			using (var reader = new StreamReader(response.GetResponseStream()))
				return reader.ReadToEnd().Trim();
		}

		/// <summary>
		/// The rows of a table that ships inside the program: one a line, columns split by ';'.
		/// </summary>
		public static IEnumerable<string[]> ReadTable(string name)
		{
			using (var reader = new StreamReader(typeof(functions).Assembly.GetManifestResourceStream("CalnoVo." + name)))
				for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
					if (line.Trim().Length > 0) yield return line.Split(';');
		}
	}

	/// <summary>
	/// Windows' user32 calls.
	/// </summary>
	internal static class NativeMethods
	{
		internal const int BM_CLICK = 0x00F5;

		[DllImport("user32.dll")]
		internal static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		internal static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

		[DllImport("user32.dll")]
		internal static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
	}
}
