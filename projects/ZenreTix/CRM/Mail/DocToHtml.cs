/*
 * Loads a Word document from a stream with Aspose.Words and writes it to another stream as HTML,
 * after the static constructor has triggered the license setup.
 */
using System.IO;
using Aspose.Words;
using Aspose.Words.Saving;

namespace ZenreTix.CRM.Mail
{
    public class DocToHtml
    {
        static DocToHtml()
        {
            AsponseInitializer.Initialize();
        }

        public static void ConvertDocToHtml(Stream inStream, Stream outStream)
        {
            Document doc = new Document(inStream);

            // Base64 export puts the images inside the HTML itself, so no separate image files are
            // produced.
            HtmlSaveOptions htmlSaveOptions = new HtmlSaveOptions
                                              {
                                                  SaveFormat = SaveFormat.Html,
                                                  ExportImagesAsBase64 = true
                                              };

            doc.Save(outStream, htmlSaveOptions);
        }
    }
}
