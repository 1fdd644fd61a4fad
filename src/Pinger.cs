/*
 * Runs a background loop that, every 30 minutes while enabled, fetches a list of locations from
 * the pinger server, pings each one and publishes the results through the Ping event. A separate
 * call sends the nickname and a hashed machine ID to the same server. Both paths end in OnPing,
 * which hands subscribers the current locations list, so listeners see the latest list after
 * either a ping round or an info send. The event is always raised on a worker thread, not on the
 * thread that started the work.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace CalnoVo
{
	public delegate void PingerDelegate(object sender, OnePingArgs args);

	/// <summary>
	/// Pings the voice servers' locations that the launcher's server lists, every 30 minutes, and
	/// tells that server the user's nickname and computer ID.
	/// </summary>
	public class Pinger
	{
		public event PingerDelegate Ping;
		public bool PingerON;
		public int counter;
		public DateTime LastPingTime;
		public string ServerResponse = "";
		/// <summary>
		/// MD5 of the UTF-8 machine name as upper-case hex with the dashes removed, cut to 16
		/// characters (the first 8 bytes), so the same machine name always gives the same ID.
		/// </summary>
		public string CompID = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName))).Replace("-", "").Substring(0, 16);
		List<location> locations = new List<location>();

		public void StartPinger()
		{
			// The setting is read once here, but the loop checks the field on every pass, so
			// setting PingerON later switches rounds on or off.
			PingerON = Program.MainSettings.Pinger;
			new Thread(delegate ()
			{
				while (true)
				{
					if (PingerON) PingAll();
					// The sleep also runs while the pinger is off, so switching it back on takes
					// effect at the next wake-up, up to 30 minutes later.
					Thread.Sleep(TimeSpan.FromMinutes(30));
				}
			}) { IsBackground = true }.Start();
		}

		void PingAll()
		{
			var list = new List<location>();
			try
			{
				foreach (string line in functions.Get(Program.MainSettings.PingerURL + "list").Split('\n'))
				{
					string[] x = line.Trim().Split(new char[] { ' ' }, 2);
					if (x.Length < 2) continue;
					var l = new location { address = x[0], name = x[1], ping = -1 };
					// A ping of -1 marks a location that timed out after 3000 ms, answered with a
					// failure status or threw; it is still listed.
					try { PingReply reply = new Ping().Send(l.address, 3000); if (reply.Status == IPStatus.Success) l.ping = reply.RoundtripTime; }
					catch { }
					list.Add(l);
				}
			}
			catch { }
			LastPingTime = DateTime.Now;
			counter = list.Count;
			// A failed or empty fetch keeps the previous locations, while counter drops to 0 and
			// listeners are still notified.
			if (list.Count > 0) locations = list;
			OnPing();
		}

		/// <summary>
		/// Sends the saved nickname and the computer ID; the server's answer is kept in ServerResponse.
		/// </summary>
		public void SendInfoToServer()
		{
			new Thread(delegate ()
			{
				// Only the nickname needs escaping, since CompID is hex; on failure the exception
				// message becomes the response, so listeners always get some text.
				try { ServerResponse = functions.Get(Program.MainSettings.PingerURL + "info?id=" + CompID + "&nick=" + Uri.EscapeDataString(Program.MainSettings.NickName)); }
				catch (Exception ex) { ServerResponse = ex.Message; }
				OnPing();
			}) { IsBackground = true }.Start();
		}

		void OnPing()
		{
			if (Ping != null) Ping(this, new OnePingArgs(locations));
		}
	}

	public class OnePingArgs : EventArgs
	{
		List<location> locations;
		public OnePingArgs(List<location> locations) { this.locations = locations; }
		public List<location> GetLocations() { return locations; }
	}

	public class location
	{
		public string address;
		public string name;
		public long ping;
	}
}
