/*
 * Runs each job of the document engine through one of the three controls and reads the result
 * back. The Community and Enterprise controls are hosted on a Form through Hosting.Show, while the
 * web control is used without one. Each test opens a document, does its work, writes the document
 * with WriteDoc to a temporary file, and checks the listing lines through Listing, Objects, Rect
 * and Setting. The helpers rely on the listing's line shapes: a first "listing" line, lines
 * starting "page " and lines starting "object <kind> ". Every test ends with CloseDoc.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using ValbeLix.VpeCommunity;
using Community = ValbeLix.VpeCommunity;
using Enterprise = ValbeLix.VpeEnterprise;
using Web = ValbeLix.VpeWebEnhanced;

namespace ValbeLix.Tests
{
	/// <summary>
	/// The jobs of the document engine's first part, each through a control as a program joins
	/// it, read back through the control and the listing that WriteDoc writes.
	/// </summary>
	public class EngineTests
	{
		/// <summary>The lines of the listing that a WriteDoc writes.</summary>
		internal static string[] Listing(Func<string, bool> writeDoc)
		{
			// WriteDoc is taken as a delegate so that any of the three controls can be passed, and
			// the write must succeed before the file is read.
			string file = Hosting.TempFile(".vpe");
			Assert.True(writeDoc(file));
			return File.ReadAllLines(file);
		}

		internal static string[] Objects(string[] listing, string kind)
		{
			// The space after the kind keeps a short kind from matching a longer one, so "Poly"
			// does not catch "object PolyLine ". Lines keep their listing order, which tests index
			// into.
			return listing.Where(l => l.StartsWith("object " + kind + " ")).ToArray();
		}

		/// <summary>The left, top, right and bottom of an object line.</summary>
		internal static double[] Rect(string line)
		{
			// The first three space-separated tokens are "object", the kind and a third token,
			// which the bookmark test uses as the value Parent= points to. For "object Box 7 3 3
			// 18 11 ..." this gives {3, 3, 18, 11}. Invariant culture makes "14.8" parse the same
			// under any locale.
			return line.Split(' ').Skip(3).Take(4).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		}

		/// <summary>The value of a setting that shapes the object of a listing line.</summary>
		internal static string Setting(string line, string name)
		{
			// The name must follow a space or a quote, so "Color" never matches inside
			// "PenColor=". The value runs to the next space or quote, so " PenSize=0.1 " gives
			// "0.1".
			Match m = Regex.Match(line, "[ \"]" + name + "=([^ \"]*)");
			Assert.True(m.Success, name + " not in " + line);
			return m.Groups[1].Value;
		}

		[Fact]
		public void CommunityOpensAndClosesWithTheLicenceInForce()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				// Counts AfterDestroyWindow raisings, so the check after CloseDoc proves it fired
				// exactly once.
				int destroyed = 0;
				vpe.AfterDestroyWindow += (s, e) => destroyed++;
				vpe.OpenDoc();
				Assert.True(vpe.IsOpen());
				Assert.Equal("0000", vpe.LicenseKey);
				Assert.Equal("listing 1 unlicensed", Listing(vpe.WriteDoc)[0]);
				Assert.True(vpe.CloseDoc());
				Assert.False(vpe.IsOpen());
				Assert.Equal(1, destroyed);
			}
		}

		[Fact]
		public void EnterpriseOpensAndClosesWithTheLicenceInForce()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				Assert.True(vpe.IsOpen());
				Assert.Equal("0000", vpe.LicenseKey);
				Assert.Equal("listing 1 unlicensed", Listing(vpe.WriteDoc)[0]);
				Assert.True(vpe.CloseDoc());
				Assert.False(vpe.IsOpen());
			}
		}

		[Fact]
		public void WebControlOpensAndClosesWithTheLicenceInForce()
		{
			var vpe = new Web.VpeWebControl();
			vpe.OpenDoc();
			Assert.True(vpe.IsOpen());
			Assert.Equal("0000", vpe.LicenseKey);
			Assert.Equal("listing 1 unlicensed", Listing(vpe.WriteDoc)[0]);
			Assert.True(vpe.CloseDoc());
			Assert.False(vpe.IsOpen());
			// A second CloseDoc with nothing open returns false instead of throwing.
			Assert.False(vpe.CloseDoc());
		}

		[Fact]
		public void EnterpriseSetsUpPagesAndMovesBetweenThem()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.PageFormat = Enterprise.PageFormat.A5;
				vpe.PageOrientation = Enterprise.PageOrientation.Landscape;
				Assert.Equal(Enterprise.PageFormat.A5, vpe.PageFormat);
				// Landscape swaps the A5 sides, so the width is 21 and the height is 14.8.
				Assert.Equal(21, vpe.PageWidth);
				Assert.Equal(14.8, vpe.PageHeight);
				// The default output rectangle set here is copied to pages created afterwards, as
				// the first and third page lines show.
				vpe.SetDefOutRect(2, 2, 19, 12.8);
				Assert.True(vpe.PageBreak());
				Assert.True(vpe.PageBreak());
				// Two breaks from page 1 make 3 pages, and each break leaves the new page current.
				Assert.Equal(3, vpe.PageCount);
				Assert.Equal(3, vpe.CurrentPage);
				vpe.CurrentPage = 2;
				Assert.Equal(2, vpe.CurrentPage);
				Assert.Equal(2, vpe.nLeftMargin);
				Assert.Equal(12.8, vpe.nBottomMargin);
				// SetOutRect changes only the current page 2, and the margins read back afterwards
				// feed the Box, so its rectangle is 3, 3, 18, 11.
				vpe.SetOutRect(3, 3, 18, 11);
				vpe.Box(vpe.nLeftMargin, vpe.nTopMargin, vpe.nRightMargin, vpe.nBottomMargin);
				string[] pages = Listing(vpe.WriteDoc).Where(l => l.StartsWith("page ")).ToArray();
				Assert.Equal(new[] { "page 21 14.8 2 2 2 19 12.8", "page 21 14.8 2 3 3 18 11", "page 21 14.8 2 2 2 19 12.8" }, pages);
				Assert.Equal(new[] { 3.0, 3, 18, 11 }, Rect(Objects(Listing(vpe.WriteDoc), "Box").Single()));
				vpe.CloseDoc();
			}
		}

		[Fact]
		public void CommunityDrawsShapesWithThePenInForce()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				// The colour 0x12,0x34,0x56 is written with red in the lowest byte as 0x563412,
				// and Dash is listed as 1.
				vpe.SetPen(0.1, PenStyle.Dash, Color.FromArgb(0x12, 0x34, 0x56));
				vpe.Line(1, 1, 5, 2);
				vpe.Box(1, 3, 5, 5);
				// NoPen applies to later objects only, so the Box keeps size 0.1 while the Ellipse
				// is listed with PenSize 0.
				vpe.NoPen();
				vpe.Ellipse(6, 3, 9, 5);
				vpe.Pie(10, 3, 13, 6, 0, 90);
				TVPEPolyLine line = vpe.PolyLine(2);
				line.AddPoint(1, 7);
				line.AddPoint(4, 9);
				TVPEPolygon polygon = vpe.Polygon(3);
				polygon.AddPoint(5, 7);
				polygon.AddPoint(8, 7);
				polygon.AddPoint(6, 9);
				string[] listing = Listing(vpe.WriteDoc);
				string box = Objects(listing, "Box").Single();
				Assert.Equal(new[] { 1.0, 3, 5, 5 }, Rect(box));
				Assert.Equal("0.1", Setting(box, "PenSize"));
				Assert.Equal("1", Setting(box, "PenStyle"));
				Assert.Equal(0x563412.ToString(), Setting(box, "PenColor"));
				Assert.Equal(new[] { 1.0, 1, 5, 2 }, Rect(Objects(listing, "Line").Single()));
				Assert.Equal("0", Setting(Objects(listing, "Ellipse").Single(), "PenSize"));
				Assert.Contains("\"0 90\"", Objects(listing, "Pie").Single());
				// Points are listed as "x,y" pairs inside one quoted value.
				Assert.Contains("\"1,7 4,9\"", Objects(listing, "PolyLine").Single());
				// The polygon's rectangle is the bounding box of its points: x from 5 to 8 and y
				// from 7 to 9.
				Assert.Equal(new[] { 5.0, 7, 8, 9 }, Rect(Objects(listing, "Polygon").Single()));
				vpe.CloseDoc();
			}
		}

		[Fact]
		public void WebControlWritesTextAndGivesItsBottomAndRenderedSize()
		{
			var vpe = new Web.VpeWebControl();
			vpe.OpenDoc();
			string text = string.Join(" ", Enumerable.Repeat("word", 40));
			double bottom = vpe.Write(1, 2, 8, Web.VpeWebControl.VFREE, text);
			// RenderWrite measures the text without adding an object. Its width is 8 - 1 = 7, and
			// its height matches what Write added below top 2.
			Assert.Equal(RenderStatus.NoPageBreak, vpe.RenderWrite(1, 2, 8, Web.VpeWebControl.VFREE, text));
			Assert.Equal(7, vpe.nRenderWidth, 6);
			Assert.Equal(bottom - 2, vpe.nRenderHeight, 6);
			double printed = vpe.Print(1, bottom, "eine Zeile: Grüße");
			Assert.True(printed > bottom);
			Assert.Equal(RenderStatus.NoPageBreak, vpe.RenderPrint(1, bottom, "eine Zeile: Grüße"));
			Assert.Equal(printed - bottom, vpe.nRenderHeight, 6);
			string[] listing = Listing(vpe.WriteDoc);
			string write = Objects(listing, "Write").Single();
			Assert.Equal(new[] { 1.0, 2, 8 }, Rect(write).Take(3));
			Assert.Equal(bottom, Rect(write)[3], 6);
			// The wrapped text is more than twice the height of one printed line, which shows it
			// spans at least three lines.
			Assert.True(bottom - 2 > 2 * (printed - bottom));
			Assert.Equal(printed, Rect(Objects(listing, "Print").Single())[3], 6);
			Assert.Contains("\"eine Zeile: Grüße\"", Objects(listing, "Print").Single());
			// Forty copies of the text overflow a page, so the render reports PageBreak.
			string pages = string.Join(" ", Enumerable.Repeat(text, 40));
			Assert.Equal(RenderStatus.PageBreak, vpe.RenderWrite(1, 2, 8, Web.VpeWebControl.VFREE, pages));
			int breaks = 0;
			// The handler is attached after the RenderWrite call, so only breaks made by the Write
			// below are counted. The page count is then the first page plus those breaks.
			vpe.AfterAutoPageBreak += (s, e) => breaks++;
			vpe.Write(1, 2, 8, Web.VpeWebControl.VFREE, pages);
			Assert.True(breaks > 0);
			Assert.Equal(1 + breaks, vpe.PageCount);
			Assert.Equal(vpe.PageCount, vpe.CurrentPage);
			vpe.CloseDoc();
		}

		[Fact]
		public void EnterpriseDrawsBarcodesAndMeasuresTwoDimensionalCodes()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.Barcode(1, 1, 6, 3, Enterprise.BarcodeType.Code128, "ABC-123", null);
				// The listing gives the type number before the code, with the add-on "12" after
				// the main digits.
				vpe.Barcode(1, 4, 6, 6, Enterprise.BarcodeType.Ean13_2, "400638133393", "12");
				vpe.QRCode(7, 1, 10, 4, "https://example.org");
				vpe.DataMatrix(11, 1, 13, 3, "DM");
				// With a width and height of 0 the rendered QR code is square at its natural size.
				// The call with 3 and 2 shows that given sizes are returned as they are.
				vpe.RenderQRCode("QR", 0, 0, 0.1);
				double side = vpe.nRenderWidth;
				Assert.True(side > 0);
				Assert.Equal(side, vpe.nRenderHeight);
				vpe.RenderQRCode("QR", 3, 2, 0.1);
				Assert.Equal(3, vpe.nRenderWidth);
				Assert.Equal(2, vpe.nRenderHeight);
				string[] listing = Listing(vpe.WriteDoc);
				string[] codes = Objects(listing, "Barcode");
				Assert.Contains("\"26 ABC-123\"", codes[0]);
				Assert.Contains("\"10 400638133393 12\"", codes[1]);
				Assert.Equal(new[] { 7.0, 1, 10, 4 }, Rect(Objects(listing, "QRCode").Single()));
				Assert.Contains("\"https://example.org\"", Objects(listing, "QRCode").Single());
				Assert.Contains("\"DM\"", Objects(listing, "DataMatrix").Single());
				vpe.CloseDoc();
			}
		}

		[Fact]
		public void WebControlPlacesPicturesAndReportsAMissingFile()
		{
			var vpe = new Web.VpeWebControl();
			vpe.OpenDoc();
			string picture = Hosting.TempFile(".png");
			using (var bitmap = new Bitmap(4, 4))
				bitmap.Save(picture);
			// Picture returns the bottom edge, which is 6 here.
			Assert.Equal(6, vpe.Picture(1, 2, 5, 6, picture));
			Assert.Equal(ErrorCode.Ok, vpe.LastError);
			Assert.Equal(1, vpe.GetPicturePageCount(picture));
			string missing = Path.Combine(Path.GetDirectoryName(picture), "missing.png");
			// A missing file sets PicImport, and Single below shows that no Picture object is
			// added for it.
			vpe.Picture(1, 7, 5, 9, missing);
			Assert.Equal(ErrorCode.PicImport, vpe.LastError);
			vpe.RenderPicture(3, 2, picture);
			Assert.Equal(3, vpe.nRenderWidth);
			Assert.Equal(2, vpe.nRenderHeight);
			string single = Objects(Listing(vpe.WriteDoc), "Picture").Single();
			Assert.Equal(new[] { 1.0, 2, 5, 6 }, Rect(single));
			Assert.Contains("\"" + picture + "\"", single);
			vpe.CloseDoc();
		}

		[Fact]
		public void CommunityAddsBookmarksHeadersAndTextBlocks()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				// The header defined on page 1 is listed again for the page made by the later
				// PageBreak, so two Header objects appear.
				vpe.DefineHeader(1, 0.2, 20, 0.8, "Head");
				// A null parent makes a top-level bookmark, and the child's line carries Parent=
				// with the parent line's third token.
				TVPEBookmark chapter = vpe.AddBookmark(null, "Chapter");
				Assert.NotNull(vpe.AddBookmark(chapter, "Section"));
				TVPETextBlock block = vpe.CreateTextBlock(string.Join(" ", Enumerable.Repeat("text", 30)));
				block.Width = 4;
				int lines = block.LineCount;
				Assert.True(lines > 2);
				// Writes only the first two lines of the block and leaves the rest in it, so
				// HasText stays true.
				double bottom = vpe.WriteTextBlock(block, 1, 2, 2);
				Assert.True(block.HasText);
				Assert.Equal(block.GetRangeHeight(0, 2), bottom - 2, 6);
				vpe.PageBreak();
				// Passing -1 writes all remaining lines. Their height is the full block height
				// minus the first two lines.
				double end = vpe.WriteTextBlock(block, 1, 1, -1);
				Assert.False(block.HasText);
				Assert.Equal(block.Height - block.GetRangeHeight(0, 2), end - 1, 6);
				// Delete comes after the block's last use, and the objects already written stay in
				// the listing.
				block.Delete();
				string[] listing = Listing(vpe.WriteDoc);
				Assert.Equal(2, Objects(listing, "Header").Length);
				Assert.All(Objects(listing, "Header"), h => Assert.Contains("\"Head\"", h));
				string[] marks = Objects(listing, "Bookmark");
				Assert.Contains("\"Chapter\"", marks[0]);
				Assert.Contains("Parent=" + marks[0].Split(' ')[2], marks[1]);
				string[] blocks = Objects(listing, "TextBlock");
				Assert.Equal(2, blocks.Length);
				Assert.Equal(new[] { 1.0, 2, 5 }, Rect(blocks[0]).Take(3));
				Assert.Equal(bottom, Rect(blocks[0])[3], 6);
				Assert.Equal(end, Rect(blocks[1])[3], 6);
				vpe.CloseDoc();
			}
		}

		[Fact]
		public void EnterpriseWritesADocumentThatASecondOneReadsBack()
		{
			var first = new Enterprise.VpeControl();
			var second = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(first))
			using (Form other = Hosting.Show(second))
			{
				first.OpenDoc();
				first.PageOrientation = Enterprise.PageOrientation.Landscape;
				first.Print(1, 1, "first page");
				first.PageBreak();
				first.Box(2, 2, 4, 4);
				string file = Hosting.TempFile(".vpe");
				Assert.True(first.WriteDoc(file));
				second.OpenDoc();
				Assert.True(second.ReadDoc(file));
				Assert.Equal(Enterprise.ErrorCode.Ok, second.LastError);
				// Skip(1) drops the written file's first line. The second control's listing can
				// hold its own lines before the read ones, so only its tail is compared.
				string[] written = File.ReadAllLines(file).Skip(1).ToArray();
				string[] read = Listing(second.WriteDoc);
				Assert.Equal(written, read.Skip(read.Length - written.Length));
				Assert.Equal(read.Count(l => l.StartsWith("page ")), second.PageCount);
				// A missing file makes ReadDoc return false and sets FileOpen.
				Assert.False(second.ReadDoc(Path.Combine(Path.GetDirectoryName(file), "missing.vpe")));
				Assert.Equal(Enterprise.ErrorCode.FileOpen, second.LastError);
				first.CloseDoc();
				second.CloseDoc();
			}
		}

		[Fact]
		public void CommunityConvertsTextThroughTheCodePageOfItsCharSet()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.CharSet = Community.CharSet.WinGreek;
				Assert.Equal(Community.CharSet.WinGreek, vpe.CharSet);
				// WinGreek maps to code page 1253 and is listed as Charset=161, and the Greek text
				// survives the round trip.
				Assert.Equal(1253u, vpe.Codepage);
				vpe.Print(1, 1, "Καλημέρα κόσμε");
				string print = Objects(Listing(vpe.WriteDoc), "Print").Single();
				Assert.Contains("\"Καλημέρα κόσμε\"", print);
				Assert.Equal("161", Setting(print, "Charset"));
				vpe.CloseDoc();
			}
		}

		[Fact]
		public void EnterpriseConvertsTextThroughTheCodePageOfItsCharSet()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.CharSet = Enterprise.CharSet.WinCyrillic;
				Assert.Equal(1251u, vpe.Codepage);
				vpe.Write(1, 1, 10, Enterprise.VpeControl.VFREE, "Привет, мир");
				Assert.Contains("\"Привет, мир\"", Objects(Listing(vpe.WriteDoc), "Write").Single());
				vpe.CloseDoc();
			}
		}
	}
}
