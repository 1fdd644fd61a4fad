/*
 * Loads the launcher's icon and pictures from resources embedded in the assembly, building a new
 * Icon or Bitmap on every property read, so each caller gets its own object.
 */
using System.Drawing;
using System.IO;

namespace CalnoVo.Properties
{
	/// <summary>
	/// The launcher's icon and pictures, embedded from src/Resources.
	/// </summary>
	internal static class Resources
	{
		static Stream Get(string name)
		{
			// The full resource name is the CalnoVo.Resources prefix plus the file name with its
			// extension, which must match exactly.
			return typeof(Resources).Assembly.GetManifestResourceStream("CalnoVo.Resources." + name);
		}

		internal static Icon ventrilo_cv { get { return new Icon(Get("ventrilo_cv.ico")); } }
		internal static Bitmap ventrilo3 { get { return new Bitmap(Get("ventrilo3.png")); } }
		internal static Bitmap ventrilo3fix { get { return new Bitmap(Get("ventrilo3fix.png")); } }
		internal static Bitmap ventrilo2 { get { return new Bitmap(Get("ventrilo2.png")); } }
		internal static Bitmap ventrilopro { get { return new Bitmap(Get("ventrilopro.png")); } }
	}
}
