/*
 * Inspects MimeKit entities to classify and summarize attachments, and builds a MimeKit message
 * from the program's MailItem model. IsValidAttachment and IsInlineAttachment use disposition and
 * media type to decide whether an entity counts as an attachment. GetMessageAttachmentSummary
 * turns an entity into a MailAttachmentSummary with a normalized disposition and a derived name.
 * GetSMTPMailObject copies the envelope data, moves base64 data-URI images and cid-referenced
 * attachments into a multipart/related part through ConvertImage and GetCID, and assembles the
 * alternative and mixed bodies. GetCID makes the content ids that the rewritten HTML and its parts
 * share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using MimeKit;
using ZenreTix.Data;
using ZenreTix.Mime;
using ZenreTix.Util;

namespace ZenreTix.CRM.Mail
{
    public class MimeKitHelper
    {
        /// <summary>
        /// Checks run in order and the first match wins: an attachment flag or disposition, an
        /// inline disposition on anything but text or multipart, or a media type of image,
        /// application/octet-stream, application/msword or message/rfc822. Dispositions are
        /// compared case-insensitively, media types as exact strings, and a null entity gives
        /// false.
        /// </summary>
        public static bool IsValidAttachment(MimeEntity p)
        {
            if (p == null) return false;

            if (p.IsAttachment) return true;

            if (p.ContentDisposition != null && p.ContentDisposition.Disposition != null &&
                p.ContentDisposition.Disposition.ToLowerInvariant() == "attachment") return true;

            if (p.ContentDisposition != null && p.ContentDisposition.Disposition != null && p.ContentType != null &&
                p.ContentDisposition.Disposition.ToLowerInvariant() == "inline" && p.ContentType.MediaType != "text" &&
                p.ContentType.MediaType != "multipart") return true;
            if (p.ContentType != null && p.ContentType.MediaType == "image") return true;
            if (p.ContentType != null && p.ContentType.MediaType == "application" &&
                p.ContentType.MediaSubtype == "octet-stream") return true;
            if (p.ContentType != null && p.ContentType.MediaType == "application" &&
                p.ContentType.MediaSubtype == "msword") return true;
            if (p.ContentType != null && p.ContentType.MediaType == "message" &&
                p.ContentType.MediaSubtype == "rfc822") return true;

            return false;
        }


        /// <summary>
        /// A valid attachment is inline when it has no disposition but a non-empty content id, or
        /// when it has an inline disposition on a type that is neither text nor multipart.
        /// </summary>
        public static bool IsInlineAttachment(MimeEntity p)
        {
            // If it's not a valid attachment, it can't be inline
            if (!IsValidAttachment(p)) return false;

            // An entity without a disposition but with a content id is inline...
            if (p.ContentDisposition == null && p.ContentId != null && p.ContentId.Length > 0) return true;

            return
                p.ContentDisposition != null && p.ContentDisposition.Disposition != null && p.ContentType != null &&
                p.ContentDisposition.Disposition.ToLowerInvariant() == "inline" && p.ContentType.MediaType != "text" &&
                p.ContentType.MediaType != "multipart";
        }


        /// <summary>
        /// Returns null for a null entity. idxPart becomes the id only when the entity has no
        /// non-blank content id.
        /// </summary>
        public static MailAttachmentSummary GetMessageAttachmentSummary(MimeEntity attachment, int idxPart)
        {
            if (attachment == null) return null;

            string id = !string.IsNullOrWhiteSpace(attachment.ContentId) ? attachment.ContentId : idxPart.ToString();

            string shortType = attachment.ContentType != null ? attachment.ContentType.Name : "";
            string type = attachment.ContentType != null
                ? attachment.ContentType.MediaType + "/" + attachment.ContentType.MediaSubtype
                : "";
            string mimeType = attachment.ContentType != null ? attachment.ContentType.MediaType : "";
            string mimeSubType = attachment.ContentType != null ? attachment.ContentType.MediaSubtype : "";
            string filename = attachment.ContentDisposition != null ? attachment.ContentDisposition.FileName : "";
            string disposition = attachment.ContentDisposition != null ? attachment.ContentDisposition.Disposition : "";
            // Size comes from the Content-Disposition size parameter and is 0 when that is absent;
            // it is not measured from the content.
            int size = attachment.ContentDisposition != null ? (int)(attachment.ContentDisposition.Size ?? 0) : 0;

            // The raw header name is matched case-insensitively, so "Content-Transfer-Encoding:
            // base64" gives "base64". A missing header gives an empty string.
            var encodingHead = attachment.Headers != null
                ? attachment.Headers.FirstOrDefault(i => i.Field.ToLower() == "content-transfer-encoding")
                : null;
            string encoding = encodingHead != null ? encodingHead.Value : "";

            var ctn = attachment.ContentDisposition != null
                ? attachment.ContentDisposition.Parameters.FirstOrDefault(i =>
                    i.Name.ToLowerInvariant() == "name")
                : null;
            string name = ctn != null ? ctn.Value : "";

            // An inline part without a content id cannot be referenced from HTML, so it is
            // reported as an attachment. With no disposition at all, a content id such as
            // "img1@host" makes the part inline, and otherwise it is an attachment.
            if (disposition == "inline" && string.IsNullOrWhiteSpace(attachment.ContentId))
                disposition = "attachment";

            if (string.IsNullOrEmpty(disposition))
            {
                if (!string.IsNullOrWhiteSpace(attachment.ContentId))
                    disposition = "inline";
                else
                    disposition = "attachment";
            }

            // The content id stands in as the file name when there is none.
            if (string.IsNullOrEmpty(filename) && !string.IsNullOrWhiteSpace(attachment.ContentId))
                filename = attachment.ContentId;

            // Takes the first non-empty value among the file name, the disposition's name
            // parameter and the content-type name. If all three are empty, the name becomes
            // "unknown." plus an extension chosen by media type.
            string inlineid = new[] { filename, name, shortType }.FirstOrDefault(x => !string.IsNullOrEmpty(x));
            if (string.IsNullOrEmpty(inlineid))
            {
                inlineid = "unknown.";

                switch (mimeType)
                {
                    case "message":
                        // An attached message takes its name from its subject, keeping only
                        // letters, digits, commas, hyphens, underscores, parentheses, spaces and
                        // dots, cut to 251 characters. For example, "Re: Q3 plan?" gives "Re Q3
                        // plan.somail", and an empty subject gives "unknown.somail".
                        if (mimeSubType == "rfc822" && attachment is MessagePart messagePart)
                        {
                            // Use the subject as name for otherwise unnamed attached messages.
                            var mySubject = (attachment as MessagePart).Message.Subject;
                            if (!mySubject.IsNullOrEmpty())
                            {
                                Regex reg = new Regex("[^a-zA-Z0-9,\\-_() \\.]");
                                inlineid = reg.Replace(mySubject, "");
                                if (inlineid.Length > 251)
                                    inlineid = inlineid.Substring(0, 251);
                                inlineid += ".";
                            }
                            inlineid += "somail";
                            break;
                        }

                        inlineid += "bin";
                        break;

                    case "text":
                        inlineid += "txt";
                        break;

                    case "html":
                        inlineid += "html";
                        break;

                    case "application":
                        if (mimeSubType == "msword")
                            inlineid += "doc";
                        else
                            inlineid += "bin";
                        break;

                    default:
                        inlineid += "bin";
                        break;
                }
            }

            inlineid = inlineid.Replace("<", "");
            inlineid = inlineid.Replace(">", "");

            // A name that still has no dot gets the media subtype as its extension, so "logo" with
            // image/png becomes "logo.png".
            if (inlineid.IndexOf('.') == -1) inlineid = inlineid + "." + mimeSubType.Trim();

            // The derived name fills both the ContentType and Filename properties of the summary,
            // and the full "type/subtype" string goes into MimeType.
            return new MailAttachmentSummary(id, inlineid, inlineid, disposition, type, size, encoding);
        }

        /// <summary>
        /// Maps a MailItem onto a new MimeMessage. Addresses, subject, message id, priority and
        /// custom headers are copied. The body becomes multipart/alternative holding plain text,
        /// HTML (alone or inside related) and calendar parts, and it is wrapped in multipart/mixed
        /// when there are regular attachments.
        /// </summary>
        public static MimeMessage GetSMTPMailObject(MailItem email)
        {
            MimeMessage outlookMessage = new MimeMessage();

            try
            {
                // Any failure of the cast is swallowed, and the message then takes no date from
                // the item.
                outlookMessage.Date = (DateTime)email.Date;
            }
            catch (Exception)
            {
                // ignored
            }

            outlookMessage.From.Add(new MailboxAddress(email.Envelope.From.Name, email.Envelope.From.Address));

            if (email.Envelope.To.Length > 0)
                foreach (MailAddress to in email.Envelope.To)
                    outlookMessage.To.Add(new MailboxAddress(to.Name, to.Address));

            if (email.Cc.Length > 0)
                foreach (MailAddress to in email.Cc)
                    outlookMessage.Cc.Add(new MailboxAddress(to.Name, to.Address));

            if (email.Bcc.Length > 0)
                foreach (MailAddress to in email.Bcc)
                    outlookMessage.Bcc.Add(new MailboxAddress(to.Name, to.Address));

            outlookMessage.Subject = email.Envelope.Subject ?? string.Empty;

            // Surrounding angle brackets are trimmed, so only the bare id is assigned.
            if (!string.IsNullOrEmpty(email.Envelope.MessageId))
                outlookMessage.MessageId = email.Envelope.MessageId.TrimStart('<').TrimEnd('>');

            // Highest and High map to Urgent, Low and Lowest to NonUrgent, and Normal to Normal.
            // Any other value leaves the message's priority untouched.
            if (email.Priority == EMailPriority.High || email.Priority == EMailPriority.Highest)
                outlookMessage.Priority = MessagePriority.Urgent;
            else if (email.Priority == EMailPriority.Lowest || email.Priority == EMailPriority.Low)
                outlookMessage.Priority = MessagePriority.NonUrgent;
            else if (email.Priority == EMailPriority.Normal)
                outlookMessage.Priority = MessagePriority.Normal;

            // rel collects inline images for the HTML and att collects regular attachments. Later,
            // att's children are copied into a new multipart/mixed, so att itself never appears in
            // the output.
            var alt = new MultipartAlternative();
            var rel = new MultipartRelated();
            var att = new Multipart("mixed");

            var HTMLBody = email.HTMLBody;

            // The calendar part goes into the body only if a calendar attachment fills its text.
            var cal = new TextPart("calendar");

            int imageNum = 0;
            var parser = new HtmlParser();
            // Parsing uses the original HTMLBody, while replacements go into the local copy.
            // imageNum counts every img tag, including those ConvertImage leaves alone, so the
            // generated names can skip numbers.
            var document = parser.ParseDocument(email.HTMLBody);
            IHtmlCollection<IElement> matches = document.GetElementsByTagName("img");
            foreach (IElement imgTag in matches)
            {
                imageNum++;

                IAttr src = imgTag.Attributes["src"];
                if (src != null)
                    HTMLBody = ConvertImage(src.Value, imageNum, rel, HTMLBody);
            }

            if (email.Attachments.Length > 0)
                foreach (MailAttachment a in email.Attachments)
                    if (a.Disposition != "inline")
                    {
                        if (a.Stream != null)
                        {
                            string ext = Path.GetExtension(a.Filename).ToLowerInvariant();
                            // An attachment whose id is longer than three characters and appears
                            // as a cid: reference in the HTML, raw or URL-encoded, is treated as
                            // an inline image. It gets a new content id, the references followed
                            // by a double quote are rewritten, and it goes into the related part
                            // instead of the attachment list.
                            if (!string.IsNullOrEmpty(email.HTMLBody) && a.Id.Length > 3)
                                if (email.HTMLBody.IndexOf("cid:" + ZenreTix.Util.Encoding.UrlEncode(a.Id)) != -1 ||
                                    email.HTMLBody.IndexOf("cid:" + a.Id) != -1)
                                {
                                    string cid = GetCID(a.Filename);
                                    HTMLBody = HTMLBody.Replace("cid:" + a.Id + "\"", "cid:" + cid + "\"");
                                    HTMLBody = HTMLBody.Replace(
                                        "cid:" + ZenreTix.Util.Encoding.UrlEncode(a.Id) + "\"", "cid:" + cid + "\"");

                                    // same as img, but needs also to be like an attachment
                                    try
                                    {
                                        // The content type is sniffed from the bytes, with
                                        // image/jpeg as the default. The stream is then set back
                                        // to the start so the part encodes all of it.
                                        string contentType = MimeDetect.MimeTypeFrom(a.Stream.ToByteArray(), "image/jpeg");
                                        a.Stream.Position = 0;
                                        MimePart at = new MimePart(contentType) { Content = new MimeContent(a.Stream) };
                                        at.ContentDisposition = new ContentDisposition(ContentDisposition.Inline);
                                        at.ContentTransferEncoding = ContentEncoding.Base64;
                                        at.FileName = cid;
                                        at.ContentId = cid;
                                        rel.Add(at);
                                    }
                                    catch (Exception)
                                    {
                                        // ignored
                                    }

                                    // Skips the regular attachment handling for this item, even
                                    // when building the inline part failed.
                                    continue;
                                }

                            // Files ending in .somail or .eml, in any case because ext was
                            // lowercased, are attached as message/rfc822 with their description as
                            // the content-type name.
                            if (ext == ".somail" || ext == ".eml")
                            {
                                MimePart an = new MimePart("message/rfc822");
                                an.Content = new MimeContent(a.Stream);
                                an.FileName = a.Filename;
                                an.ContentType.Name = a.Description;
                                an.ContentTransferEncoding = ContentEncoding.Default;
                                an.Headers.Add(HeaderId.ContentLocation, a.Filename);
                                att.Add(an);
                            }
                            else
                            {
                                // CalendarMethod is propagated in the if-statement to be detected by an external entity. See https://support.microsoft.com/en-gb/kb/278976 fur further details.
                                if (a.Type.Equals("text/calendar", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // A text/calendar attachment in any case is not attached as a
                                    // file. Its bytes are read as UTF-8 into the calendar body
                                    // part, named invite.ics and tagged with the upper-cased
                                    // CalendarMethod. Each such attachment overwrites the text, so
                                    // only the last one remains.
                                    cal.Text = System.Text.Encoding.UTF8.GetString(a.Stream.ToByteArray());
                                    cal.ContentTransferEncoding = ContentEncoding.QuotedPrintable;
                                    cal.ContentType.Charset = System.Text.Encoding.UTF8.HeaderName;
                                    cal.ContentType.Name = "invite.ics";
                                    cal.ContentType.Parameters["method"] = email.CalendarMethod.ToString().ToUpperInvariant();
                                }
                                else
                                {
                                    string ct = "application/octet-stream";
                                    // We've found configurations where email.Type returns illegal mime type; e.g. text but no slash. Best we can do is to guess based on the content.
                                    try
                                    {
                                        // A well-formed type such as "application/pdf" is used as
                                        // given. A type like "text" with no slash falls back to
                                        // sniffing the bytes, and any exception keeps
                                        // application/octet-stream.
                                        Regex reg = new Regex(@"^\w+\/[-+.\w]+$", RegexOptions.IgnoreCase);
                                        if (reg.IsMatch(a.Type))
                                        {
                                            ct = a.Type;
                                        }
                                        else
                                        {
                                            ct = MimeDetect.MimeTypeFrom(a.Stream.ToByteArray(), "application/octet-stream");
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // ignored
                                    }

                                    // The position is reset so the whole stream is encoded,
                                    // whichever branch ran above.
                                    a.Stream.Position = 0;
                                    MimePart at = new MimePart(ct);
                                    at.Content = new MimeContent(a.Stream);
                                    at.FileName = a.Filename;
                                    at.ContentTransferEncoding = ContentEncoding.Base64;
                                    at.Headers.Add(HeaderId.ContentLocation, a.Filename);
                                    att.Add(at);
                                }
                            }
                        }
                        else
                        {
                            // Attachments without a stream still appear, as empty parts carrying
                            // the given file name and either a well-formed given type or
                            // application/octet-stream.
                            string ct = "application/octet-stream";
                            try
                            {
                                Regex reg = new Regex(@"^\w+\/[-+.\w]+$", RegexOptions.IgnoreCase);
                                if (reg.IsMatch(a.Type)) ct = a.Type;
                            }
                            catch (Exception)
                            {
                                // ignored
                            }

                            MimePart at = new MimePart(ct);
                            at.Content = new MimeContent(new MemoryStream());
                            at.FileName = a.Filename;
                            at.ContentTransferEncoding = ContentEncoding.Base64;
                            at.Headers.Add(HeaderId.ContentLocation, a.Filename);
                            att.Add(at);
                        }
                    }

            // Plain text is added before HTML, so HTML is the later alternative, which
            // multipart/alternative treats as the preferred one.
            if (!string.IsNullOrEmpty(email.PlainBody))
            {
                TextPart plain = new TextPart("plain");
                plain.Text = email.PlainBody;
                plain.ContentTransferEncoding = ContentEncoding.QuotedPrintable;
                alt.Add(plain);
            }

            if (!string.IsNullOrEmpty(HTMLBody))
            {
                TextPart html = new TextPart("html");
                html.Text = HTMLBody;
                html.ContentTransferEncoding = ContentEncoding.QuotedPrintable;
                // HTML becomes the root of multipart/related only when inline images were
                // collected; otherwise it is added directly.
                if (rel.Count > 0)
                {
                    rel.Root = html;
                    alt.Add(rel);
                }
                else
                {
                    alt.Add(html);
                }
            }

            if (!string.IsNullOrWhiteSpace(cal.Text))
            {
                alt.Add(cal);
            }

            // Custom headers are appended to the message, and a key with several values produces
            // one header per value.
            if (email.Headers != null)
                foreach (KeyValuePair<string, List<string>> item in email.Headers)
                foreach (string s in item.Value)
                    outlookMessage.Headers.Add(item.Key, s);


            // With no regular attachments, the alternative part alone is the whole body.
            if (att.Count > 0)
            {
                Multipart mixed = new Multipart("mixed");
                mixed.Add(alt);

                foreach (MimeEntity a in att)
                    mixed.Add(a);

                outlookMessage.Body = mixed;
            }
            // We don't have attachments, just use the TextBody
            else
            {
                outlookMessage.Body = alt;
            }

            return outlookMessage;
        }


        /// <summary>
        /// Turns one img src data URI into an inline related part and rewrites the HTML to point to
        /// it. For "data:image/png;base64,iVBOR..." with imageNum 3, the extension is "png",
        /// everything after ";base64," is decoded, the id comes from GetCID("image3.png"), and each
        /// occurrence of that src text becomes "cid:" plus the id. A source without the prefix, a
        /// following semicolon or the base64 marker leaves htmlBody unchanged.
        /// </summary>
        private static string ConvertImage(string imageTag, int imageNum, MultipartRelated related, string htmlBody)
        {
            string token = "data:image/";
            int idx = imageTag.IndexOf(token);
            if (idx < 0) return htmlBody;

            int semicolon = imageTag.IndexOf(';', idx);
            if (semicolon < 0) return htmlBody;

            string ext = imageTag.Substring(idx + token.Length, semicolon - idx - token.Length);

            token = ";base64,";
            idx = imageTag.IndexOf(token, idx);
            if (idx < 0) return htmlBody;

            int start = idx + token.Length;
            int end = imageTag.Length;
            if (start < 0 || end < 0) return htmlBody;
            string data = imageTag.Substring(start, end - start);

            // Invalid base64 throws a FormatException, which propagates out of GetSMTPMailObject.
            byte[] imageBytes = Convert.FromBase64String(data);

            string cid = GetCID("image" + imageNum.ToString() + "." + ext);

            MemoryStream ms = new MemoryStream(imageBytes);
            ms.Position = 0;

            // The MIME type is sniffed from the decoded bytes, with image/jpeg as the default, so
            // the subtype in the data URI only shapes the name.
            MimePart at = new MimePart(MimeDetect.MimeTypeFrom(imageBytes, "image/jpeg"))
                          {
                              Content = new MimeContent(ms)
                          };
            at.ContentDisposition = new ContentDisposition(ContentDisposition.Inline);
            at.ContentTransferEncoding = ContentEncoding.Base64;
            at.FileName = cid;
            at.ContentId = cid;
            related.Add(at);

            htmlBody = htmlBody.Replace(imageTag, "cid:" + cid);

            return htmlBody;
        }


        /// <summary>
        /// Builds a content id from a file name. Everything except ASCII letters, digits and dots
        /// is removed, an empty result is replaced by a number from TSRandom padded to eight
        /// digits, and "@" plus two more such numbers joined by a dot is appended. For example, "my
        /// file.pdf" becomes "myfile.pdf@" followed by those two padded numbers.
        /// </summary>
        public static string GetCID(string filename)
        {
            string tmpName = string.Empty;
            if (!string.IsNullOrEmpty(filename))
                tmpName = new Regex("[^a-zA-Z0-9\\.]").Replace(filename, "");

            TSRandom r = new TSRandom();

            if (string.IsNullOrEmpty(tmpName))
                tmpName = r.Next(99999999).ToString("00000000");

            tmpName = tmpName + "@" +
                      r.Next(99999999).ToString("00000000") + "." +
                      r.Next(99999999).ToString("00000000");
            return tmpName;
        }
    }


    /// <summary>
    /// Data holder for the results of GetMessageAttachmentSummary. The constructor stores each
    /// argument unchanged, but its parameter order differs from the property order.
    /// </summary>
    public class MailAttachmentSummary
    {
        public MailAttachmentSummary(string id, string contentType, string filename, string disposition, string mimeType, int size, string encoding)
        {
            Id = id;
            ContentType = contentType;
            Filename = filename;
            Disposition = disposition;
            MimeType = mimeType;
            Size = size;
            Encoding = encoding;
        }


        public string ContentType { get; set; }
        public string Disposition { get; set; }
        public string Encoding { get; set; }
        public string Filename { get; set; }
        public string Id { get; set; }
        public string MimeType { get; set; }
        public int Size { get; set; }
    }
}
