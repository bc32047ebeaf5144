/*
 * Turns raw attachment bytes into preview bytes. Mail items become HTML, using their HTML body or
 * else the plain body wrapped in a div. Word-processing documents become HTML or PDF through
 * DocToHtml and DocToPdf, and text is decoded and written back as UTF-8. Strict sanitizing is
 * optional on the HTML and text paths. The three document and mail methods catch every exception,
 * log a warning and return an empty array, while ConvertTextEncoding lets exceptions reach the
 * caller.
 */
using MimeKit;
using ZenreTix.CRM.Mail;
using ZenreTix.Diagnostics;
using ZenreTix.MailSanitization;
using ZenreTix.Util;
using System;
using System.IO;
using System.Text;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    internal class ConversionMethods
    {
        public static byte[] ConvertMailItemToHtml(byte[] bytes, string type, bool sanitize)
        {
            try
            {
                using (var attStream = new MemoryStream(bytes))
                {
                    var mailItem = MailParser.GetMailItem(attStream, type);
                    if (mailItem != null)
                        SoMailKitHelper.ParseInlineImages(mailItem);
                    // A null mail item leaves html empty and skips the plain-text fallback below.
                    string html = mailItem?.HTMLBody ?? "";
                    if (html.IsNullOrEmpty() && mailItem != null && !mailItem.PlainBody.IsNullOrEmpty())
                        html = "<div>" + HtmlHelper.GetHTMLBodyFromPlainText(mailItem.PlainBody, true) + "</div>";

                    if (sanitize)
                        html = MailSanitizer.Strict.GetSanitizedDocument(html);

                    // Encoding.UTF8.GetBytes writes no byte order mark.
                    return System.Text.Encoding.UTF8.GetBytes(html);
                }
            }
            catch (Exception e)
            {
                SoLogger.LogWarning(e, "ConvertMailItemToHtml");
                // An empty array is the failure signal; the preview helpers then report a Size of
                // 0.
                return new byte[0];
            }
        }

        public static byte[] ConvertDocToHtml(byte[] bytes, bool sanitize)
        {
            try
            {
                using (var htmlstream = new MemoryStream())
                {
                    using (var inputStream = new MemoryStream(bytes))
                        DocToHtml.ConvertDocToHtml(inputStream, htmlstream);

                    if (sanitize)
                    {
                        // Only the sanitized path re-encodes as UTF-8; the unsanitized path
                        // returns the converter's bytes in whatever encoding it wrote.
                        var sanitizedHtml = MailSanitizer.Strict.GetSanitizedDocument(htmlstream.ToByteArray());
                        return System.Text.Encoding.UTF8.GetBytes(sanitizedHtml);
                    }

                    return htmlstream.ToByteArray();
                }
            }
            catch (Exception e)
            {
                SoLogger.LogWarning<ConversionMethods>(e, "ConvertDocToHtml");
                return new byte[0];
            }
        }

        public static byte[] ConvertDocToPdf(byte[] bytes)
        {
            try
            {
                using (var pdfstream = new MemoryStream())
                {
                    using (var inputStream = new MemoryStream(bytes))
                        DocToPdf.ConvertDocToPdf(inputStream, pdfstream);
                    return pdfstream.ToByteArray();
                }
            }
            catch (Exception e)
            {
                SoLogger.LogWarning<ConversionMethods>(e, "ConvertDocToPdf");
                return new byte[0];
            }
        }

        public static byte[] ConvertTextEncoding(byte[] bytes, bool sanitize = false)
        {
            var encoding = TextEncodingHelper.GetEncodingFromBytes(bytes);
            // With detectEncodingFromByteOrderMarks set to true, a byte order mark in the data
            // takes precedence over the detected encoding.
            using (var reader = new StreamReader(new MemoryStream(bytes), encoding, true))
            {
                var result = reader.ReadToEnd();
                if (sanitize)
                {
                    // Uses GetSanitizedBody, not GetSanitizedDocument as the HTML-producing
                    // methods do.
                    result = MailSanitizer.Strict.GetSanitizedBody(result);
                }

                return System.Text.Encoding.UTF8.GetBytes(result);
            }
        }

    }
}
