using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Community = ValbeLix.VpeCommunity;
using Enterprise = ValbeLix.VpeEnterprise;
using Web = ValbeLix.VpeWebEnhanced;

namespace ValbeLix.Tests
{
	/// <summary>
	/// The rules that the jobs of the document engine rest on: the open document guard, the
	/// settings kept while closed, the conversions at the engine's door and the swap file.
	/// </summary>
	public class EngineRuleTests
	{
		/// <summary>
		/// Members that work without a document by the code's own design: opening and closing,
		/// the engine's version and edition, the picture cache, constants and values the control
		/// keeps itself. AddBookmark lacks the check in all three controls (the web control says
		/// so in its comment): it hands the engine the zero handle and returns null.
		/// </summary>
		static readonly string[] WithoutDocument = { "OpenDoc", "IsOpen", "CloseDoc", "VpeVersion", "Edition", "nFree",
			"PictureCacheUsed", "PictureCacheSize", "PreviewWindow", "UDOGraphics", "LastError", "RouteHelp", "tbPrintSetup",
			"AddBookmark" };

		/// <summary>
		/// The public instance members declared in the control's assembly that do not throw
		/// InvalidOperationException while no document is open, less those meant to work without
		/// one, the designer settings (with a Category) that are kept while closed, and what
		/// overrides or hides a member of the base control.
		/// </summary>
		static List<string> WorkingWithoutDocument(object control)
		{
			Type type = control.GetType();
			var found = new List<string>();
			Func<string, bool> skipped = name => WithoutDocument.Contains(name)
				|| type.BaseType.GetMember(name, BindingFlags.Public | BindingFlags.Instance).Length > 0;
			foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (p.DeclaringType.Assembly != type.Assembly || skipped(p.Name) || p.GetCustomAttributes(typeof(CategoryAttribute), true).Length > 0)
					continue;
				if (p.GetGetMethod() != null && !Throws(control, p.GetGetMethod()))
					found.Add("get " + p.Name);
				if (p.GetSetMethod() != null && !Throws(control, p.GetSetMethod()))
					found.Add("set " + p.Name);
			}
			foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
				if (m.DeclaringType.Assembly == type.Assembly && !m.IsSpecialName && !skipped(m.Name) && !Throws(control, m))
					found.Add(m.Name);
			return found;
		}

		static bool Throws(object control, MethodInfo m)
		{
			object[] args = m.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
			try
			{
				m.Invoke(control, args);
				return false;
			}
			catch (TargetInvocationException e)
			{
				return e.InnerException is InvalidOperationException;
			}
		}

