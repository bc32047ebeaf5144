/*
 * Loads a Word document from a stream with Aspose.Words and saves it as PDF to another stream,
 * after the static constructor has triggered the license setup.
 */
using System.IO;
using Aspose.Words;
using Aspose.Words.Saving;

namespace ZenreTix.CRM.Mail
{
    public class DocToPdf
    {
        static DocToPdf()
        {
            AsponseInitializer.Initialize();
        }


        public static void ConvertDocToPdf(Stream inStream, Stream outStream)
        {
            Document doc = new Document(inStream);

            PdfSaveOptions pdfOptions = new PdfSaveOptions {SaveFormat = SaveFormat.Pdf};

            doc.Save(outStream, pdfOptions);
        }
    }
}
