using System;
using System.Reflection;

namespace CalnoVo
{
	/// <summary>
	/// Asks the launcher's server for the newest version of the launcher.
	/// </summary>
	public class Updater
	{
		string url;

		public Updater(string url)
		{
			this.url = url;
		}

		/// <summary>
		/// True when the server's newest version is above the running one; false also when the server can't be reached.
		/// </summary>
		public bool CheckNewVersion()
		{
			try { return new Version(functions.Get(url + "version")) > Assembly.GetExecutingAssembly().GetName().Version; }
			catch { return false; }
		}
	}
}
