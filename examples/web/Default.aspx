<%@ Page Language="C#" %>
<%@ Register TagPrefix="vpe" Namespace="ValbeLix.VpeWebEnhanced" Assembly="ValbeLix.VpeWebEnhanced" %>
<script runat="server">
	// Opens a document, writes the query string's t, prints it, saves it under App_Data and
	// answers with the page count, the print events seen and the saved listing.
	string events = "";

	void Vpe_RequestPrint(object sender, VpeWebControl.RequestPrintEventArgs e)
	{
		events += "RequestPrint " + e.Action + "\n";
	}

	void Vpe_BeforePrintNewPage(object sender, VpeWebControl.PrintEventArgs e)
	{
		events += "BeforePrintNewPage " + e.Page + "\n";
	}

	void Page_Load(object sender, EventArgs e)
	{
		string file = Server.MapPath("~/App_Data/doc.vpe");
		Vpe.OpenDoc();
		Vpe.Write(1, 1, 20, VpeWebControl.VFREE, Request.QueryString["t"] ?? "");
		Vpe.PrintDoc(false);
		Vpe.WriteDoc(file);
		Result.Text = HttpUtility.HtmlEncode("pages: " + Vpe.PageCount + "\n" + events + System.IO.File.ReadAllText(file));
		Vpe.CloseDoc();
	}
</script>
<html>
<body>
<vpe:VpeWebControl id="Vpe" runat="server" OnRequestPrint="Vpe_RequestPrint" OnBeforePrintNewPage="Vpe_BeforePrintNewPage" />
<pre><asp:Literal id="Result" runat="server" /></pre>
</body>
</html>
