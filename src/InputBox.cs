/*
 * Shows a fixed-size modal form with a prompt, a text box prefilled from value, and OK and Cancel
 * buttons, then hands the typed text back through value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CalnoVo
{
	/// <summary>
	/// A small dialog that asks for one line of text.
	/// </summary>
	public static class InputBox
	{
		/// <summary>
		/// True on OK, with the text typed in value.
		/// </summary>
		public static bool Query(string title, string prompt, ref string value)
		{
			using (Form form = new Form())
			{
				Label label = new Label { Text = prompt, Location = new Point(12, 12), Size = new Size(300, 20) };
				TextBox text = new TextBox { Text = value, Location = new Point(12, 36), Size = new Size(300, 20) };
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(156, 68) };
				Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 68) };
				form.Text = title;
				form.ClientSize = new Size(324, 102);
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterScreen;
				form.MinimizeBox = form.MaximizeBox = false;
				form.Controls.AddRange(new Control[] { label, text, ok, cancel });
				// Enter presses OK and Escape presses Cancel; each button's DialogResult closes
				// the form with that result.
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				bool result = form.ShowDialog() == DialogResult.OK;
				// On Cancel or closing the window, value keeps what the caller passed in.
				if (result) value = text.Text;
				return result;
			}
		}
	}
}
