using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValbeLix.Tests
{
	/// <summary>
	/// Hosts a control on a shown Form, as a program does, and sends it messages the way the
	/// document engine does: through the user32 stand-in, under the id registered for the name.
	/// </summary>
	static class Hosting
	{
		[DllImport("user32.dll", EntryPoint = "RegisterWindowMessage")]
		static extern uint RegisterWindowMessage(string name);

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		public static Form Show(Control control)
		{
			Form form = new Form();
			form.Controls.Add(control);
			form.Show();
			return form;
		}

		/// <summary>A new file name in a folder of its own, with the extension given.</summary>
		public static string TempFile(string extension)
		{
			string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
			System.IO.Directory.CreateDirectory(dir);
			return System.IO.Path.Combine(dir, "doc" + extension);
		}

		public static int Send(Control control, string name, int wParam = 0, long lParam = 0)
		{
			int msg = (int)RegisterWindowMessage(")/$%!" + name);
			return (int)SendMessage(control.Handle, msg, new IntPtr(wParam), new IntPtr(lParam));
		}
	}
}
