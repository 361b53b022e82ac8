using System;
using System.Windows.Forms;
#if ENTERPRISE
using ValbeLix.VpeEnterprise;
#else
using ValbeLix.VpeCommunity;
#endif

namespace Examples
{
	/// <summary>
	/// Hosts the control on a Form, writes a document, saves it when a file is named and shows it.
	/// CommunityExample.exe / EnterpriseExample.exe (built with ENTERPRISE) [text [file]]
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			string name = typeof(Program).Assembly.GetName().Name;
			Form form = new Form();
			form.Text = name;
			form.ClientSize = new System.Drawing.Size(640, 480);
			VpeControl vpe = new VpeControl();
			vpe.Dock = DockStyle.Fill;
			vpe.ExternalWindow = false;
			form.Controls.Add(vpe);
			form.Load += (sender, e) =>
			{
				vpe.OpenDoc();
				vpe.Write(1, 1, 20, VpeControl.VFREE, args.Length > 0 ? args[0] : "A document of the " + typeof(VpeControl).Namespace + " control,\nwritten by " + name + ".");
				vpe.Line(1, 4, 20, 4);
				vpe.Box(1, 5, 10, 8);
				vpe.Barcode(1, 9, 10, 11, BarcodeType.Code39, "12345678", null);
				if (args.Length > 1 && !vpe.WriteDoc(args[1]))
				{
					Console.Error.WriteLine("WriteDoc failed: " + vpe.LastError);
				}
				vpe.Preview();
			};
			form.FormClosed += (sender, e) => vpe.CloseDoc();
			Application.Run(form);
		}
	}
}
