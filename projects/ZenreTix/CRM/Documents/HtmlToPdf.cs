/*
 * Converts an HTML string to a PDF with Aspose.Words, using A4 portrait pages and narrow margins.
 * The PDF is written into a stream the caller supplies.
 */
using System.IO;

using Aspose.Words;
using Aspose.Words.Loading;

namespace ZenreTix.CRM.Documents;

public class HtmlToPdf
{

    /// <summary>
    /// Runs the Aspose setup once, before the first conversion uses the library.
    /// </summary>
    static HtmlToPdf()
    {
        AsponseInitializer.Initialize();
    }


    /// <summary>
    /// Parses the HTML as an Aspose document, applies the page setup, and saves it as PDF into the
    /// given stream.
    /// </summary>
    public static Stream ConvertHtmlToPdf(string htmlAsString, Stream stream)
    {
        LoadOptions loadOptions = new LoadOptions() { LoadFormat = LoadFormat.Html };

        Aspose.Words.Document doc = new Aspose.Words.Document(htmlAsString.GenerateStreamFromString(), loadOptions);
        DocumentBuilder builder = new DocumentBuilder(doc);

        //Set up orientation of page, size, and margins
        builder.PageSetup.Orientation = Aspose.Words.Orientation.Portrait;
        builder.PageSetup.PaperSize = Aspose.Words.PaperSize.A4;
        // Aspose margins are in points, so 12 gives about a sixth of an inch on each side.
        builder.PageSetup.LeftMargin = 12;
        builder.PageSetup.RightMargin = 12;
        builder.PageSetup.TopMargin = 12;
        builder.PageSetup.BottomMargin = 12;

        //Write out stream as PDF
        doc.Save(stream, Aspose.Words.SaveFormat.Pdf);

        // The caller's own stream is returned, not a new one.
        return stream;
    }
}
