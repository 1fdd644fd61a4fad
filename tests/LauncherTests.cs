/*
 * Drives the launcher end to end through its form, settings and Main. A local Python server script
 * answers update and pinger requests, scripts from stubs/ come first on PATH, opened links are
 * read back from a log whose path goes through XDG_OPEN_LOG, and a test client executable is
 * copied under the build file names. Each test resets the saved settings, reopens the form and
 * pumps the message loop while polling, reaching private controls by reflection. Tests run one at
 * a time because they share the registry key, static Program state and files in the output folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalnoVo.Tests
{
	/// <summary>
	/// The launcher's jobs, through Form1 and Program as the program joins them, against the stand-ins in stubs/.
	/// </summary>
	public class LauncherTests : IDisposable, IClassFixture<LauncherTests.StubServer>
	{
		public class StubServer : IDisposable
		{
			Process server = Server(8801, "1.0.0.0");
			public void Dispose() { server.Kill(); }
		}

		static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
		/// <summary>
		/// Assumes the output folder sits four levels below the folder that holds stubs/.
		/// </summary>
		static readonly string stubs = Path.GetFullPath(Path.Combine(dir, "../../../../stubs"));
		static readonly string browserLog = Path.Combine(dir, "xdg-open.log");
		const string pingerURL = "http://127.0.0.1:8801/pinger/";
		Form1 form;
		List<Process> clients = new List<Process>();

		static LauncherTests()
		{
			// Prepending makes commands in stubs/ win over system ones of the same name; the colon
			// separator is the Unix PATH form.
			Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
			Environment.SetEnvironmentVariable("XDG_OPEN_LOG", browserLog);
		}

		public void Dispose()
		{
			if (form != null) form.Dispose();
			foreach (Process p in clients) if (!p.HasExited) p.Kill();
			// The started-client reference is static, so it is cleared here to make the next test
			// wait for a process of its own.
			processes.Ventrilo = null;
		}

		#region Helpers
		static Process Server(int port, string newest)
		{
			Process p = Process.Start(new ProcessStartInfo("python3", string.Format("{0}/server.py {1} {2}", stubs, port, newest)) { UseShellExecute = false });
			// Waits, up to 20 seconds, until the port accepts a TCP connection.
			Until(delegate { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch { return false; } });
			return p;
		}

		static bool Until(Func<bool> done, int seconds = 20)
		{
			// Checks every 50 ms and pumps Windows Forms messages in between, so timers and form
			// events run on this thread while the test waits; gives false once the deadline passes
			// with the condition still unmet.
			for (DateTime end = DateTime.Now.AddSeconds(seconds); !done(); Thread.Sleep(50))
			{
				if (DateTime.Now > end) return false;
				Application.DoEvents();
			}
			return true;
		}

		/// <summary>
		/// Puts the stand-in client into the launcher's folder under these builds' file names only.
		/// </summary>
		static void Builds(params string[] present)
		{
			// Absent builds are deleted, so the launcher's file check sees exactly the given set;
			// with no arguments every build is removed.
			foreach (string[] x in functions.ReadTable("programs.txt"))
				if (present.Contains(x[1])) File.Copy(Path.Combine(dir, "client.exe"), Path.Combine(dir, x[1]), true);
				else File.Delete(Path.Combine(dir, x[1]));
		}

		/// <summary>
		/// Clears what the launcher keeps, then keeps these settings.
		/// </summary>
		static void Save(Action<settings> set = null)
		{
			// The false argument avoids an error when the key is already gone. A set nickname
			// skips the welcome prompt and AutoUpdate off skips the update check, unless a test
			// overrides them.
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + Application.ProductName, false);
			Program.LauncherURL = "http://127.0.0.1:8801/";
			var s = new settings { NickName = "tester", AutoUpdate = false };
			if (set != null) set(s);
			s.settingsSave();
		}

		/// <summary>
		/// Starts the launcher anew, as after a restart.
		/// </summary>
		void Open(string pinger = null)
		{
			if (form != null) form.Dispose();
			// A fresh settings object replaces the shared one, so only what was saved to the
			// registry carries over; its PingerURL is the given one, null by default, instead of
			// the config value.
			Program.MainSettings = new settings { PingerURL = pinger };
			form = new Form1();
			form.Show();
			Application.DoEvents();
		}

		T C<T>(string name)
		{
			// Reads a private field of the form by name, so renaming a control breaks the tests
			// that read it.
			return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		static void Raise(object target, string method, EventArgs e)
		{
			// Calls the protected On* method, which raises the control's event as a user action
			// would.
			target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
		}

		void Tab(int index)
		{
			form.TabControl1.SelectedIndex = index;
			// Both the index change and a left mouse-down on the tab strip are raised, so handlers
			// on either run.
			Raise(form.TabControl1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 200, 0));
		}

		Process Started()
		{
			// Fails the test if no client starts within 20 seconds; the process is kept for
			// Dispose to kill.
			Assert.True(Until(() => processes.Ventrilo != null));
			clients.Add(processes.Ventrilo);
			return processes.Ventrilo;
		}
		#endregion

		[Fact]
		public void Start_ShowsTheWindow_AndAsksForANicknameUntilOneIsGiven()
		{
			Save(s => s.NickName = "");
			int asked = 0;
			// While the prompt's modal loop runs inside Open, this timer fills it: first a single
			// space, then "Newcomer"; asked ending at 2 shows the blank answer was refused and the
			// prompt came back.
			var timer = new System.Windows.Forms.Timer { Interval = 200, Enabled = true };
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == Program.MainSettings.I18N_WELCOME_TITLE && x.Visible);
				if (box == null) return;
				box.Controls.OfType<TextBox>().First().Text = ++asked == 1 ? " " : "Newcomer";
				box.DialogResult = DialogResult.OK;
			};
			Open();
			timer.Dispose();
			Assert.Equal(2, asked);
			Assert.Equal("Newcomer", Program.MainSettings.NickName);
			Assert.Equal("CalnoVo Launcher", form.Text);
			Assert.Equal(4, form.TabControl1.TabCount);
			Assert.Equal("v1.0.0.0", C<Label>("lblVersionNumber").Text);
			// The tray menu is Russian because ProgramLanguage defaults to 1.
			Assert.Equal(new[] { "Показать", "Выход" }, form.trayIcon.ContextMenu.MenuItems.Cast<MenuItem>().Select(x => x.Text));
		}

		[Fact]
		public void ChooseBuild_ListsThePresentBuilds_PictureFollows_KeptOverARestart()
		{
			Builds("Ventrilo.exe", "Ventrilo_fixed.exe", "Ventrilo2.exe", "VentriloPro.exe");
			Save();
			Open();
			Assert.Equal(new[] { "Ventrilo.exe", "Ventrilo_fixed.exe", "Ventrilo2.exe", "VentriloPro.exe" }, form.cmbProgramList.Items.Cast<VTProgram>().Select(x => x.FileName));
			// Connect-button index 11, the same with "fixed" in the file name, 10 and 9
			var pictures = new[] { Properties.Resources.ventrilo3, Properties.Resources.ventrilo3fix, Properties.Resources.ventrilo2, Properties.Resources.ventrilopro };
			// Going from 3 down to 0 makes each assignment differ from the one before; only the
			// top-left pixel is compared, which tells the four pictures apart.
			for (int i = 3; i >= 0; i--)
			{
				form.cmbProgramList.SelectedIndex = i;
				Assert.Equal(pictures[i].GetPixel(0, 0), ((Bitmap)form.PictureBox1.Image).GetPixel(0, 0));
			}
			form.cmbProgramList.SelectedIndex = 2;
			// No save is pressed, yet the chosen build survives reopening.
			Open();
			Assert.Equal("Ventrilo2.exe", ((VTProgram)form.cmbProgramList.SelectedItem).FileName);
		}

		[Fact]
		public void ChooseBuild_SavedBuildGone_ListIsEmptyAndNothingLaunches()
		{
			Builds();
			// The saved build's file is gone, so neither launch-on-start nor the button may start
			// anything.
			Save(s => { s.LastProgram = "Ventrilo.exe"; s.LaunchVentriloOnStart = true; });
			Open();
			Assert.Empty(form.cmbProgramList.Items);
			form.btnStartProgram.PerformClick();
			Assert.Null(processes.Ventrilo);
		}

		[Fact]
		public void Launch_AtStartAndByTheButton_WithItsPriority_NoSecondCopyUnlessAllowed()
		{
			Builds("Ventrilo.exe", "Ventrilo2.exe");
			// Priority index 0 must give High; index 3, chosen later, must give BelowNormal.
			Save(s => { s.LastProgram = "Ventrilo2.exe"; s.LaunchVentriloOnStart = true; s.ProgramPriority = 0; s.MinimizeProgramOnStart = true; s.ConnectOnStart = true; });
			Open();
			Process first = Started();
			Assert.Equal(Path.Combine(dir, "Ventrilo2.exe"), first.StartInfo.FileName);
			Assert.Equal(ProcessPriorityClass.High, first.PriorityClass);
			Assert.True(Until(() => !form.Visible));
			// Tray item 0 shows the form again; with a client running and more copies not allowed,
			// the button must leave the same process in place.
			form.trayIcon.ContextMenu.MenuItems[0].PerformClick();
			form.btnStartProgram.PerformClick();
			Assert.Same(first, processes.Ventrilo);
			Assert.True(Until(() => !form.Visible));
			form.trayIcon.ContextMenu.MenuItems[0].PerformClick();
			Tab(2);
			// Settings-tab changes apply to the next launch without pressing save.
			C<CheckBox>("chkAllowLaunchManyCopies").Checked = true;
			C<ComboBox>("cmbProgramPriority").SelectedIndex = 3;
			Tab(0);
			form.btnStartProgram.PerformClick();
			Assert.NotSame(first, Started());
			Assert.Equal(ProcessPriorityClass.BelowNormal, processes.Ventrilo.PriorityClass);
		}

		[Fact]
		public void Settings_TabShowsTheSavedValues_SaveKeepsThemOverARestart()
		{
			Save(s => { s.ConnectOnStart = true; s.AllowLaunchManyCopies = true; s.ProgramPriority = 3; });
			Open();
			Tab(2);
			Assert.True(C<CheckBox>("chkConnectOnStart").Checked);
			Assert.True(C<CheckBox>("chkAllowLaunchManyCopies").Checked);
			Assert.False(C<CheckBox>("chkMinimizeVentriloOnStart").Checked);
			Assert.Equal(3, C<ComboBox>("cmbProgramPriority").SelectedIndex);
			C<CheckBox>("chkConnectOnStart").Checked = false;
			C<CheckBox>("chkMinimizeVentriloOnStart").Checked = true;
			C<ComboBox>("cmbProgramPriority").SelectedIndex = 1;
			C<Button>("btnSaveSettings").PerformClick();
			// The save button stays disabled until something changes again.
			Assert.False(C<Button>("btnSaveSettings").Enabled);
			Open();
			Tab(2);
			Assert.False(C<CheckBox>("chkConnectOnStart").Checked);
			Assert.True(C<CheckBox>("chkMinimizeVentriloOnStart").Checked);
			Assert.Equal(1, C<ComboBox>("cmbProgramPriority").SelectedIndex);
		}

		[Fact]
		public void Language_SwitchesEveryText_KeptOverARestart()
		{
			Save();
			Open();
			var tips = C<ToolTip>("toolTip1");
			Tab(2);
			// Index 0 is English.
			C<ComboBox>("cmbLanguage").SelectedIndex = 0;
			Assert.Equal(new[] { "Launcher", "Pinger", "Settings", "Me" }, form.TabControl1.TabPages.Cast<TabPage>().Select(x => x.Text));
			Assert.Equal("Launch", form.btnStartProgram.Text);
			Assert.Equal("Address", form.colAddress.Text);
			Assert.Equal("High", C<ComboBox>("cmbProgramPriority").Items[0]);
			Assert.Equal("Your computer's unique ID", tips.GetToolTip(C<TextBox>("txtCompID")));
			C<Button>("btnSaveSettings").PerformClick();
			Open();
			Assert.Equal("Show", form.trayIcon.ContextMenu.MenuItems[0].Text);
			foreach (int language in new[] { 0, 1 })
			{
				// A key that neither table holds would show as itself
				C<ComboBox>("cmbLanguage").SelectedIndex = language;
				// The pattern matches upper-case words joined by underscores, e.g. BAD_NICKNAME;
				// null texts count as empty.
				Assert.DoesNotContain(Enumerable.Concat(AllTexts(tips), typeof(settings).GetFields().Where(f => f.Name.StartsWith("I18N_")).Select(f => (string)f.GetValue(Program.MainSettings))), x => Regex.IsMatch(x ?? "", "^[A-Z]+_[A-Z0-9_]+$"));
			}
			Assert.Equal("Я", form.TabControl1.TabPages[3].Text);
		}

		IEnumerable<string> AllTexts(ToolTip tips)
		{
			var all = new List<Control> { form };
			// The list grows while it is walked, so every nested control is visited once; column
			// headers are not controls and are added separately.
			for (int i = 0; i < all.Count; i++) all.AddRange(all[i].Controls.Cast<Control>());
			return all.SelectMany(c => new[] { c.Text, tips.GetToolTip(c) }).Concat(form.lstPingerServers.Columns.Cast<ColumnHeader>().Select(x => x.Text));
		}

		[Fact]
		public void Pinger_ListsTheLocationsWithTheirPing_CountsDown_DisabledWhenOff()
		{
			Save();
			Open(pingerURL);
			Tab(1);
			Assert.True(Until(() => form.lstPingerServers.Items.Count == 3));
			var rows = form.lstPingerServers.Items.Cast<ListViewItem>();
			Assert.Equal(new[] { "***.0.0.1 Moscow", "***.0.0.2 Saint Petersburg", "***.0.0.3 Novosibirsk" }, rows.Select(x => x.SubItems[1].Text + " " + x.SubItems[2].Text).OrderBy(x => x));
			Assert.All(rows, x => Assert.True(int.Parse(x.Text) >= 0));
			Assert.Equal("Локаций: 3", form.lblPingerStatus.Text);
			// The countdown starts at 30 minutes after a round, so it should soon read 29 and some
			// seconds.
			Assert.True(Until(() => form.gbPingerStatus.Text.StartsWith("Следующий пинг через 29:")));
			Tab(2);
			C<CheckBox>("chkPinger").Checked = false;
			Tab(1);
			Assert.Equal("Отключен", form.lblPingerStatus.Text);
		}

		[Fact]
		public void Pinger_ServerAway_TheLauncherRunsOn()
		{
			Save();
			// Nothing is expected to answer on port 9; the info box must leave its loading text
			// and the window stay open.
			Open("http://127.0.0.1:9/pinger/");
			Tab(3);
			Assert.True(Until(() => C<TextBox>("txtServerInfo").Text != Program.MainSettings.I18N_LOADING));
			Assert.Empty(form.lstPingerServers.Items);
			Assert.True(form.Visible);
		}

		[Fact]
		public void Me_SendsNicknameAndComputerID_RedWhenRefused_GreenAgain_BlankIgnored()
		{
			// Registers "Taken" under another ID first, so the server refuses that nickname for
			// this machine.
			functions.Get(pingerURL + "info?id=SOMEONE_ELSE&nick=Taken");
			Save();
			Open(pingerURL);
			Tab(3);
			TextBox nick = C<TextBox>("txtNickName"), info = C<TextBox>("txtServerInfo");
			Assert.Equal(new Pinger().CompID, C<TextBox>("txtCompID").Text);
			Assert.True(Until(() => info.Text.StartsWith("Hello, tester!")));
			nick.Text = "Taken";
			// The nickname is sent when the box is left; raising OnLeave does that without moving
			// focus.
			Raise(nick, "OnLeave", EventArgs.Empty);
			Assert.True(Until(() => info.Text == "BAD_NICKNAME"));
			Assert.Equal(Color.FromArgb(255, 192, 192), nick.BackColor);
			// A blank nickname is ignored and the saved one stays "Taken".
			nick.Text = " ";
			Raise(nick, "OnLeave", EventArgs.Empty);
			Assert.Equal("Taken", Program.MainSettings.NickName);
			nick.Text = "Fresh";
			Raise(nick, "OnLeave", EventArgs.Empty);
			Assert.True(Until(() => info.Text.StartsWith("Hello, Fresh!")));
			Assert.Equal(Color.FromArgb(192, 255, 192), nick.BackColor);
		}

		[Fact]
		public void Update_NewerVersionOnTheServer_UserIsTold_AndTheSiteOpens()
		{
			Process newer = Server(8802, "9.0.0.0");
			try
			{
				Save(s => s.AutoUpdate = true);
				Program.LauncherURL = "http://127.0.0.1:8802/";
				// A new settings object lets Main load AutoUpdate from the registry; the timer
				// answers any other visible form with Yes, then exits every main form through tray
				// item 1 so Main returns, after 20 seconds at the latest.
				Program.MainSettings = new settings();
				File.Delete(browserLog);
				bool told = false;
				DateTime end = DateTime.Now.AddSeconds(20);
				var timer = new System.Windows.Forms.Timer { Interval = 200, Enabled = true };
				timer.Tick += delegate
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !(x is Form1) && x.Visible);
					if (box != null) { told = true; box.DialogResult = DialogResult.Yes; }
					else if (told || DateTime.Now > end)
					{
						timer.Dispose();
						foreach (Form1 f in Application.OpenForms.OfType<Form1>().ToList()) f.trayIcon.ContextMenu.MenuItems[1].PerformClick();
					}
				};
				Program.Main();
				Assert.True(told);
				Assert.True(Until(() => File.Exists(browserLog)));
				Assert.Equal("http://127.0.0.1:8802/", File.ReadAllText(browserLog).Trim());
			}
			finally { newer.Kill(); }
		}

		[Fact]
		public void Update_SameVersionOrNoServer_NothingToTell()
		{
			// Both the same version and an unreachable server must report no newer version.
			Assert.False(new Updater("http://127.0.0.1:8801/").CheckNewVersion());
			Assert.False(new Updater("http://127.0.0.1:9/").CheckNewVersion());
		}

		[Fact]
		public void Site_TheBottomBarItsLabelAndTheVersionOpenIt()
		{
			Save();
			Open();
			File.Delete(browserLog);
			foreach (Control c in new Control[] { form.GoToMivaRia1, form.GoToMivaRia2, C<Label>("lblVersionNumber") })
				Raise(c, "OnClick", EventArgs.Empty);
			Assert.True(Until(() => File.Exists(browserLog) && File.ReadAllLines(browserLog).Length == 3));
			// Each of the three clicks must open the launcher's URL once.
			Assert.All(File.ReadAllLines(browserLog), x => Assert.Equal(Program.LauncherURL, x));
		}

		[Fact]
		public void Tray_ClickToggles_ShowAndExit()
		{
			Save();
			Open();
			var click = typeof(Form1).GetMethod("trayIcon_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
			var leftClick = new object[] { form.trayIcon, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) };
			// The first left click hides the form and the second shows it; after a third, tray
			// item 0 shows it again and item 1 closes and disposes it.
			click.Invoke(form, leftClick);
			Assert.False(form.Visible);
			click.Invoke(form, leftClick);
			Assert.True(form.Visible);
			click.Invoke(form, leftClick);
			form.trayIcon.ContextMenu.MenuItems[0].PerformClick();
			Assert.True(form.Visible);
			form.trayIcon.ContextMenu.MenuItems[1].PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
