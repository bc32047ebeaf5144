using MimeKit;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using HtmlAgilityPack;
using ZenreTix.Mime;
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using ZenreTix.Extensions;
using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Static helpers that classify incoming MimeKit entities as attachments and build outgoing
    /// MimeMessages from a MailItem.
    /// </summary>
    public class MimeKitHelper
    {
        /// <summary>
        /// Check to see if we should treat this MIME Part object as an attachment
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool IsValidAttachment(MimeEntity p)
        {
            // valid attachments include regular attachments, message/rfc822, and application/octet-stream

            if (p == null)
                return false;

            // Any one clause is enough. Inline parts count only when they are not text or
            // multipart, so inline body text is never taken as an attachment, while any image part
            // counts whatever its disposition.
            return (p.IsAttachment || (p.ContentDisposition != null && p.ContentDisposition.Disposition != null && p.ContentDisposition.Disposition.ToLowerInvariant() == "attachment")
                                 || (p.ContentDisposition != null && p.ContentDisposition.Disposition != null && p.ContentType != null && p.ContentDisposition.Disposition.ToLowerInvariant() == "inline" && p.ContentType.MediaType != "text" && p.ContentType.MediaType != "multipart")
                                 || (p.ContentType != null && p.ContentType.MediaType == "image")
                                 || (p.ContentType != null && p.ContentType.MediaType == "application" && p.ContentType.MediaSubtype == "octet-stream")
                                 || (p.ContentType != null && p.ContentType.MediaType == "application" && p.ContentType.MediaSubtype == "msword")    //<--This was missing before.  This is a valid attachment
                                 || (p.ContentType != null && p.ContentType.MediaType == "message" && p.ContentType.MediaSubtype == "rfc822"));  // RFC822 encapsulated email
        }

        /// <summary>
        /// Check to see if we should treat this MIME Part object as an attachment
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool IsInlineAttachment(MimeEntity p)
        {
            // valid attachments include regular attachments, message/rfc822, and application/octet-stream

            return (IsValidAttachment(p) && ((p.ContentDisposition == null && p.ContentId != null && p.ContentId.Length > 0) || (p.ContentDisposition != null && p.ContentDisposition.Disposition != null && p.ContentType != null && p.ContentDisposition.Disposition.ToLowerInvariant() == "inline" && p.ContentType.MediaType != "text" && p.ContentType.MediaType != "multipart")));
        }



        /// <summary>
        /// Take an attachment as we got it from MimeKit and convert it to a mail attachment summary
        /// </summary>
        public static MailAttachmentSummary GetMessageAttachmentSummary(MimeEntity attachment, int idxPart)
        {
            // A null entity gives a null summary, so callers must check before using the result.
            if (attachment == null)
                return null;

            // Parts without a Content-Id fall back to their position in the message, so the id is
            // never empty. For example, the third part gets "3".
            string contentId = !string.IsNullOrWhiteSpace(attachment.ContentId) ? attachment.ContentId : idxPart.ToString();
            //Get content type name, if available
            string mime_name = attachment.ContentType == null ? "" : attachment.ContentType.Name;
            // Gives "" when there is no Content-Type, and otherwise type/subtype, for example
            // "image/png".
            string content_type = attachment.ContentType == null ? "" : attachment.ContentType.MediaType + "/" + attachment.ContentType.MediaSubtype;
            string mime_type = attachment.ContentType == null ? "" : attachment.ContentType.MediaType;
            string mime_subtype = attachment.ContentType == null ? "" : attachment.ContentType.MediaSubtype;
            //get filename, if available
            var filename = attachment.ContentDisposition == null ? "" : attachment.ContentDisposition.FileName;
            //get Content Disposition
            var disposition = attachment.ContentDisposition == null ? "" : attachment.ContentDisposition.Disposition;
            // get attachment size
            int size = attachment.ContentDisposition == null ? 0 : (int)(attachment.ContentDisposition.Size.HasValue ? attachment.ContentDisposition.Size.Value : 0);

            //get encoding of attachment
            var header = attachment.Headers == null ? null : attachment.Headers.FirstOrDefault(i => i.Field.ToLower() == "content-transfer-encoding");
            var encoding = header == null ? "" : header.Value;

            // Reads the disposition's "name" parameter. It is one of the fallbacks for the file
            // name below.
            var param = attachment.ContentDisposition == null ? null : attachment.ContentDisposition.Parameters.FirstOrDefault(i => i.Name.ToLowerInvariant() == "name");
            var parameterName = param == null ? "" : param.Value;

            // An inline part with no Content-Id cannot be referenced from the HTML, so it is
            // reported as an attachment instead.
            if (disposition == "inline" && string.IsNullOrWhiteSpace(attachment.ContentId))
                disposition = "attachment";

            // With no disposition header, the Content-Id decides: with one the part is treated as
            // inline, without one as an attachment.
            if (string.IsNullOrEmpty(disposition))
            {
                if (!string.IsNullOrWhiteSpace(attachment.ContentId))
                    disposition = "inline";
                else
                    disposition = "attachment";

            }

            // Unnamed parts that have a Content-Id take it as their name, so inline images keep
            // their cid as the file name.
            if (string.IsNullOrEmpty(filename) && !string.IsNullOrWhiteSpace(attachment.ContentId))
                filename = attachment.ContentId;

            // Determine actual filename - there can be attachments with no filename set
            string safeFilename = new string[] { filename, parameterName, mime_name }.FirstOrDefault((x) =>{ return !string.IsNullOrEmpty(x); });

            // Runs only when the disposition file name, the "name" parameter and the content-type
            // name are all empty.
            if (string.IsNullOrEmpty(safeFilename))
            {
                // plain filename
                safeFilename = "unknown.";

                switch (mime_type)
                {
                    // An encapsulated email is named from its subject when it has one, and
                    // otherwise gets "unknown.somail".
                    case ("message"):
                        if (mime_subtype == "rfc822" && attachment is MessagePart)
                        {
                            var msgAttach = (MessagePart)attachment;

                            if (string.IsNullOrWhiteSpace(msgAttach.Message.Subject))
                            {
                                safeFilename += "somail";
                            }
                            else
                            {
                                string attachmentSubject = msgAttach.Message.Subject == "" ? "" : msgAttach.Message.Subject;

                                if (!string.IsNullOrEmpty(attachmentSubject))
                                {

                                    // Keeps only letters, digits, comma, hyphen, underscore,
                                    // parentheses, space and dot. Everything else is dropped.
                                    Regex rgx = new Regex("[^a-zA-Z0-9,\\-_() \\.]");
                                    safeFilename = rgx.Replace(attachmentSubject, "");

                                    // Keeps the name at 251 characters before ".somail" is added,
                                    // so the full name stays within 258 characters.
                                    if (safeFilename.Length > 251)
                                        safeFilename = safeFilename.Substring(0, 251);
                                    safeFilename = safeFilename + ".somail";
                                }
                            }
                        }
                        else
                        {
                            safeFilename += "bin";

                        }
                        break;
                    case ("text"):
                        safeFilename += "txt";
                        break;
                    // "html" is tested against the media type, not the subtype, so a text/html
                    // part takes the "text" branch and ends in ".txt".
                    case ("html"):
                        safeFilename += "html";
                        break;
                    case ("application"):
                        if (mime_subtype == "msword")
                            safeFilename += "doc";
                        else
                            safeFilename += "bin";

                        break;
                    default:
                        safeFilename += "bin";
                        break;
                }
            }

            // attachment names read into C# via mime kit are encoded differently depending on the content-transfer-encoding. 
            // strip the angle brackets some names come with, they upset the rest of our code.
            safeFilename = safeFilename.Replace("<", "").Replace(">", "");

            // If the filename has no .ext, let's addd the one we figured out above ^^
            if (safeFilename.IndexOf('.') == -1)
                safeFilename = safeFilename + "." + mime_subtype.Trim();


            // The file name is passed as both the content-type and the file-name argument, and the
            // full type string goes in as the MIME type.
            return new MailAttachmentSummary(contentId, safeFilename, safeFilename, disposition, content_type, size, encoding);
        }


        /// <summary>
        /// Get a Mime email object from the MailData
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static MimeMessage GetSMTPMailObject(MailItem email)
        {
            // Expects Envelope, Envelope.From, the To, Cc, Bcc and Attachments arrays, and
            // HTMLBody to be non-null.
            MimeMessage result = new MimeMessage();
            result.From.Add(new MailboxAddress(email.Envelope.From.Name, email.Envelope.From.Address));

            if (email.Envelope.To.Length > 0)
                foreach (MailAddress addr in email.Envelope.To)
                    result.To.Add(new MailboxAddress(addr.Name, addr.Address));

            if (email.Cc.Length > 0)
                foreach (MailAddress addr in email.Cc)
                    result.Cc.Add(new MailboxAddress(addr.Name, addr.Address));

            if (email.Bcc.Length > 0)
                foreach (MailAddress addr in email.Bcc)
                    result.Bcc.Add(new MailboxAddress(addr.Name, addr.Address));

            result.Subject = email.Envelope.Subject != null ? email.Envelope.Subject : string.Empty;

            //if user added a message-id, convert it to a messageId, which appears to actually change the message-id, 
            // whereas adding a "Message-Id" header appears to add a second message-id
            if (!string.IsNullOrEmpty(email.Envelope.MessageId))
            {
                // Angle brackets are removed because MimeKit's MessageId setter takes the bare id
                // and adds its own brackets.
                result.MessageId = email.Envelope.MessageId.TrimStart(new Char[] { '<' }).TrimEnd(new Char[] { '>' });
            }

            //set priority
            if (email.Priority == EMailPriority.Low || email.Priority == EMailPriority.Lowest)
                result.Priority = MimeKit.MessagePriority.NonUrgent;
            else if (email.Priority == EMailPriority.High || email.Priority == EMailPriority.Highest)
                result.Priority = MimeKit.MessagePriority.Urgent;
            else if (email.Priority == EMailPriority.Normal)
                result.Priority = MimeKit.MessagePriority.Normal;

            //Set Message body
            MultipartAlternative alternative = new MultipartAlternative();
            // Holds the inline images. It only goes into the message when at least one image was
            // added.
            MultipartRelated related = new MultipartRelated();

            // Collects the regular attachments. They are moved into a fresh mixed multipart at the
            // end, with the alternative body as its first child.
            Multipart mixed = new Multipart("mixed");

            string html = email.HTMLBody;

            // convert embedded distributed images to MimeKit attachments
            int idxImage = 0;

            // HtmlAgilityPack's LoadHtml throws on a null string, so HTMLBody must be non-null
            // even when no HTML is sent.
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(email.HTMLBody);

            var imgList = doc.DocumentNode.Descendants("img");
            foreach (var imageNode in imgList)
            {
                // Set unique local part, per RFC 2392
                idxImage += 1;

                // An img element with no src attribute is passed an empty source. Only
                // data:image/...;base64 sources get changed.
                html = ConvertImage(imageNode.GetAttributeValue("src", string.Empty), idxImage, related, html);
            }


            //attach attachments
            if (email.Attachments.Length > 0)
            {
                foreach (MailAttachment attach in email.Attachments)  
                {

                    // Inline attachments are skipped unless the old inbox toggle is on. Skipped
                    // ones are neither embedded nor attached.
                    if (FeatureToggle.IsOn<OldInbox>() || attach.Disposition != "inline")
                    {    
                        if (attach.Stream != null)
                        {
                            // Path.GetExtension throws if the file name contains invalid path
                            // characters.
                            string extension = Path.GetExtension(attach.Filename).ToLowerInvariant();

                            //is this an inline image?
                            if (!String.IsNullOrEmpty(email.HTMLBody) && attach.Id.Length > 3 &&
                                (email.HTMLBody.IndexOf("cid:" + Encoding.UrlEncode(attach.Id)) != -1 ||
                                email.HTMLBody.IndexOf("cid:" + attach.Id) != -1))
                            {
                                //build a new cid, add the attachment as an embedded image with the cid reference, then swith the cid reference in the HTML
                                string cid = GetCID(attach.Filename);

                                // Both the raw and the URL-encoded cid forms in the HTML are
                                // rewritten, but only where a closing quote follows the id.
                                html = html.Replace("cid:" + attach.Id + "\"", "cid:" + cid + "\"");
                                html = html.Replace("cid:" + Encoding.UrlEncode(attach.Id) + "\"", "cid:" + cid + "\"");

                                // Any failure here drops the image quietly. The cid in the HTML
                                // has already been rewritten, so it then points to nothing.
                                try
                                {

                                //Proper Content-type required to avoid multiple "Untitled attachment" instances in mail reader.
                                var m =  MimeDetect.MimeTypeFrom(attach.Stream.ToByteArray(), "image/jpeg");

                                // ToByteArray reads the stream to its end, so the position is
                                // reset before MimeKit reads the content.
                                attach.Stream.Position = 0;
                                //Create the inline attachment and add it to the mail body
                                MimePart inlineAttachment = new MimePart(m)
                                {
                                    Content = new MimeContent(attach.Stream, ContentEncoding.Default),
                                    ContentDisposition = new ContentDisposition(ContentDisposition.Inline),
                                    ContentTransferEncoding = ContentEncoding.Base64,
                                    FileName = cid,
                                    ContentId = cid

                                };
     

                                    related.Add(inlineAttachment);
                                }
                                catch (Exception)
                                {
                                    // ignore this attachment
                                }

                                // Inline images are never attached a second time as regular
                                // attachments.
                                continue;

                            }


                            // Saved email files are attached as message/rfc822 without sniffing
                            // their type.
                            if (extension == ".somail" || extension == ".eml")

                            {

                                MimePart smPart = new MimePart("message/rfc822");

                                smPart.Content = new MimeContent(attach.Stream, ContentEncoding.Default);

                                smPart.FileName = attach.Filename;

                                smPart.ContentType.Name = attach.Description;
                                smPart.ContentTransferEncoding = ContentEncoding.Default;
                                smPart.Headers.Add(HeaderId.Subject, attach.Filename);
                                mixed.Add(smPart);

                            }
                            else
                            {
                                string m = MimeDetect.MimeTypeFrom(attach.Stream.ToByteArray(), "application/octet-stream");

                                attach.Stream.Position = 0;

                                //Create the attachment and add it to the mail body
                                var mimeAttachment = new MimePart(m)
                                {
                                    Content = new MimeContent(attach.Stream, ContentEncoding.Default),
                                    FileName = attach.Filename,
                                    ContentTransferEncoding = ContentEncoding.Base64
                                };

                                mimeAttachment.Headers.Add(HeaderId.Subject, attach.Filename);

                                mixed.Add(mimeAttachment);
                            }



                        }
                        else
                        {
                            // A non-inline attachment with no stream stops the whole message
                            // build.
                            throw new SoException("No data stream for attachment", null);
                        }
                    }
                }
            }

            //Create the plain content
            if (!string.IsNullOrEmpty(email.PlainBody))
            {
                TextPart plainTextPart = new TextPart("plain")
                {
                    Text = email.PlainBody,
                    ContentTransferEncoding = ContentEncoding.QuotedPrintable
                };

                alternative.Add(plainTextPart);
            }

            //Create the HTML content
            if (!string.IsNullOrEmpty(html))
            {
                TextPart htmlTextPart = new TextPart("html")
                {
                    Text = html,
                    ContentTransferEncoding = ContentEncoding.QuotedPrintable
                };

                // With embedded images, the HTML part becomes the root of multipart/related so the
                // cid references resolve within the same part.
                if (related.Count > 0)
                {
                    related.Root = htmlTextPart;
                    alternative.Add(related);
                }
                else
                    alternative.Add(htmlTextPart);

            }

            //add headers
            if (email.Headers != null)
            {
                foreach (var header in email.Headers)
                {
                    // A header key may carry several values, and each one is added as its own
                    // header line.
                    foreach (string val in header.Value)
                        result.Headers.Add(header.Key, val);
                }
            }
            //check if there's attachments, if so create compund Multipart other wise assign alternative body to message body
            if (mixed.Count > 0)
            {
                Multipart body = new Multipart("mixed");
                body.Add(alternative);

                foreach (MimeEntity attach in mixed)
                    body.Add(attach);

                result.Body = body;

            }
            else
                result.Body = alternative;



            return result;
        }

        /// <summary>
        /// Embed an inline image as an attachment
        /// </summary>
        /// <param name="imageTag"></param>
        /// <param name="imageNum"></param>
        /// <param name="related"></param>
        /// <param name="htmlBody"></param>
        /// <returns></returns>
        static private string ConvertImage(string imageTag, int imageNum, MultipartRelated related, string htmlBody)
        {
            // Extract the image type
            string tagContentType = "data:image/";

            // Only data URIs are handled here. Ordinary URLs leave the HTML unchanged.
            int idxType = imageTag.IndexOf(tagContentType);

            if (idxType < 0)
            {
                // error condition - can't find image type
                return htmlBody;
            }

            // Takes the text between "data:image/" and the first ";". For example,
            // "data:image/png;base64,..." gives "png". This throws if there is no ";".
            var contentType = imageTag.Substring(idxType + tagContentType.Length, imageTag.IndexOf(';', idxType) - idxType - tagContentType.Length);

            tagContentType = ";base64,";
            idxType = imageTag.IndexOf(tagContentType, idxType);
            if (idxType < 0)
            {
                // error condition - can't find base-64 part
                return htmlBody;
            }

            // Sub-string the Base-64 encoded bytes
            int start = idxType + tagContentType.Length;
            int end = imageTag.Length;

            if (start < 0 || end < 0)
                return htmlBody;

            var base64 = imageTag.Substring(start, end - start);

            // Decode Base-64
            byte[] data = Convert.FromBase64String(base64);

            // The cid is built from a name like "image2.png" plus random parts, so repeated images
            // still get distinct ids.
            string cid = GetCID(string.Concat("image", imageNum, ".", contentType));

            // Set the stream position and load the image
            MemoryStream mStream = new MemoryStream(data);
            mStream.Position = 0;

            // The type is sniffed from the bytes, with image/jpeg as the fallback, rather than
            // taken from the data URI.
            var mimeType = MimeDetect.MimeTypeFrom(data, "image/jpeg");
            //Create the inline attachment and add it to the mail body
            var inlineAttachment = new MimePart(mimeType)
            {
                Content = new MimeContent(mStream, ContentEncoding.Default),
                ContentDisposition = new ContentDisposition(ContentDisposition.Inline),
                ContentTransferEncoding = ContentEncoding.Base64,
                FileName = cid,
                ContentId = cid

            };

            // Add the attachment
            related.Add(inlineAttachment);

            // Update the Src with the CID
            htmlBody = htmlBody.Replace(imageTag, "cid:" + cid);

            return htmlBody;
        }

        public static string GetCID(string filename)
        {
            string cid = string.Empty;
            if (!String.IsNullOrEmpty(filename))
            {
                // Keeps only letters, digits and dots in the cid's local part, so the name
                // survives use in a Content-Id.
                Regex rgx = new Regex("[^a-zA-Z0-9\\.]");
                cid = rgx.Replace(filename, "");
            }

            // TSRandom seeds each thread's generator once, so calls close together still give
            // different numbers.
            TSRandom r = new TSRandom();

            // Falls back to an eight-digit random number, for example "00042137", when the name
            // has no usable characters.
            if (string.IsNullOrEmpty(cid))
                cid = r.Next(99999999).ToString("00000000");

            cid = cid + "@" + r.Next(99999999).ToString("00000000") + "." + r.Next(99999999).ToString("00000000");

            return cid;
        }


    }

    /// <summary>
    /// A plain value holder describing one attachment of a received message.
    /// </summary>
    public class MailAttachmentSummary
    {
        string contentType;
        string disposition;
        string encoding;
        string filename;

        //the Id of the Attachment, most likely a GUID
        string id;
        string mimeType;

        //size if the Attachment
        int size;

        /// <summary>
        /// The parameter order differs from the property names. Callers pass the file name second
        /// and the full type as the MIME type.
        /// </summary>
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

        public string ContentType
        {
            get { return contentType; }
            set { contentType = value; }
        }

        public string Disposition
        {
            get { return disposition; }
            set { disposition = value; }
        }
        public string Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }

        public string Filename
        {
            get { return filename; }
            set { filename = value; }

        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }

        public int Size
        {
            get { return size; }
            set { size = value; }
        }


    }
}
