/*
 * Checks the order of the events that the Community, Enterprise and web controls raise while they
 * print, break pages, close the preview, mail, open and save files, bind keys, store the printer
 * setup and paint user-drawn objects. Handlers append names to a list that is compared with the
 * expected sequence, and several handlers set Cancel or PrintResultingAction to change what the
 * engine does next. Print, mail and export output goes to files that Lines filters by line prefix.
 * The web controls run without a form and are closed with CloseDoc.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ValbeLix.VpeWebEnhanced;
using Community = ValbeLix.VpeCommunity;
using Enterprise = ValbeLix.VpeEnterprise;

namespace ValbeLix.Tests
{
	/// <summary>The notifications the engine sends while it prints, breaks pages, closes the preview, mails and opens or saves files.</summary>
	public class NotificationTests
	{
		static string[] Lines(string file, string start)
		{
			return File.ReadAllLines(file).Where(l => l.StartsWith(start)).ToArray();
		}

		[Fact]
		public void CommunityPrintsEveryPageWithItsEventsAndDeviceData()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.PageBreak();
				string file = Hosting.TempFile(".prn");
				// DevToFile together with DevFileName sends the print job to a text file, so the
				// devdata lines sent by the PrintDevData handler can be read back from it.
				vpe.DevToFile = true;
				vpe.DevFileName = file;
				var seen = new List<string>();
				vpe.RequestPrint += (s, e) => seen.Add(e.Action.ToString());
				vpe.BeforePrintNewPage += (s, e) => seen.Add("page " + e.Page + " " + vpe.IsPrinting);
				vpe.PrintDevData += (s, e) => vpe.DevSendData("data " + e.Page);
				// With true, SetupStart and SetupEnd come before Start, while PrintDoc(false) in
				// the next tests raises neither. IsPrinting is true inside each page event and
				// false afterwards.
				vpe.PrintDoc(true);
				Assert.Equal(new[] { "SetupStart", "SetupEnd", "Start", "page 1 True", "page 2 True", "End" }, seen);
				Assert.False(vpe.IsPrinting);
				Assert.Equal(new[] { "devdata \"data 1\"", "devdata \"data 2\"" }, Lines(file, "devdata"));
			}
		}

		[Fact]
		public void EnterpriseAbortAnswerStopsThePrintJob()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.PageBreak();
				vpe.PageBreak();
				string file = Hosting.TempFile(".prn");
				vpe.DevToFile = true;
				vpe.DevFileName = file;
				var seen = new List<string>();
				vpe.RequestPrint += (s, e) => seen.Add(e.Action.ToString());
				vpe.BeforePrintNewPage += (s, e) =>
				{
					seen.Add("page " + e.Page);
					// Setting Abort on page 2 stops the job before page 2 is written, so the file
					// holds one page line and LastError becomes Cancelled.
					if (e.Page == 2)
						e.PrintResultingAction = Enterprise.PrintResultingAction.Abort;
				};
				vpe.PrintDoc(false);
				Assert.Equal(new[] { "Start", "page 1", "page 2", "Abort" }, seen);
				Assert.Single(Lines(file, "page "));
				Assert.Equal(Enterprise.ErrorCode.Cancelled, vpe.LastError);
			}
		}

		[Fact]
		public void WebControlPrintsTheChosenPagesThroughItsCallbackUntilAborted()
		{
			var web = new VpeWebControl();
			web.OpenDoc();
			// OpenDoc gives one page and the five breaks add five more, six pages in all.
			for (int i = 0; i < 5; i++)
				web.PageBreak();
			web.DevFromPage = 2;
			web.DevToPage = 5;
			// Of pages 2 to 5, PrintOdd keeps 3 and 5. PrintDevData for page 5 still runs before
			// the Abort it sets is reported.
			web.PrintOptions = Community.PrintOptions.PrintOdd;
			var seen = new List<string>();
			web.RequestPrint += (s, e) => seen.Add(e.Action.ToString());
			web.BeforePrintNewPage += (s, e) => seen.Add("page " + e.Page);
			web.PrintDevData += (s, e) =>
			{
				seen.Add("data " + e.Page);
				if (e.Page == 5)
					e.PrintResultingAction = Community.PrintResultingAction.Abort;
			};
			web.PrintDoc(false);
			Assert.Equal(new[] { "Start", "page 3", "data 3", "page 5", "data 5", "Abort" }, seen);
			web.CloseDoc();
		}

		[Fact]
		public void EnterpriseTextPastTheBottomBreaksThePage()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				int breaks = 0;
				vpe.AfterAutoPageBreak += (s, e) => breaks++;
				vpe.AutoBreakMode = Enterprise.AutoBreakMode.On;
				vpe.Print(1, 27.5, "1\n2\n3\n4\n5");
				Assert.Equal(1, breaks);
				Assert.Equal(2, vpe.PageCount);
				string file = Hosting.TempFile(".vpe");
				vpe.WriteDocPageRange(file, 2, 2);
				// The single object on page 2 ends with the moved text and an empty second quoted
				// field.
				Assert.EndsWith("\"3\\n4\\n5\" \"\"", Lines(file, "object ").Single());
			}
		}

		[Fact]
		public void WebControlRaisesAfterAutoPageBreakThroughItsCallback()
		{
			var web = new VpeWebControl();
			web.OpenDoc();
			int breaks = 0;
			web.AfterAutoPageBreak += (s, e) => breaks++;
			// In the default mode this write from 28 breaks the page. After AutoBreakMode is set
			// to Off, the same write adds no break, which leaves one break and two pages.
			web.Write(1, 28, 20, web.nFree, "1\n2\n3");
			web.AutoBreakMode = Community.AutoBreakMode.Off;
			web.Write(1, 28, 20, web.nFree, "1\n2\n3");
			Assert.Equal(1, breaks);
			Assert.Equal(2, web.PageCount);
			web.CloseDoc();
		}

		[Fact]
		public void CommunityPreviewClosesWhenClosingIsNotCancelledAndFreesTheDocument()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.Preview();
				Assert.Equal(IntPtr.Zero, vpe.hWndPreview);
				bool cancel = true;
				var seen = new List<string>();
				vpe.Closing += (s, e) => { seen.Add("Closing"); e.Cancel = cancel; };
				vpe.AfterCloseWindow += (s, e) => seen.Add("AfterCloseWindow");
				vpe.AfterDestroyWindow += (s, e) => seen.Add("AfterDestroyWindow");
				// Closing cancels here, so the preview stays visible and no close events follow.
				vpe.ClosePreview();
				Assert.True(vpe.IsPreviewVisible);
				cancel = false;
				// Once Closing is not cancelled, the window closes and is destroyed, and the
				// document is freed, so IsOpen turns false.
				vpe.ClosePreview();
				Assert.Equal(new[] { "Closing", "Closing", "AfterCloseWindow", "AfterDestroyWindow" }, seen);
				Assert.False(vpe.IsOpen());
			}
		}

		[Fact]
		public void EnterpriseCloseKeyKeepsTheDocumentWithoutAutoDelete()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				// With AutoDelete off, the Close key closes the window but raises no
				// AfterDestroyWindow, and the document stays open.
				vpe.AutoDelete = false;
				vpe.Preview();
				var seen = new List<string>();
				vpe.Closing += (s, e) => seen.Add("Closing");
				vpe.AfterCloseWindow += (s, e) => seen.Add("AfterCloseWindow");
				vpe.AfterDestroyWindow += (s, e) => seen.Add("AfterDestroyWindow");
				vpe.SendKey(Enterprise.KeyFunction.Close);
				Assert.Equal(new[] { "Closing", "AfterCloseWindow" }, seen);
				Assert.True(vpe.IsOpen());
				Assert.False(vpe.IsPreviewVisible);
			}
		}

		[Fact]
		public void CommunityMailIsCancelledByBeforeMailElseGoesToTheOutboxWithTheDocument()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.Print(1, 1, "mailed");
				Assert.Equal(Community.MAPIStatus.Installed, vpe.IsMAPIInstalled);
				vpe.AddMailReceiver("someone@example.com", Community.RecipientClass.Cc);
				vpe.MailSubject = "The report";
				vpe.AddMailAttachment("/data/report.csv", "report.csv");
				bool cancel = true;
				var seen = new List<string>();
				vpe.BeforeMail += (s, e) => { seen.Add("BeforeMail"); e.Cancel = cancel; };
				vpe.AfterMail += (s, e) => seen.Add("AfterMail");
				// TempFile creates a fresh folder, so the outbox starts empty and holds the single
				// message file. The finally block clears the variable so the setting does not
				// outlive the test.
				string outbox = Path.GetDirectoryName(Hosting.TempFile(""));
				Environment.SetEnvironmentVariable("MAIL_OUTBOX", outbox);
				try
				{
					Assert.False(vpe.MailDoc());
					Assert.Equal(Community.ErrorCode.Cancelled, vpe.LastError);
					Assert.Empty(Directory.GetFiles(outbox));
					cancel = false;
					Assert.True(vpe.MailDoc());
				}
				finally
				{
					Environment.SetEnvironmentVariable("MAIL_OUTBOX", null);
				}
				Assert.Equal(new[] { "BeforeMail", "BeforeMail", "AfterMail" }, seen);
				string[] message = File.ReadAllLines(Directory.GetFiles(outbox).Single());
				// The Cc receiver is written with class 2, and the document's object lines are
				// part of the message.
				Assert.Contains("receiver 2:someone@example.com", message);
				Assert.Contains("subject \"The report\"", message);
				Assert.Contains("attachment /data/report.csv|report.csv", message);
				Assert.Contains(message, l => l.StartsWith("object ") && l.Contains("\"mailed\""));
			}
		}

		[Fact]
		public void EnterpriseFileDialogsSaveAndOpenTheNamedFilesUnlessCancelled()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.Print(1, 1, "saved");
				string file = Hosting.TempFile(".vpe");
				bool cancel = true;
				var seen = new List<string>();
				vpe.BeforeSaveFile += (s, e) => { seen.Add("BeforeSaveFile"); e.Cancel = cancel; };
				vpe.AfterSaveFile += (s, e) => seen.Add("AfterSaveFile");
				vpe.BeforeOpenFile += (s, e) => { seen.Add("BeforeOpenFile"); e.Cancel = cancel; };
				vpe.AfterOpenFile += (s, e) => seen.Add("AfterOpenFile");
				vpe.SaveFileName = file;
				vpe.OpenFileName = file;
				// Both names are preset and the dialogs use them. While Cancel is set, saving
				// writes no file and opening keeps the two-page document.
				vpe.SaveFileDialog();
				Assert.False(File.Exists(file));
				cancel = false;
				vpe.SaveFileDialog();
				Assert.Contains("\"saved\"", File.ReadAllText(file));
				vpe.PageBreak();
				cancel = true;
				vpe.OpenFileDialog();
				Assert.Equal(2, vpe.PageCount);
				cancel = false;
				vpe.OpenFileDialog();
				// The file was saved before the PageBreak and has one page, so the uncancelled
				// open replaces the two pages.
				Assert.Equal(1, vpe.PageCount);
				Assert.Equal(new[] { "BeforeSaveFile", "BeforeSaveFile", "AfterSaveFile", "BeforeOpenFile", "BeforeOpenFile", "AfterOpenFile" }, seen);
			}
		}

		[Fact]
		public void CommunityKeysPerformTheFunctionBoundToThem()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.PageBreak();
				vpe.PageBreak();
				vpe.Preview();
				int help = 0;
				vpe.HelpRequested += (s, e) => help++;
				// DefineKey binds Help to F1, so sending F1 cast as a key function raises
				// HelpRequested.
				vpe.DefineKey(Community.KeyFunction.Help, Keys.F1, Keys.None, Keys.None);
				vpe.SendKey((Community.KeyFunction)Keys.F1);
				Assert.Equal(1, help);
				// With three pages, PageLast moves to page 3 and PageLeft moves back to 2. One
				// ZoomIn is expected to give 125 percent.
				vpe.SendKey(Community.KeyFunction.PageLast);
				vpe.SendKey(Community.KeyFunction.PageLeft);
				Assert.Equal(2, vpe.VisualPage);
				vpe.SendKey(Community.KeyFunction.ZoomIn);
				Assert.Equal(125, vpe.ScalePercent);
			}
		}

		[Fact]
		public void WebControlPrinterSetupIsWrittenAndReadBackIntoAnotherDocument()
		{
			var web = new VpeWebControl();
			web.OpenDoc();
			Assert.Equal(1, web.DevEnum());
			web.Device = web.GetDevEntry(0);
			web.DevCopies = 3;
			web.DevJobName = "Job";
			string file = Hosting.TempFile(".ini");
			// With PrintDialogControl.Never no dialog is shown, and the file carries the device,
			// copies and job name into another document.
			Assert.Equal(1, web.SetupPrinter(file, Community.PrintDialogControl.Never));
			var other = new VpeWebControl();
			other.OpenDoc();
			Assert.Equal(1, other.ReadPrinterSetup(file));
			Assert.Equal(web.Device, other.Device);
			Assert.Equal(3, other.DevCopies);
			Assert.Equal("Job", other.DevJobName);
			web.CloseDoc();
			other.CloseDoc();
		}

		[Fact]
		public void EnterpriseUdoIsPaintedOnAGraphicsWhileItsPageIsExported()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.DocExportPictureResolution = 192;
				// The UDO is given 42, which comes back as UDOlParam inside UDOPaint.
				vpe.CreateUDO(2.54, 2.54, 5.08, 5.08, 42);
				string seen = null;
				vpe.UDOPaint += (s, e) =>
				{
					vpe.UDOGraphics.FillRectangle(Brushes.Black, vpe.nUDOLeft, vpe.nUDOTop, 10, 10);
					seen = string.Join(" ", vpe.UDOIsExporting, vpe.UDOIsPrinting, vpe.UDODpiX, vpe.UDOlParam,
						vpe.nUDOLeft, vpe.nUDOTop, vpe.nUDORight, vpe.nUDOBottom);
				};
				string file = Hosting.TempFile(".bmp");
				// While the page is exported, the handler sees UDOIsExporting true and UDODpiX
				// 192. The bounds come out at 96 per 2.54 of position, so 2.54 gives 96 and 5.08
				// gives 192.
				Assert.True(vpe.PictureExportPage(file, 1));
				Assert.Equal("True False 192 42 96 96 192 192", seen);
				Assert.Single(Lines(file, "object UDO "));
			}
		}
	}
}
