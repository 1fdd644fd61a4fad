/*
 * Holds the launcher's user settings and interface texts. One list of field names drives both
 * loading from and saving to a per-user registry key by reflection, so a new saved setting needs a
 * public field and its name in that list. Texts are read lazily from a lang table, and the client
 * list comes from a programs table filtered by which files lie beside the executable.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CalnoVo
{
	/// <summary>
	/// The launcher's settings, kept for the user in the registry, and its English and Russian texts.
	/// </summary>
	public class settings
	{
		#region Saved
		public string NickName = "";
		public string LastProgram;
		/// <summary>
		/// Indexes the pair of texts in Localize: 0 picks the English column, 1 the Russian one.
		/// </summary>
		public int ProgramLanguage = 1;
		public int ProgramPriority = 2;
		public bool Pinger = true;
		public bool AutoUpdate = true;
		public bool LaunchVentriloOnStart;
		public bool ConnectOnStart;
		public bool MinimizeProgramOnStart;
		public bool MinimizeVentriloOnStart;
		public bool AllowLaunchManyCopies;
		/// <summary>
		/// Each name must be a public instance field of this class, because load and save look it
		/// up with GetField.
		/// </summary>
		static readonly string[] saved = { "NickName", "LastProgram", "ProgramLanguage", "ProgramPriority", "Pinger", "AutoUpdate", "LaunchVentriloOnStart", "ConnectOnStart", "MinimizeProgramOnStart", "MinimizeVentriloOnStart", "AllowLaunchManyCopies" };
		#endregion

		public string PingerURL = ConfigurationManager.AppSettings["PingerURL"];

		#region I18N
		public string I18N_WELCOME_NAME, I18N_WELCOME_TITLE, I18N_ICONSHOW, I18N_ICONEXIT, I18N_CRACKED, I18N_RUSSIAN, I18N_SAVED;
		public string I18N_LOADING, I18N_DISABLED, I18N_PINGER_STATUS, I18N_PINGER_STATUS2;
		static Dictionary<string, string[]> texts;

		/// <summary>
		/// The text of key in the chosen language, or in the one named ("EN", "RU").
		/// </summary>
		public string Localize(string key, string lang = null)
		{
			if (texts == null)
			{
				texts = new Dictionary<string, string[]>();
				// Each row holds a key, the English text and the Russian text; a literal \n in the
				// file becomes a line break. The table is static, so it is read once and shared by
				// every instance.
				foreach (string[] x in functions.ReadTable("lang.txt"))
					texts[x[0]] = new string[] { x[1].Replace("\\n", "\r\n"), x[2].Replace("\\n", "\r\n") };
			}
			string[] t;
			// A named language of "RU" picks index 1 and any other name index 0; an unknown key
			// comes back unchanged.
			return texts.TryGetValue(key, out t) ? t[lang == null ? ProgramLanguage : (lang == "RU" ? 1 : 0)] : key;
		}
		#endregion

		#region Load and save
		public void settingsLoad()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + Application.ProductName))
				foreach (string name in saved)
				{
					var field = GetType().GetField(name);
					object value = key.GetValue(name);
					// Registry values come back as strings or numbers and Convert.ChangeType turns
					// them into the field's type, e.g. the saved string "True" into a bool; names
					// with no value keep the field's default.
					if (value != null) field.SetValue(this, Convert.ChangeType(value, field.FieldType));
				}
		}

		public void settingsSave()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + Application.ProductName))
				foreach (string name in saved)
				{
					object value = GetType().GetField(name).GetValue(this);
					// Null fields such as an unset LastProgram are skipped, so any value saved
					// earlier under that name stays in the registry.
					if (value != null) key.SetValue(name, value);
				}
		}
		#endregion

		#region Programs
		/// <summary>
		/// The known client builds that are present in the launcher's folder.
		/// </summary>
		public List<VTProgram> GetProgramList()
		{
			var list = new List<VTProgram>();
			// Rows are a display-name format, a file name and a connect-button index; the format's
			// {0} and {1} are filled with two localized texts, and files are looked for in the
			// application folder, not the current directory.
			foreach (string[] x in functions.ReadTable("programs.txt"))
				if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, x[1])))
					list.Add(new VTProgram { Name = string.Format(x[0], I18N_RUSSIAN, I18N_CRACKED), FileName = x[1], ConnectButtonIndex = int.Parse(x[2]) });
			return list;
		}

		public VTProgram GetProgramInfoByName(string name)
		{
			// Matches either the display name or the file name, rebuilds the list from disk on
			// each call and gives null when no present build matches.
			return GetProgramList().Find(x => x.Name == name || x.FileName == name);
		}
		#endregion
	}

	public class VTProgram
	{
		public string Name { get; set; }
		public string FileName { get; set; }
		public int ConnectButtonIndex { get; set; }
	}
}
