/*
 * Runs the launcher's main window. Form1_Load loads the shared Program.MainSettings, asks for a
 * nickname until one is given, binds the program list and may start an update check, a Ventrilo
 * launch and the pinger. The checkbox and combo handlers write straight into Program.MainSettings
 * and enable the Save button; only btnSaveSettings_Click, the program picker and a nickname change
 * persist it. The Pinger's Ping event builds list rows and marshals them through Invoke to
 * FillServerList, which also shows the server response. Tab clicks refresh each page from the
 * settings and start or stop the one-second countdown timer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Reflection;
 
namespace CalnoVo
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Source of the server list, the computer ID, the server response and LastPingTime, which
		/// the countdown timer reads.
		/// </summary>
		public Pinger Pinger = new Pinger();
		/// <summary>
		/// Ticks once a second, but only while the pinger tab is open.
		/// </summary>
		System.Windows.Forms.Timer tmrUpdatePingerTime = new System.Windows.Forms.Timer();
		/// <summary>
		/// The last response shown, kept so the nickname box can turn green once a BAD_NICKNAME
		/// response is replaced.
		/// </summary>
		string prevResponse = "";
 
		#region Launcher code
		#region Delegates
		/// <summary>
		/// Used with Invoke so FillServerList runs on the thread that owns the list view.
		/// </summary>
		private delegate void FillServerListDelegate(ArrayList lvi);
		#endregion
		#region Funcs
		private void StartVentrilo()
		{
			// Hides to the tray before the launch; the launch itself is left to
			// processes.StartVentrilo.
			if (Program.MainSettings.MinimizeProgramOnStart)
				HideMe();
 
			processes.StartVentrilo();
 
		}
 
		#endregion
		#region Events
		# region Form
		public Form1()
		{
			InitializeComponent();
		}

		// Mono raises Load again whenever it makes the window anew, as ShowInTaskbar does; Windows raises it once
		bool loaded;
		protected override void OnLoad(EventArgs e)
		{
			// Skipping base.OnLoad suppresses the Load event, so Form1_Load, with its nickname
			// prompt and thread start, runs once.
			if (!loaded) { loaded = true; base.OnLoad(e); }
		}
		#endregion
 
		private void btnStartProgram_Click(object sender, System.EventArgs e)
		{
			StartVentrilo();
		}
		[STAThread]
		private static void CheckVersion()
		{
			// Runs on its own thread and hands back its result only through the shared
			// Program.updateMessage string.
			Updater u = new Updater(Program.LauncherURL);
			if (u.CheckNewVersion())
				Program.updateMessage = "Ok"; // update needed
			else
				Program.updateMessage = "No";  // update not needed
 
		}
 
		private void Form1_Load(object sender, EventArgs e)
		{
			this.Text = functions.AssemblyTitle();
 
			ShowMe();
			// Must come before every read of Program.MainSettings below.
			Program.MainSettings.settingsLoad();
 
			// Localize language list
			cmbLanguage.SelectedIndex = Program.MainSettings.ProgramLanguage;
			// Setting this index fires cmbProgramPriority_SelectedIndexChanged, which writes the
			// same value back and enables the Save button.
			cmbProgramPriority.SelectedIndex = Program.MainSettings.ProgramPriority;
 
			// Load Tray Icon
			ContextMenu cm = new ContextMenu();
			// The I18N strings used here were filled by cmbLanguage_SelectedIndexChanged when the
			// language index was set above, so that assignment must stay first.
			cm.MenuItems.Add(0, new MenuItem(Program.MainSettings.I18N_ICONSHOW, new EventHandler(MenuShow_Click)));
			cm.MenuItems.Add(1, new MenuItem(Program.MainSettings.I18N_ICONEXIT, new EventHandler(MenuExit_Click)));
			trayIcon.ContextMenu = cm;
			Icon = Properties.Resources.ventrilo_cv;
			trayIcon.Icon = Icon;
			trayIcon.Text += " " + Program.MainSettings.Localize("TIP_CLICKME");
 
			// Welcome user
			if (Program.MainSettings.NickName.Trim().Length == 0)
			{
				string nick = "";
 
				// Cancel makes Query return false and the prompt simply reappears, so the loop
				// ends only once a non-blank name is stored.
				while (nick.Trim().Length == 0)
				{
					if (InputBox.Query(Program.MainSettings.I18N_WELCOME_TITLE, Program.MainSettings.I18N_WELCOME_NAME, ref nick))
						Program.MainSettings.NickName = nick;
				}
			}
 
			// Fill program list
			BindingList<VTProgram> cvpl = new BindingList<VTProgram>();
			// Copied into a BindingList so the combo box can bind to VTProgram objects.
			foreach (VTProgram x in Program.MainSettings.GetProgramList())
				cvpl.Add(x);
 
			// The value is the file name and the text shown is the display name.
			cmbProgramList.ValueMember = "FileName";
			cmbProgramList.DisplayMember = "Name";
			// Assigning DataSource selects the first item and fires SelectedIndexChanged, which
			// saves that item as LastProgram, so the saved one is kept for the loop below.
			string lastProgram = Program.MainSettings.LastProgram;
			cmbProgramList.DataSource = cvpl;
 
			// i tracks the position in GetProgramList, which assumes the second call returns the
			// same order the combo was bound to.
			int i = 0;
			foreach (VTProgram x in Program.MainSettings.GetProgramList())
			{
				// Matches either field; with no match the first item stays selected, and it was
				// already saved as LastProgram by the binding.
				if (x.Name == lastProgram || x.FileName == lastProgram)
				{
					cmbProgramList.SelectedIndex = i;
					break;
				}
 
				i++;
			}
 
			// Check for updates
			if (Program.MainSettings.AutoUpdate)
			{
				// A plain Thread is a foreground thread, so the process stays alive until the
				// check returns.
				new Thread(CheckVersion).Start();
			}
 
			// Launch Ventrilo on start
			if (Program.MainSettings.LaunchVentriloOnStart & Program.MainSettings.LastProgram != null)
			{ BeginInvoke(new MethodInvoker(StartVentrilo)); } // once the window is up, so that it can hide
 
 
			// Start Pinger
			if (Program.MainSettings.PingerURL != null)
				StartPinger();
 
			// Show version
			Version version = Assembly.GetExecutingAssembly().GetName().Version;
			lblVersionNumber.Text = string.Format("v{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision);
 
			// Start a counter
			tmrUpdatePingerTime.Tick += new EventHandler(tmrUpdatePingerTime_Tick);
			// The timer is not started here; TabControl1_MouseDown enables it.
			tmrUpdatePingerTime.Interval = 1000;
		}
 
		private void MenuExit_Click(object sender, EventArgs e)
		{
			// Passes null for the event args, which Form1_FormClosing never reads, so exiting
			// takes the same disposal path as closing.
			Form1_FormClosing(sender, null); // first to be run
 
		}
		private void MenuShow_Click(object sender, EventArgs e)
		{
			ShowMe();
		}
 
		private void StartPinger()
		{
 
			// Subscribes on each call; Form1_Load calls this once.
			Pinger.Ping += new PingerDelegate(PingHandler);
			Pinger.StartPinger();
 
		}
 
		private void ShowMe()
		{
			this.Visible = true;
			this.Activate();
			this.ShowInTaskbar = true;
			// Brings the process's main window forward after it is shown.
			NativeMethods.SetForegroundWindow(Process.GetCurrentProcess().MainWindowHandle);
		}
		private void HideMe()
		{
			// Resets a minimized state so that the next ShowMe brings the window back at normal
			// size.
			this.WindowState = FormWindowState.Normal;
			this.ShowInTaskbar = false; // before hiding: Mono shows the window that this makes anew
			this.Visible = false;
 
		}
 
 
		/// <summary>
		/// Runs on the UI thread through Invoke. When the pinger has no count yet, the old rows and
		/// status are kept.
		/// </summary>
		private void FillServerList(ArrayList lvi)
		{
			// Show all locations
			if (Pinger.counter > 0)
			{
				lstPingerServers.Items.Clear();
				foreach (ListViewItem x in lvi)
					lstPingerServers.Items.Add(x);
 
				// I18N_PINGER_STATUS2 is a format string that takes the location count as {0}.
				lblPingerStatus.Text = string.Format(Program.MainSettings.I18N_PINGER_STATUS2, Pinger.counter);
 
			}
 
			// Show response from server (message of the day, bad nick etc.)
			txtServerInfo.Text = Pinger.ServerResponse;
			// The box turns red on BAD_NICKNAME and green on the first later response that
			// differs; otherwise its colour stays as it is.
			if (txtServerInfo.Text == "BAD_NICKNAME")
				txtNickName.BackColor = Color.FromArgb(255, 192, 192);
 
			else if (prevResponse == "BAD_NICKNAME" & txtServerInfo.Text != "BAD_NICKNAME")
				txtNickName.BackColor = Color.FromArgb(192, 255, 192);
			prevResponse = txtServerInfo.Text;
		}
 
		private void PingHandler(object sender, OnePingArgs args)
		{
			// Sleeps on the thread that raised Ping, so the rows appear two seconds after each
			// ping.
			Thread.Sleep(2000);
 
			var lviarray = new ArrayList();
 
			foreach (location x in args.GetLocations())
			{
				// The cells follow the designer's column order: ping, masked address, location.
				ListViewItem lvi = new ListViewItem(x.ping.ToString());
				lvi.SubItems.Add(filterAddress(x.address));
				lvi.SubItems.Add(x.name);
				lviarray.Add(lvi);
			}
 
			// Any failure of Invoke, for example after the form has been disposed, is swallowed,
			// and that ping's results are dropped.
			try
			{ lstPingerServers.Invoke(new FillServerListDelegate(FillServerList), new object[] { lviarray }); }
			catch
			{ }
		}
 
		string filterAddress(string address)
		{
			try { return "***" + address.Substring(3, address.Length - 3); }
			catch { return address; }
		}
 
		private void GoToMivaRia1_Click(object sender, EventArgs e)
		{
			functions.GoToMivaRia(true);
		}
 
		private void GoToMivaRia2_Click(object sender, EventArgs e)
		{
			functions.GoToMivaRia(true);
		}
 
		private void GoToMivaRia3_Click(object sender, EventArgs e)
		{
			functions.GoToMivaRia(true);
		}
 
		private void cmbProgramList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any selection change, not only a closed dropdown, saves LastProgram and swaps the
			// picture.
			cmbProgramList_DropDownClosed(sender, e);
		}
		# endregion
 
		# region Launcher
		private void trayIcon_MouseClick(object sender, MouseEventArgs e)
		{
			// A left click toggles between tray and window.
			if (e.Button == MouseButtons.Left) // for double-click, use trayIcon_MouseDoubleClick() and MouseButtons.Left
			{
				if (this.Visible) HideMe();
				else ShowMe();
			}
		}
 
		private void Form1_Resize(object sender, EventArgs e)
		{
			// Minimizing sends the window to the tray instead of the taskbar.
			if (this.WindowState == FormWindowState.Minimized)
				HideMe();
		}
 
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Disposing the tray icon removes it from the notification area; errors during
				// disposal are ignored.
				trayIcon.Dispose();
				this.Dispose();
			}
			catch { }
 
		}
		# endregion
 
		# region Settings
		private void chkPinger_CheckedChanged(object sender, EventArgs e)
		{
			Program.MainSettings.Pinger = this.chkPinger.Checked;
			// Unlike the other options, this one also takes effect on the running pinger at once.
			Pinger.PingerON = Program.MainSettings.Pinger;
			ChangeSaveButtonStatus(false);
		}
 
		private void chkLaunchVentriloOnStart_CheckedChanged(object sender, EventArgs e)
		{
			Program.MainSettings.LaunchVentriloOnStart = chkLaunchVentriloOnStart.Checked;
			ChangeSaveButtonStatus(false);
		}
 
		private void chkConnectOnStart_CheckedChanged(object sender, EventArgs e)
		{
			Program.MainSettings.ConnectOnStart = chkConnectOnStart.Checked;
			ChangeSaveButtonStatus(false);
		}
 
		private void chkMinimizeProgramOnStart_CheckedChanged(object sender, EventArgs e)
		{
			Program.MainSettings.MinimizeProgramOnStart = chkMinimizeProgramOnStart.Checked;
			ChangeSaveButtonStatus(false);
		}
 
		private void chkMinimizeVentriloOnStart_CheckedChanged(object sender, EventArgs e)
		{
			Program.MainSettings.MinimizeVentriloOnStart = chkMinimizeVentriloOnStart.Checked;
			ChangeSaveButtonStatus(false);
		}
 
		private void chkAllowLaunchManyCopies_CheckedChanged(object sender, EventArgs e)
		{
			Program.MainSettings.AllowLaunchManyCopies = chkAllowLaunchManyCopies.Checked;
			ChangeSaveButtonStatus(false);
		}
 
		private void btnSaveSettings_Click(object sender, EventArgs e)
		{
			// Writes every pending option and then greys the button out.
			Program.MainSettings.settingsSave();
			ChangeSaveButtonStatus(true);
		}
		#endregion
 
		private void chkAutoUpdate_CheckedChanged(object sender, EventArgs e)
		{
			Program.MainSettings.AutoUpdate = chkAutoUpdate.Checked;
			ChangeSaveButtonStatus(false);
		}
 
		private void ChangeSaveButtonStatus(bool saved)
		{
			// true disables the button and shows the saved text; false enables it with the
			// localized save label.
			if (saved) { btnSaveSettings.Enabled = false; btnSaveSettings.Text = Program.MainSettings.I18N_SAVED; }
			else { btnSaveSettings.Enabled = true; btnSaveSettings.Text = Program.MainSettings.Localize("BTN_SAVE"); }
		}
 
 
		/// <summary>
		/// SelectedIndex is read on MouseDown, after the click has switched tabs, so the branches
		/// act on the tab that is opened.
		/// </summary>
		private void TabControl1_MouseDown(object sender, MouseEventArgs e)
		{
			// Stopped first, so leaving the pinger tab halts the countdown.
			tmrUpdatePingerTime.Enabled = false;
			if (TabControl1.SelectedIndex == 1)
			{
				tmrUpdatePingerTime.Enabled = true;
				// When the pinger is off the status shows the disabled text; otherwise the last
				// status stays.
				lblPingerStatus.Text = Program.MainSettings.Pinger ? lblPingerStatus.Text : Program.MainSettings.I18N_DISABLED;
			}
			if (TabControl1.SelectedIndex == 2)
			{
 
				// Each assignment that changes Checked fires its handler, which writes the same
				// value back and enables Save.
				chkAllowLaunchManyCopies.Checked = Program.MainSettings.AllowLaunchManyCopies;
				chkMinimizeVentriloOnStart.Checked = Program.MainSettings.MinimizeVentriloOnStart;
				chkMinimizeProgramOnStart.Checked = Program.MainSettings.MinimizeProgramOnStart;
				chkConnectOnStart.Checked = Program.MainSettings.ConnectOnStart;
				chkLaunchVentriloOnStart.Checked = Program.MainSettings.LaunchVentriloOnStart;
				chkAutoUpdate.Checked = Program.MainSettings.AutoUpdate;
				chkPinger.Checked = Program.MainSettings.Pinger;
			}
			else if (TabControl1.SelectedIndex == 3)
			{
				txtCompID.Text = this.Pinger.CompID;
				txtNickName.Text = Program.MainSettings.NickName;
				txtServerInfo.Text = Program.MainSettings.I18N_LOADING;
 
				// txtServerInfo shows the loading text until FillServerList next copies
				// Pinger.ServerResponse into it.
				this.Pinger.SendInfoToServer();
 
			}
 
		}
 
		private void tmrUpdatePingerTime_Tick(object sender, EventArgs e)
		{
			// Time left until the next ping: 30 minutes minus the time since LastPingTime. A ping
			// 12:20 ago gives 17 minutes and 40 seconds; past 30 minutes both parts go negative.
			TimeSpan tm = TimeSpan.Parse("00:30:00").Subtract(System.DateTime.Now.Subtract(this.Pinger.LastPingTime));
			gbPingerStatus.Text = string.Format(Program.MainSettings.I18N_PINGER_STATUS, tm.Minutes, tm.Seconds);
		}
 
		private void txtNickName_Leave(object sender, EventArgs e)
		{
			// Only a changed, non-blank name is taken; it is saved at once, without the Save
			// button, and sent to the server.
			if (Program.MainSettings.NickName != txtNickName.Text & txtNickName.Text.Trim().Length > 0)
			{
				txtServerInfo.Text = Program.MainSettings.I18N_LOADING;
				Program.MainSettings.NickName = txtNickName.Text;
				Program.MainSettings.settingsSave();
				this.Pinger.SendInfoToServer();
			}
 
		}
 
		private void txtServerInfo_MouseMove(object sender, MouseEventArgs e)
		{
			// The box grows to 106 pixels while hovered and shrinks back to 88 on leave.
			this.txtServerInfo.Height = 106;
		}
 
		private void txtServerInfo_MouseLeave(object sender, EventArgs e)
		{
			this.txtServerInfo.Height = 88;
		}
 
		private void lblVersionNumber_Click(object sender, EventArgs e)
		{
			functions.GoToMivaRia(true);
		}
 
		private void txtNickName_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter moves focus away, which fires txtNickName_Leave and so submits the name.
			if (e.KeyChar == '\r')
				txtServerInfo.Focus();
		}
 
		private void cmbProgramPriority_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 to 4 runs from the highest to the lowest priority, as listed in the combo
			// box.
			Program.MainSettings.ProgramPriority = cmbProgramPriority.SelectedIndex;
			ChangeSaveButtonStatus(false);
		}
 
		private void cmbProgramList_DropDownClosed(object sender, EventArgs e)
		{
			// Stores the file name as LastProgram and saves immediately.
			Program.MainSettings.LastProgram = ((VTProgram)cmbProgramList.SelectedItem).FileName;
			Program.MainSettings.settingsSave();
			Bitmap img;
			VTProgram x = Program.MainSettings.GetProgramInfoByName(Program.MainSettings.LastProgram);
			// ConnectButtonIndex 9 picks the ventrilopro image and 10 picks ventrilo2; anything
			// else picks ventrilo3, or ventrilo3fix when the file name contains "fixed" in that
			// case.
			switch (x.ConnectButtonIndex)
			{
				case 9: img = Properties.Resources.ventrilopro; break;
				case 10: img = Properties.Resources.ventrilo2; break;
				default: img = Properties.Resources.ventrilo3; if (x.FileName.Contains("fixed")) img = Properties.Resources.ventrilo3fix; break;
			}
			PictureBox1.Image = img;
		}
 
		private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		}
 
		private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Also fires from Form1_Load, before any I18N string is used, and fills them all.
			Program.MainSettings.ProgramLanguage = cmbLanguage.SelectedIndex;
 
			// Tabs
			TabControl1.TabPages[0].Text = Program.MainSettings.Localize("TAB_0");
			TabControl1.TabPages[1].Text = Program.MainSettings.Localize("TAB_1");
			TabControl1.TabPages[2].Text = Program.MainSettings.Localize("TAB_2");
			TabControl1.TabPages[3].Text = Program.MainSettings.Localize("TAB_3");
			toolTip1.SetToolTip(GoToMivaRia2, Program.MainSettings.Localize("TIP_OPEN_WEBSITE"));
 
			// First page
 
			Program.MainSettings.I18N_WELCOME_NAME = Program.MainSettings.Localize("TEXT_WELCOME_NAME");
			Program.MainSettings.I18N_WELCOME_TITLE = Program.MainSettings.Localize("TEXT_WELCOME_TITLE");
 
			Program.MainSettings.I18N_ICONSHOW = Program.MainSettings.Localize("TEXT_ICONSHOW");
			Program.MainSettings.I18N_ICONEXIT = Program.MainSettings.Localize("TEXT_ICONEXIT");
 
			// While the program list is still empty, as during Form1_Load, these two strings are
			// fetched with an explicit "RU" argument instead of the selected language.
			if (cmbProgramList.Items.Count == 0)
			{
				Program.MainSettings.I18N_CRACKED = Program.MainSettings.Localize("TEXT_CRACKED", "RU");
				Program.MainSettings.I18N_RUSSIAN = Program.MainSettings.Localize("TEXT_RUSSIAN", "RU");
			}
			else
			{
				Program.MainSettings.I18N_CRACKED = Program.MainSettings.Localize("TEXT_CRACKED");
				Program.MainSettings.I18N_RUSSIAN = Program.MainSettings.Localize("TEXT_RUSSIAN");
			}
 
			btnStartProgram.Text = Program.MainSettings.Localize("BTN_LAUNCH");
 
			// Second page
			lstPingerServers.Columns[0].Text = Program.MainSettings.Localize("LST_PING_COL0");
			lstPingerServers.Columns[1].Text = Program.MainSettings.Localize("LST_PING_COL1");
			lstPingerServers.Columns[2].Text = Program.MainSettings.Localize("LST_PING_COL2");
 
			// Third page
			Program.MainSettings.I18N_SAVED = Program.MainSettings.Localize("TEXT_SAVED");
			btnSaveSettings.Text = Program.MainSettings.Localize("BTN_SAVE");
			chkMinimizeProgramOnStart.Text = Program.MainSettings.Localize("CHK_AUTOHIDE_CV");
			chkMinimizeVentriloOnStart.Text = Program.MainSettings.Localize("CHK_AUTOHIDE_VT");
			chkConnectOnStart.Text = Program.MainSettings.Localize("CHK_AUTOCONNECT");
			chkLaunchVentriloOnStart.Text = Program.MainSettings.Localize("CHK_AUTOSTART_VT");
			chkAutoUpdate.Text = Program.MainSettings.Localize("CHK_AUTOUPDATE");
			chkPinger.Text = Program.MainSettings.Localize("CHK_ENABLE_PINGER");
			chkAllowLaunchManyCopies.Text = Program.MainSettings.Localize("CHK_MULTIWINDOW");
			lblProgramPriority.Text = Program.MainSettings.Localize("CHK_PRIORITY");
 
			toolTip1.SetToolTip(chkMinimizeProgramOnStart, Program.MainSettings.Localize("TIP_AUTOHIDE_CV"));
			toolTip1.SetToolTip(chkMinimizeVentriloOnStart, Program.MainSettings.Localize("TIP_AUTOHIDE_VT"));
			toolTip1.SetToolTip(chkConnectOnStart, Program.MainSettings.Localize("TIP_AUTOCONNECT"));
			toolTip1.SetToolTip(chkLaunchVentriloOnStart, Program.MainSettings.Localize("TIP_AUTOSTART_VT"));
			toolTip1.SetToolTip(chkAutoUpdate, Program.MainSettings.Localize("TIP_AUTOUPDATE"));
			toolTip1.SetToolTip(chkPinger, Program.MainSettings.Localize("TIP_ENABLE_PINGER"));
			toolTip1.SetToolTip(chkAllowLaunchManyCopies, Program.MainSettings.Localize("TIP_MULTIWINDOW"));
			toolTip1.SetToolTip(lblProgramPriority, Program.MainSettings.Localize("TIP_PRIORITY"));
 
			cmbProgramPriority.Items[0] = Program.MainSettings.Localize("LST_PRIORITY0");
			cmbProgramPriority.Items[1] = Program.MainSettings.Localize("LST_PRIORITY1");
			cmbProgramPriority.Items[2] = Program.MainSettings.Localize("LST_PRIORITY2");
			cmbProgramPriority.Items[3] = Program.MainSettings.Localize("LST_PRIORITY3");
			cmbProgramPriority.Items[4] = Program.MainSettings.Localize("LST_PRIORITY4");
 
			// Fourth page
			lblCompID.Text = Program.MainSettings.Localize("LBL_COMPID");
			lblNickname.Text = Program.MainSettings.Localize("LBL_NICKNAME");
			lblServerInfo.Text = Program.MainSettings.Localize("LBL_SERVERRESPONSE");
			toolTip1.SetToolTip(txtCompID, Program.MainSettings.Localize("TIP_COMPID"));
 
			// These strings are read by the tab handler, the countdown timer and FillServerList.
			Program.MainSettings.I18N_LOADING = Program.MainSettings.Localize("TEXT_LOADING");
			Program.MainSettings.I18N_DISABLED = Program.MainSettings.Localize("TEXT_DISABLED");
			Program.MainSettings.I18N_PINGER_STATUS = Program.MainSettings.Localize("TEXT_PINGER_STATUS");
			Program.MainSettings.I18N_PINGER_STATUS2 = Program.MainSettings.Localize("TEXT_PINGER_STATUS2");
 
		}
 
		private void TabPage1_Click(object sender, EventArgs e)
		{
 
		}
		#endregion
	}
}