		[Fact]
		public void EveryMemberThrowsBeforeOpenDoc()
		{
			var community = new Community.VpeControl();
			var enterprise = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(community))
			using (Form other = Hosting.Show(enterprise))
			{
				Assert.Empty(WorkingWithoutDocument(community));
				Assert.Empty(WorkingWithoutDocument(enterprise));
				Assert.False(community.IsOpen());
				Assert.False(enterprise.IsOpen());
			}
			var web = new Web.VpeWebControl();
			Assert.Empty(WorkingWithoutDocument(web));
			Assert.False(web.IsOpen());
		}

		[Fact]
		public void EnterpriseOpenDocPushesThePageFormatAndOrientationSetWhileClosed()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.PageFormat = Enterprise.PageFormat.Letter;
				vpe.PageOrientation = Enterprise.PageOrientation.Landscape;
				vpe.OpenDoc();
				Assert.Equal(Enterprise.PageFormat.Letter, vpe.PageFormat);
				Assert.Equal(Enterprise.PageOrientation.Landscape, vpe.PageOrientation);
				Assert.Equal(27.94, vpe.PageWidth);
				Assert.Equal(21.59, vpe.PageHeight);
				vpe.CloseDoc();
			}
		}

		[Fact]
		public void WebControlOpenDocPushesThePageSizeSetWhileClosed()
		{
			var vpe = new Web.VpeWebControl();
			vpe.PageWidth = 15;
			vpe.PageHeight = 20;
			vpe.OpenDoc();
			Assert.Equal(15, vpe.PageWidth);
			Assert.Equal(20, vpe.PageHeight);
			Assert.Equal(Community.PageFormat.UserDefined, vpe.PageFormat);
			Assert.Equal("page 15 20 1 ", EngineTests.Listing(vpe.WriteDoc)[1].Substring(0, 13));
			vpe.CloseDoc();
		}

		[Fact]
		public void EnterpriseBoolsColoursAndEnumsCrossAsTheCodeConvertsThem()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.TextColor = Color.FromArgb(0x12, 0x34, 0x56);
				vpe.BkgColor = Color.Red;
				vpe.TextBold = true;
				vpe.TextAlignment = Enterprise.TextAlignment.Right;
				vpe.BkgMode = Enterprise.BkgMode.Solid;
				Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56), vpe.TextColor);
				Assert.Equal(Color.Red.ToArgb(), vpe.BkgColor.ToArgb());
				Assert.True(vpe.TextBold);
				Assert.False(vpe.TextItalic);
				Assert.Equal(Enterprise.TextAlignment.Right, vpe.TextAlignment);
				Assert.Equal(Enterprise.BkgMode.Solid, vpe.BkgMode);
				vpe.Print(1, 1, "styled");
				string print = EngineTests.Objects(EngineTests.Listing(vpe.WriteDoc), "Print").Single();
				Assert.Equal(0x563412.ToString(), EngineTests.Setting(print, "TextColor"));
				Assert.Equal("255", EngineTests.Setting(print, "BkgColor"));
				Assert.Equal("1", EngineTests.Setting(print, "Bold"));
				Assert.Equal("1", EngineTests.Setting(print, "TextAlignment"));
				Assert.Equal("0", EngineTests.Setting(print, "BkgMode"));
				vpe.TextBold = false;
				Assert.False(vpe.TextBold);
				vpe.CloseDoc();
			}
		}

		[Fact]
		public void WebControlBoolsColoursAndEnumsCrossAsTheCodeConvertsThem()
		{
			var vpe = new Web.VpeWebControl();
			vpe.OpenDoc();
			vpe.PenColor = Color.FromArgb(0xAB, 0xCD, 0xEF);
			vpe.TextUnderlined = true;
			vpe.PenStyle = Community.PenStyle.DashDot;
			Assert.Equal(Color.FromArgb(0xAB, 0xCD, 0xEF), vpe.PenColor);
			Assert.True(vpe.TextUnderline);
			Assert.Equal(Community.PenStyle.DashDot, vpe.PenStyle);
			vpe.Line(1, 1, 2, 2);
			string line = EngineTests.Objects(EngineTests.Listing(vpe.WriteDoc), "Line").Single();
			Assert.Equal(0xEFCDAB.ToString(), EngineTests.Setting(line, "PenColor"));
			Assert.Equal("1", EngineTests.Setting(line, "Underlined"));
			Assert.Equal("3", EngineTests.Setting(line, "PenStyle"));
			vpe.CloseDoc();
		}

		[Fact]
		public void CommunitySwapFileThatExistsKeepsItsOwnPageSettings()
		{
			string file = Hosting.TempFile(".vpe");
			var first = new Community.VpeControl();
			using (Form form = Hosting.Show(first))
			{
				first.SwapFileName = file;
				first.PageWidth = 15;
				first.PageHeight = 20;
				first.OpenDoc();
				Assert.Equal(15, first.PageWidth);
				first.Print(1, 1, "kept");
				first.CloseDoc();
			}
			Assert.True(File.Exists(file));
			var second = new Community.VpeControl();
			using (Form form = Hosting.Show(second))
			{
				second.SwapFileName = file;
				second.PageFormat = Community.PageFormat.Letter;
				second.PageOrientation = Community.PageOrientation.Landscape;
				second.OpenDoc();
				Assert.Equal(15, second.PageWidth);
				Assert.Equal(20, second.PageHeight);
				Assert.Equal(Community.PageOrientation.Portrait, second.PageOrientation);
				Assert.Equal(Community.PageFormat.UserDefined, second.PageFormat);
				Assert.Contains("\"kept\"", EngineTests.Objects(EngineTests.Listing(second.WriteDoc), "Print").Single());
				second.CloseDoc();
			}
		}
	}
}
