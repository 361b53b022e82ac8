/*
 * Drives the Enterprise control through RTF, chart, 2D code, stream, object, page, picture and
 * template calls on a document opened on a shown form. Each test then checks return values,
 * LastError, PageCount or the object lines of the document listing. Objects keeps only those
 * lines: their second field is the object type and their quoted field is the text or data. A
 * memory stream links steps, since what one call writes into it a later read takes in.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ValbeLix.VpeEnterprise;

namespace ValbeLix.Tests
{
	/// <summary>The Enterprise jobs: RTF, charts, 2D codes, memory streams, the object list, pages, picture export and templates.</summary>
	public class EnterpriseTests
	{
		const double LineHeight = 10 * 0.0352777778 * 1.2;

		static string[] Objects(VpeControl vpe)
		{
			return EngineTests.Listing(vpe.WriteDoc).Where(l => l.StartsWith("object ")).ToArray();
		}

		[Fact]
		public void RtfFromTextFilesAndStreamsIsSizedByItsPlainText()
		{
			var vpe = new VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				string rtf = @"{\rtf1\ansi one\par two}";
				// The RTF's plain text is one and two, split by \par, so the returned bottom is
				// the top of 1 plus two lines of about 0.4233 each, near 1.8467, checked to six
				// decimals.
				Assert.Equal(1 + 2 * LineHeight, vpe.WriteRTF(1, 1, 11, vpe.nFree, rtf), 6);
				string file = Hosting.TempFile(".rtf");
				File.WriteAllText(file, rtf);
				vpe.WriteBoxRTFFile(1, 3, 11, 5, file);
				TVPEStream strm = vpe.CreateMemoryStream(1024);
				vpe.WriteDocStream(strm);
				// The stream already holds the listing written by WriteDocStream, and that listing
				// becomes the text of the third RTF object.
				vpe.WriteRTFStream(strm, 1, 6, 11, vpe.nFree);
				// Starting at 28 the text is expected not to fit. RenderRTF only measures, so,
				// like the failed file read below, it adds no object to the listing.
				Assert.Equal((int)RenderStatus.PageBreak, vpe.RenderRTF(1, 28, 11, vpe.nFree, rtf));
				vpe.WriteRTFFile(1, 1, 11, vpe.nFree, file + ".missing");
				Assert.Equal(ErrorCode.FileOpen, vpe.LastError);
				string[] objects = Objects(vpe);
				Assert.Equal(new[] { "RTF", "RTFBox", "RTF" }, objects.Select(o => o.Split(' ')[1]));
				Assert.Contains(@"""{\\rtf1\\ansi one\\par two}""", objects[1]);
				Assert.Contains("\"listing 1 unlicensed\\n", objects[2]);
			}
		}

		[Fact]
		public void ChartAndTwoDimensionalCodesAreKeptWithTheirData()
		{
			var vpe = new VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.Chart(1, 1, 11, 8, vpe.ChartDataCreate(3, 4), ChartType.Bar);
				// nFree lets the DataMatrix size itself from its data, and the listing expects it
				// to end at 6, 14.
				vpe.DataMatrix(1, 9, vpe.nFree, vpe.nFree, "dm");
				vpe.QRCode(1, 9, 3, 11, "qr");
				vpe.Aztec(1, 9, 3, 11, "az");
				vpe.PDF417(1, 9, 3, 11, "pdf");
				vpe.MaxiCode(1, 9, 3, 11, "maxi");
				// With a module size of 0.1 the expected width is 1.3, thirteen times that size,
				// and measuring adds no object.
				vpe.RenderQRCode("abc", 0, 0, 0.1);
				Assert.Equal(1.3, vpe.nRenderWidth, 6);
				Assert.Equal(new[] { "object Chart 1 1 1 11 8 0 \"2 3x4\"", "object DataMatrix 2 1 9 6 14 0 \"dm\"",
					"object QRCode 3 1 9 3 11 0 \"qr\"", "object Aztec 4 1 9 3 11 0 \"az\"", "object PDF417 5 1 9 3 11 0 \"pdf\"",
					"object MaxiCode 6 1 9 3 11 0 \"maxi\"" }, Objects(vpe).Select(o => o.Substring(0, o.LastIndexOf(" \""))));
			}
		}

		[Fact]
		public void MemoryStreamsCarryDocumentsAndPageRanges()
		{
			var vpe = new VpeControl();
			var other = new VpeControl();
			using (Form form = Hosting.Show(vpe))
			using (Form otherForm = Hosting.Show(other))
			{
				vpe.OpenDoc();
				other.OpenDoc();
				vpe.Print(1, 1, "one");
				vpe.PageBreak();
				vpe.Print(1, 1, "two");
				TVPEStream strm = vpe.CreateMemoryStream(1024);
				Assert.False(other.ReadDocStream(strm));
				Assert.True(vpe.WriteDocStreamPageRange(strm, 2, 2));
				Assert.True(other.ReadDocStream(strm));
				Assert.True(vpe.WriteDocStream(strm));
				Assert.True(other.ReadDocStreamPageRange(strm, 1, 1));
				// Each read adds its pages in read order, so two is listed before one, and the
				// count is the other document's own page plus one plus one, which makes 3.
				Assert.Equal(3, other.PageCount);
				Assert.Equal(new[] { "two", "one" }, Objects(other).Select(o => o.Split('"')[1]));
			}
		}

		[Fact]
		public void ObjectListGivesTheObjectsTheirIdsAndDeletesThem()
		{
			var vpe = new VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.ObjectID = 7;
				vpe.Box(1, 1, 2, 2);
				TVPEObject box = vpe.FirstObject;
				int clicked = 0;
				vpe.ObjectClicked += (s, e) => clicked = e.ObjectID;
				// The message carries the box's handle in lParam, and ObjectClicked reports the id
				// 7 that was set before Box was called.
				Hosting.Send(vpe, "VpeObjectClicked", 0, box.ObjectHandle.ToInt64());
				Assert.Equal(7, clicked);
				vpe.DeleteObject(box);
				Assert.Null(vpe.FirstObject);
			}
		}

		[Fact]
		public void EmptyRequestsGiveNoObjectNoClickedObjectAndNoChartData()
		{
			var vpe = new VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				Assert.Null(vpe.FirstObject);
				Assert.Throws<InvalidOperationException>(() => vpe.ClickedObject);
				Assert.Null(vpe.ChartDataCreate(0, 0));
			}
		}

		[Fact]
		public void PagesAreInsertedRemovedAndCleared()
		{
			var vpe = new VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.Print(1, 1, "one");
				vpe.PageBreak();
				vpe.Print(1, 1, "two");
				vpe.InsertPage();
				Assert.Equal(2, vpe.CurrentPage);
				vpe.Print(1, 1, "inserted");
				vpe.CurrentPage = 1;
				// After the insert the pages are one, inserted, two. Removing page 1 leaves
				// inserted and two, and ClearPage then empties two.
				vpe.RemovePage();
				vpe.CurrentPage = 2;
				vpe.ClearPage();
				Assert.Equal(2, vpe.PageCount);
				Assert.Equal(new[] { "inserted" }, Objects(vpe).Select(o => o.Split('"')[1]));
			}
		}

		[Fact]
		public void PictureExportWritesTheObjectsOfThePageOrArea()
		{
			var vpe = new VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				vpe.OpenDoc();
				vpe.Box(1, 1, 2, 2);
				vpe.Box(10, 10, 12, 12);
				string file = Hosting.TempFile(".png");
				Assert.True(vpe.PictureExport(file, 1, 0, 0, 5, 5));
				Assert.Single(File.ReadAllLines(file), l => l.StartsWith("object Box"));
				Assert.False(vpe.PictureExportPage(file, 2));
				TVPEStream strm = vpe.CreateMemoryStream(1024);
				// Only the second box lies in 9,9 to 13,13. Each ReadDocStream adds a page, so the
				// 3 pages hold 2 + 1 + 2 = 5 objects.
				Assert.True(vpe.PictureExportStream(strm, 1, 9, 9, 13, 13));
				Assert.True(vpe.ReadDocStream(strm));
				Assert.True(vpe.PictureExportPageStream(strm, 1));
				Assert.True(vpe.ReadDocStream(strm));
				Assert.Equal(3, vpe.PageCount);
				Assert.Equal(5, Objects(vpe).Length);
			}
		}

		[Fact]
		public void TemplateGivesItsMarginsAndSettings()
		{
			var vpe = new VpeControl();
			var template = new VpeControl();
			using (Form form = Hosting.Show(vpe))
			using (Form templateForm = Hosting.Show(template))
			{
				vpe.OpenDoc();
				template.OpenDoc();
				template.PageWidth = 15;
				template.SetOutRect(2, 3, 10, 20);
				string file = Hosting.TempFile(".vpe");
				Assert.True(template.WriteDoc(file));
				Assert.Null(vpe.LoadTemplate(file + ".missing"));
				Assert.Equal(ErrorCode.FileOpen, vpe.LastError);
				TVPETemplate loaded = vpe.LoadTemplate(file);
				// The margins come from the template's SetOutRect(2, 3, 10, 20), and
				// UseTemplateSettings then brings in its page width of 15.
				vpe.UseTemplateMargins(loaded, 1);
				Assert.Equal(new[] { 2.0, 3, 10, 20 }, new[] { vpe.nLeftMargin, vpe.nTopMargin, vpe.nRightMargin, vpe.nBottomMargin });
				vpe.UseTemplateSettings(loaded, 1);
				Assert.Equal(15, vpe.PageWidth);
			}
		}
	}
}
