using System;
using System.Diagnostics;
using System.IO;

namespace CalnoVo
{
	public static class processes
	{
		static readonly ProcessPriorityClass[] priorities = { ProcessPriorityClass.High, ProcessPriorityClass.AboveNormal, ProcessPriorityClass.Normal, ProcessPriorityClass.BelowNormal, ProcessPriorityClass.Idle };
		/// <summary>
		/// The client that the launcher started last.
		/// </summary>
		public static Process Ventrilo;

		/// <summary>
		/// Starts the saved client build from the launcher's folder with the settings of the third tab.
		/// </summary>
		public static void StartVentrilo()
		{
			VTProgram x = Program.MainSettings.GetProgramInfoByName(Program.MainSettings.LastProgram);
			if (x == null) return;

			// Without many copies, a client that is still running is brought forward instead
			if (!Program.MainSettings.AllowLaunchManyCopies && Ventrilo != null && !Ventrilo.HasExited)
			{
				NativeMethods.SetForegroundWindow(Ventrilo.MainWindowHandle);
				return;
			}

			var psi = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, x.FileName));
			psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
			if (Program.MainSettings.MinimizeVentriloOnStart) psi.WindowStyle = ProcessWindowStyle.Minimized;
			Ventrilo = Process.Start(psi);
			Ventrilo.PriorityClass = priorities[Program.MainSettings.ProgramPriority];

			// Presses Connect, the ConnectButtonIndex-th child of the client's window, once the window is up
			if (Program.MainSettings.ConnectOnStart)
			{
				Ventrilo.WaitForInputIdle(10000);
				IntPtr button = IntPtr.Zero;
				for (int i = 0; i < x.ConnectButtonIndex; i++)
					button = NativeMethods.FindWindowEx(Ventrilo.MainWindowHandle, button, null, null);
				NativeMethods.SendMessage(button, NativeMethods.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
			}
		}
	}
}
