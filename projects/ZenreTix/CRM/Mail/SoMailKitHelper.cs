/*
 * Converts between MimeKit/MailKit message objects and the CRM mail types, and rewrites .eml
 * streams. Parsing helpers load a MimeMessage from a seekable stream and then rewind it, so the
 * next helper can read the same stream again. Attachment extraction sends each candidate part
 * through GetMessageAttachment, which copies the part's content into its own MemoryStream.
 * CreateStreamForEmptyMail and SetEmlValuesFromEmlFileStream both build a fresh multipart/mixed
 * message: one multipart/alternative HTML part, followed by any attachments.
 * ParseInlineImagesInStream chains these steps: load into a MailItem, inline the referenced images
 * as base64 data URIs, rebuild the MIME message and rewrite it as a new eml stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using MailKit;
using MimeKit;
using ZenreTix.CRM.Mail.Implementation;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using MailKit.Net.Imap;
using MailKit.Net.Pop3;
using MailKit.Search;
using MailKit.Security;
using MimeKit.Cryptography;
using MimeKit.Utils;
using MimeKit.Tnef;
using ZenreTix.Security.Util;

namespace ZenreTix.CRM.Mail {
    public static class SoMailKitHelper {
        /// <summary>
        /// Re-parses each MimeKit address from its string form into a System.Net.Mail address,
        /// keeping the order. If MailAddress cannot parse one entry, it throws a FormatException
        /// and no array is returned.
        /// </summary>
        public static MailAddress[] GetAddressRecipients(InternetAddressList addresses) {
            List<MailAddress> addrList = new List<MailAddress>();
            foreach (InternetAddress address in addresses) {
                addrList.Add(new MailAddress(address.ToString()));
            }
            return addrList.ToArray();
        }

        /// <summary>
        /// Converts the string representation of an email priority to the corresponding enumeration member.
        /// </summary>
        /// <param name="priority">The string representation of the email priority. Higher priorities have a lower integer value.
        /// E.g. EMailPriority.Highest equals to "1".</param>
        /// <returns>SoEMail priority type.</returns>
        public static EMailPriority GetPriority(string priority)
        {
            // TryParse writes 0 into intPriority when it fails, so the default 3 must be set again
            // afterwards. Null, empty or non-numeric input therefore gives priority 3. A numeric
            // string such as "1" is cast directly, so any integer becomes an enum value.
            int intPriority = 3;
            if (!int.TryParse(priority, out intPriority))
                intPriority = 3;
            return (EMailPriority)intPriority;
        }
        
        /// <summary>
        /// Method to convert MailKit flags to SoflagValues
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static EMailFlags GetFlagValues(MessageFlags flags) {
            // Each of the six MailKit flags is tested on its own, so any combination carries over.
            // Bits outside these six are not mapped.
            EMailFlags value = EMailFlags.None;
            if ((flags & MessageFlags.Deleted) == MessageFlags.Deleted)
                value |= EMailFlags.Deleted;
            if ((flags & MessageFlags.Seen) == MessageFlags.Seen)
                value |= EMailFlags.Seen;
            if ((flags & MessageFlags.Answered) == MessageFlags.Answered)
                value |= EMailFlags.Answered;
            if ((flags & MessageFlags.Flagged) == MessageFlags.Flagged)
                value |= EMailFlags.Flagged;
            if ((flags & MessageFlags.Draft) == MessageFlags.Draft)
                value |= EMailFlags.Draft;
            if ((flags & MessageFlags.Recent) == MessageFlags.Recent)
                value |= EMailFlags.Recent;
            return value;
        }

        /// <summary>
        /// Method to convert SoflagValues to MailKit flags
        /// </summary>
        /// <param name="soFlags"></param>
        /// <returns></returns>
        public static MessageFlags GetFlagValues(EMailFlags soFlags) {
            // This is the reverse of the overload above and covers the same six flags. Other
            // EMailFlags bits produce no MailKit flag.
            MessageFlags value = MessageFlags.None;
            if ((soFlags & EMailFlags.Answered) == EMailFlags.Answered)
                value |= MessageFlags.Answered;
            if ((soFlags & EMailFlags.Flagged) == EMailFlags.Flagged)
                value |= MessageFlags.Flagged;
            if ((soFlags & EMailFlags.Deleted) == EMailFlags.Deleted)
                value |= MessageFlags.Deleted;
            if ((soFlags & EMailFlags.Draft) == EMailFlags.Draft)
                value |= MessageFlags.Draft;
            if ((soFlags & EMailFlags.Recent) == EMailFlags.Recent)
                value |= MessageFlags.Recent;
            if ((soFlags & EMailFlags.Seen) == EMailFlags.Seen)
                value |= MessageFlags.Seen;
            return value;
        }

        public static string GetCID(string filename) {
            return MimeKitHelper.GetCID(filename);
        }
            
        /// <summary>
        /// CreateMailboxAddress takes an address string and splits it into a name and a 
        /// MailboxAddress address part.
        /// </summary>
        public static MailboxAddress CreateMailboxAddress(string address) {        
            // Both parts stay empty unless the angle-bracket form is complete. A '<' with no '>'
            // at least two characters after it, or empty brackets, yields a MailboxAddress with an
            // empty name and an empty address.
            string emailAddress = string.Empty;
            string displayName = string.Empty;

            int startEmail = address.IndexOf('<');

            if (startEmail != -1) {
                int endEmail = address.IndexOf('>');
                if (endEmail != -1 && startEmail < endEmail - 1) {
                    // Everything inside the brackets, trimmed, becomes the address, and everything
                    // before '<', trimmed, becomes the display name. Text after '>' is dropped.
                    emailAddress = address.Substring(startEmail + 1, endEmail - startEmail - 1).Trim();
                    displayName = address.Substring(0, startEmail).Trim();
                }
            }
            else {
                // Without '<', the whole string, untrimmed, is the address and the name stays
                // empty.
                emailAddress = address;
            }
            return new MailboxAddress(displayName, emailAddress);
        }
        

        public static List<MailAttachment> GetMessageAttachments(ImapClient imap, IMessageSummary ms, string folder) {
            List<MailAttachment> attachments = new List<MailAttachment>();
            // index advances for every body part, attachment or not, so each attachment is
            // numbered by its part's position in the summary's BodyParts.
            int index = 0;

            // A part can only be judged a valid attachment after it is fetched, so parts that are
            // not attachments are downloaded too. Every attachment found here includes its content
            // stream.
            foreach (var part in ms.BodyParts) {

                // The folder is looked up and the part fetched from the server once per body part.
                // The fetched part may be a MimePart or a MessagePart.
                var attachment = imap.GetFolder(folder).GetBodyPart(ms.UniqueId, part);
                if (MimeKitHelper.IsValidAttachment(attachment)) {
                    attachments.Add(GetMessageAttachment(attachment, index, true));
                }
                index++;
            }
            return attachments;
        }

        public static List<MailAttachment> GetMessageAttachments(MimeMessage msg, bool includeStreams = true) {
            List<MailAttachment> attachments = new List<MailAttachment>();
            // Unlike the IMAP overload, index only advances when an attachment is added. One TNEF
            // part can add several, so indexes here are running attachment numbers, not part
            // positions.
            int index = 0;

            foreach (var part in msg.BodyParts) {
                if (MimeKitHelper.IsValidAttachment(part)) {
                    // The TNEF part is replaced by the attachments packed inside it, and continue
                    // keeps the container itself out of the list.
                    if (part is TnefPart tnefPart) {
                        try {
                            foreach (var attachment in tnefPart.ExtractAttachments()) {
                                attachments.Add(GetMessageAttachment(attachment,index++, includeStreams));
                            }
                            continue;
                        }
                        catch (Exception ex) {
                            // When extraction fails, a warning is logged and control falls
                            // through, adding the TNEF part as one ordinary attachment.
                            // Attachments extracted before the failure stay in the list, and their
                            // indexes are already used.
                            SoLogger.LogWarning<SoMailKitIncomingMail>(ex, "GetMessageAttachments");
                        }
                    }
                    attachments.Add(GetMessageAttachment(part, index++, includeStreams));
                }
            }


            return attachments;
        }

        /// <summary>
        /// Reads a stream and returns a Pair of the HTML body and a list of MailAttachment.
        /// </summary>
        /// <param name="somailFileStream">A stream with an .eml file</param>
        /// <returns>Pair with the body, a list of files</returns>
        public static Pair<string, List<MailAttachment>> GetBodyAndAttachmentsFromStream(Stream somailFileStream) {
            // The parse rewinds the stream, so the caller can still read it afterwards.
            MimeMessage msg = GetMimeMessageFromEmlFileStream(somailFileStream);
            if (msg != null) {
                // The body is HTML, converted from plain text when the message has no HTML. It is
                // paired with every attachment, each with its decoded content.
                return new Pair<string, List<MailAttachment>>(GetBestBodyFromMimeMessage(msg), GetMessageAttachments(msg));
            }
            return null;
        }

        /// <summary>
        /// This function reads a Eml from a stream and returns an attachment list
        /// </summary>
        /// <param name="emlFileStream">Stream of an Eml (output of SoCreateEmptyMailFile)</param>
        /// <returns></returns>
        public static List<Attachment> GetMessageAttachmentsFromEmlStream(Stream emlFileStream) {
            MimeMessage msg = GetMimeMessageFromEmlFileStream(emlFileStream);
            List<MailAttachment> mailAttachmentList = GetMessageAttachments(msg);

            List<Attachment> attachmentlist = new List<Attachment>();

            foreach (MailAttachment mailmegAttList in mailAttachmentList) {
                // Each System.Net.Mail Attachment wraps the MemoryStream that GetMessageAttachment
                // filled. The attachment's file name becomes its name.
                attachmentlist.Add(new Attachment(mailmegAttList.Stream, mailmegAttList.Filename));
            }

            return attachmentlist;
        }

        /// <summary>
        /// This function builds an mime multipart (as a stream) to be used as a replacement for the somailFile.
        /// </summary>
        /// <param name="htmlBodystream">A stream to the htmlbody, when the stream is empty (length==0) the default html will be used.
        /// Encoding should be Encoding.UTF8.</param>
        /// <returns>A stream to write the email. Caller is responsible for deleting the stream.</returns>
        public static Stream CreateStreamForEmptyMail(Stream htmlBodystream = null) {
            MimeMessage message = new MimeMessage();
            message.Priority = MessagePriority.Normal;

            MultipartAlternative htmlEmail = null;
            
            // Null selects the built-in empty XHTML document. A stream that reads as empty text
            // also ends with that document, because CreateMimeMessageDefaultHtmlBody treats an
            // empty string like null.
            if (htmlBodystream == null) //create default message with hardcoded default text. 
                htmlEmail = CreateMimeMessageDefaultHtmlBody();
            else { //create a default message based on the text inside the htmlBodystream stream.
                // Disposing the StreamReader also closes htmlBodystream, so the caller cannot use
                // it afterwards. Reading starts at the stream's current position.
                using (var sr = new StreamReader(htmlBodystream)) {
                    htmlEmail = CreateMimeMessageDefaultHtmlBody(sr.ReadToEnd());
                }
            }

            // This layout, a multipart/mixed holding one multipart/alternative with the HTML part,
            // matches what SetEmlValuesFromEmlFileStream builds.
            var bodyParts = new Multipart("mixed") {
                htmlEmail
            };
            message.Body = bodyParts;

            // WriteTo leaves the stream positioned after the written message, so a reader must
            // seek back to 0 first.
            Stream stream = new MemoryStream();
            message.WriteTo(stream);
            
            return stream;
        }

        private static MultipartAlternative CreateMimeMessageDefaultHtmlBody(string htmlBody = null) {
            MultipartAlternative htmlEmail = new MultipartAlternative();
            TextPart htmlBodyPart = new TextPart("html");

            // Null and empty both select the fixed empty XHTML document. Any other text is used
            // exactly as given.
            if (htmlBody.IsNullOrEmpty()) {
                htmlBodyPart.Text = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/" +
                                    "DTD/xhtml1-strict.dtd\"><html><head></head><body></body></html>";
             }
            else {
                htmlBodyPart.Text = htmlBody;
            }
            // Quoted-printable keeps the serialized HTML in short ASCII lines while most of the
            // text stays readable.
            htmlBodyPart.ContentTransferEncoding = ContentEncoding.QuotedPrintable;
            htmlEmail.Add(htmlBodyPart);
            return htmlEmail;
        }

        /// <summary>
        /// Requires a seekable stream. The parser reads from the current position, and Position is
        /// reset to 0 afterwards; a non-seekable stream throws at that reset.
        /// </summary>
        private static MimeMessage GetMimeMessageFromEmlFileStream(Stream fileStream) {
            MimeParser parser = new MimeParser(fileStream);
            MimeMessage msg = parser.ParseMessage();
            fileStream.Position = 0;
            return msg;
        }

        public static string GetHtmlBodyFromEmlFileStream(Stream fileStream) {
            return GetBestBodyFromMimeMessage(GetMimeMessageFromEmlFileStream(fileStream));
        }
        
        /// <summary>
        /// The HTML body is preferred. When only a plain-text body exists, it is converted to HTML.
        /// When both are missing or empty, the HtmlBody value itself (null or empty) is returned.
        /// </summary>
        private static string GetBestBodyFromMimeMessage(MimeMessage message) {
            if (string.IsNullOrEmpty(message.HtmlBody) && !string.IsNullOrEmpty(message.TextBody)) {
                return HtmlHelper.GetHTMLBodyFromPlainText(message.TextBody);
            }
            return message.HtmlBody;
        }


        /// <summary>
        /// Builds a new message rather than editing the parsed one, so only the HTML body, the
        /// attachments and a given subject reach the output. The input's sender, recipients and
        /// subject are not copied, so an empty subject argument leaves the result without a
        /// subject.
        /// </summary>
        public static Stream SetEmlValuesFromEmlFileStream(Stream fileStream, string subject = "", string htmlBody = "", Tuple<string, byte[]>[] crmAttachments = null) {
            //get the values from the stream input
            var msg = GetMimeMessageFromEmlFileStream(fileStream);

            //apply the data in outlooks eml
            var message = new MimeMessage();
            var bodyParts = new Multipart("mixed");

            // An empty htmlBody falls back to the built-in empty XHTML document, so the input's
            // own body is never kept.
            MultipartAlternative htmlPart = CreateMimeMessageDefaultHtmlBody(htmlBody);
            bodyParts.Add(htmlPart);

            if (!subject.IsNullOrEmpty()) { //if theres a subject entered overwrite the eml subject
                message.Subject = subject;
            }
            
            //when theres no crm provided attachments use the ones in the eml
            if (crmAttachments==null) {
                // A null crmAttachments means the input's attachment entities are re-added to the
                // new body. An empty array counts as provided, so the result then has no
                // attachments at all.
                foreach (var attachment in msg.Attachments) { //re-add the attachments to the body
                    bodyParts.Add(attachment);
                }
            }


            if (crmAttachments!=null) {
                foreach (var att in crmAttachments) {
                    // The MIME type comes from the file name's extension via MimeTypes. The byte
                    // array is wrapped in a MemoryStream without being copied.
                    var newAtt = new MimePart(MimeTypes.GetMimeType(att.Item1)) {
                        FileName = att.Item1,
                        Content = new MimeContent(new MemoryStream(att.Item2), ContentEncoding.Default),
                        ContentTransferEncoding = ContentEncoding.EightBit
                    };
                    newAtt.IsAttachment = true;

                    //prepare prevents the attachment string size from being too long, 78 is OUTLOOK_MIME_LINE_WIDTH
                    //https://github.com/jstedfast/MimeKit/blob/f82f759ef61997f1ab66d287b09f472dfb74bded/MimeKit/MimeEntity.cs#L353
                    newAtt.Prepare(EncodingConstraint.SevenBit, 78); 
                    
                    bodyParts.Add(newAtt);    
                }
            }


            //put everything together
            message.Body = bodyParts;
            
            Stream outputStream = new MemoryStream();
            message.WriteTo(outputStream);
            // The stream is rewound to 0 so the caller can read the new eml straight away.
            outputStream.Position = 0;
            return outputStream;
        }

        /// <summary>
        /// Precondition: attachment must be a MessagePart or a MimePart. Any other entity type
        /// makes the cast below throw InvalidCastException. A null input returns null.
        /// </summary>
        public static MailAttachment GetMessageAttachment(MimeEntity attachment, int idxPart, bool includeStream = true) {
            
            if (attachment == null)
                return null;

            // The summary, built from the headers and idxPart, supplies the Id, content type, file
            // name, disposition, MIME type and encoding. Only Size may be replaced further down.
            var summary = MimeKitHelper.GetMessageAttachmentSummary(attachment, idxPart);
            MailAttachment att = new MailAttachment(summary.Id, summary.ContentType, summary.Filename,
                        summary.Disposition, summary.MimeType, summary.Size, summary.Encoding);
            
            // A stream is attached even when includeStream is false; in that case it stays empty.
            att.Stream = new MemoryStream();

            //Microsoft Mail Attachment Type uids (label 2054 in contentType) are of type MessagePart, in this case the MimeMessage is stored blank.
            if (attachment is MessagePart) {
                MessagePart mtype = (MessagePart)attachment;
                // An embedded message is written out in full MIME form, with its headers and every
                // nested part, rather than being decoded.
                if (includeStream && mtype.Message != null) {
                    mtype.Message.WriteTo(att.Stream); //this includes all parts of this message - recursive!                    
                }
            } else {
                //a normal attachment has a stream content in att.Content
                MimePart mptype = (MimePart)attachment;
                // Ordinary parts are decoded from their transfer encoding, so the stream holds the
                // plain file bytes, such as the binary of a base64-encoded image.
                if (includeStream && mptype.Content != null)
                    mptype.Content.DecodeTo(att.Stream);
            }
            //if content is included (requested) use the size of the content, else use the preset header file size value
            att.Size = includeStream ? System.Convert.ToInt32(att.Stream.Length) : summary.Size;
            // Rewinding lets consumers such as a System.Net.Mail Attachment read the content from
            // its start.
            att.Stream.Position = 0;


            return att;
        }
        
        /// <summary>
        /// Returns only the segment after the last delimiter; for example, "INBOX/Archive" with '/'
        /// gives "Archive". A name without the delimiter returns null, not the name itself.
        /// </summary>
        public static string GetFolderPath(string fullName, char delimiter) {
            int idx = fullName.LastIndexOf(delimiter);
            if (idx >= 0)
                return fullName.Substring(idx + 1);
            return null;
        }

        /// <summary>
        /// Only NonUrgent and Urgent change the result, to Low and High. Every other value maps to
        /// Normal.
        /// </summary>
        public static EMailPriority GetPriority(MessagePriority priority) {
            EMailPriority value = EMailPriority.Normal;
            if (priority == MessagePriority.NonUrgent)
                value = EMailPriority.Low;
            else if (priority == MessagePriority.Urgent)
                value = EMailPriority.High;

            return value;
        }
        
        /// <summary>
        /// With time zones disabled, the instant is expressed in the server's local zone and marked
        /// Local. Otherwise it goes to UTC, then to the configured base time zone.
        /// </summary>
        static DateTime ConvertFromDateTimeOffset(DateTimeOffset dateTime) {
            if (!TimeConverter.IsTimezoneEnabled) {
                return DateTime.SpecifyKind(dateTime.ToLocalTime().DateTime, DateTimeKind.Local);
            }

            DateTime tzUtcDateTime = dateTime.ToUniversalTime().DateTime;
            DateTime localDateTime = TimeConverter.ConvertFromUTC(tzUtcDateTime, TimeConverter.BaseTimeZoneData.TZLocationID);
            //Return as unspecified, since we don't want the dto to compensate.
            return DateTime.SpecifyKind(localDateTime, DateTimeKind.Unspecified);
        }

        public static MailItem GetSOEMailObjectFromStream(Stream inputStream) {
            return GetSOEMailObject(MimeKit.MimeMessage.Load(inputStream));
        }

        public static MailItem GetSOEMailObject(MimeMessage item) {
            MailItem soMail = new MailItem();

            //Envelope
            soMail.Envelope.MessageId = item.MessageId;
            soMail.Envelope.Subject = item.Subject;
            // The From list is converted through its combined string form, so that string must be
            // one address MailAddress accepts. Otherwise the constructor throws and no MailItem is
            // returned.
            soMail.Envelope.From = new MailAddress(item.From.ToString());
            soMail.Envelope.Sent = ConvertFromDateTimeOffset(item.Date);

            // To, Cc and Bcc are each converted one address at a time, in order. A single address
            // MailAddress cannot parse throws out of this method, unlike the attachment errors
            // below.
            List<MailAddress> sendtoAddresses = new List<MailAddress>();
            foreach (InternetAddress address in item.To) {
                sendtoAddresses.Add(new MailAddress(address.ToString()));
            }
            soMail.Envelope.To = sendtoAddresses.ToArray();

            List<MailAddress> ccAddresses = new List<MailAddress>();
            foreach (InternetAddress address in item.Cc) {
                ccAddresses.Add(new MailAddress(address.ToString()));
            }
            soMail.Cc = ccAddresses.ToArray();

            List<MailAddress> bccAddresses = new List<MailAddress>();
            foreach (InternetAddress address in item.Bcc) {
                bccAddresses.Add(new MailAddress(address.ToString()));
            }
            soMail.Bcc = bccAddresses.ToArray();

            soMail.PlainBody = item.TextBody;
            soMail.HTMLBody = item.HtmlBody;
            soMail.Envelope.Priority = GetPriority(item.Priority);
            List<MailAttachment> attList = new List<MailAttachment>();

            if (item.BodyParts != null) {
                // index advances for every body part, including skipped and failing ones, so it
                // stays equal to the part's position.
                int index = 0;
                foreach (MimeEntity mimeEntity in item.BodyParts) {
                    // An exception from one part is swallowed. That part is simply missing from
                    // Attachments, and the remaining parts are still read.
                    try {
                        if (MimeKitHelper.IsValidAttachment(mimeEntity)) {
                            attList.Add(GetMessageAttachment(mimeEntity, index, true));
                        }
                    }
                    catch { }
                    index++;
                }
            }
            soMail.Attachments = attList.ToArray();

            if (item.Headers != null) {
                //collect the extra headers
                Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>();
                // Only fields starting with "x-" in any letter case are collected. Repeated fields
                // are grouped, in header order, under the field name as written.
                foreach (Header header in item.Headers) {
                    if (header.Field.ToLowerInvariant().StartsWith("x-")) {
                        if (headers.ContainsKey(header.Field)) {
                            headers[header.Field].Add(header.Value);
                        }
                        else {
                            headers.Add(header.Field, new List<string>(new string[] { header.Value }));
                        }
                    }
                }
            }
            return soMail;
        }

        /// <summary>
        /// Searches the IMimeMessage for text/calendar data
        /// </summary>
        /// <param name="message">The IMimeMessage to search in</param>
        /// <returns></returns>
        public static string GetCalendarData(MimeMessage message) {
            CalendarMimeTypeVisitor calendarMimeType = new CalendarMimeTypeVisitor();
            // Accept runs the visitor over the message tree; its collected calendar lists are read
            // afterwards.
            message.Accept(calendarMimeType);

            if (calendarMimeType.HasCalendar) {
                // Calendar MIME parts take precedence over calendar file attachments. Only the
                // first one is returned, even when the message holds several.
                MimePart part = calendarMimeType.CalendarMimeParts.Any() ? calendarMimeType.CalendarMimeParts.First()
                    : calendarMimeType.CalendarFileAttachments.First();

                using (var memoryStream = new MemoryStream()) {
                    using (var reader = new StreamReader(memoryStream)) {
                        // The content is decoded from its transfer encoding and rewound before
                        // reading. The StreamReader honours a byte order mark and otherwise reads
                        // UTF-8.
                        part.Content.DecodeTo(memoryStream);
                        memoryStream.Position = 0;

                        return reader.ReadToEnd();
                    }
                }
            }
            // Returns an empty string, never null, when the message has no calendar data.
            return string.Empty;
        }

        /// <summary>
        /// Converts the inline-images to base64 encoded strings and removed the 
        /// attachment from the list.
        /// </summary>
        /// <param name="inputStream"></param>
        /// <returns></returns>
        public static Stream ParseInlineImagesInStream(Stream inputStream) {
            // Every attachment is loaded with its content, because inlining needs the image bytes.
            // Referenced images are then inlined and their attachments removed before the MailItem
            // is turned back into a MimeMessage.
            MailItem mailObj = GetSOEMailObjectFromStream(inputStream);

            ParseInlineImages(mailObj);

            MimeKit.MimeMessage mimeObj = MimeKitHelper.GetSMTPMailObject(mailObj);

            // The rebuilt message's best body is used only when the MailItem has no HTML; a
            // plain-text mail, for instance, has its text converted to HTML.
            string content = mailObj.HTMLBody;
            if (string.IsNullOrEmpty(content)) {
                content = GetBestBodyFromMimeMessage(mimeObj);
            }

            Stream msgStream = new MemoryStream();
            mimeObj.WriteTo(msgStream);
            msgStream.Position = 0;
            // The rebuilt message is serialized, rewound and passed on with null attachments. The
            // output therefore keeps the attachments left after inlining, under a fresh
            // multipart/mixed layout with the HTML body.
            return SetEmlValuesFromEmlFileStream(msgStream, mimeObj.Subject, content, null);
        }

        /// <summary>
        /// Converts inline images to base64. Image should be unreferenced in the attachments.
        /// </summary>
        public static void ParseInlineImages(MailItem msg) {
            if (msg == null) {
                return;
            }
            string htmlBody = msg.HTMLBody;

            if (!string.IsNullOrEmpty(htmlBody)) {
                // Group 1 captures the opening quote and group 2 the src value up to the next
                // matching quote, so both double- and single-quoted src values are found. Tags
                // match case-insensitively and may span lines.
                Regex regex =
                new Regex(
                    "<img[^>]+?src=([\"'])([^\\1>]*?)\\1[^>]*?>",
                    RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);

                // Without an attachment list nothing is inlined, but the body is still written
                // back unchanged below.
                if (msg.Attachments != null) {
                    // Matches are taken from the original body text while replacements go into
                    // htmlBody. Replacing one tag therefore does not shift the positions NextMatch
                    // continues from.
                    Match match = regex.Match(htmlBody);
                    int matchIndex = 0;

                    while (match != null && match.Success) {
                        // matchIndex is the 1-based number of the current img tag; for example, it
                        // is 2 for the second tag.
                        matchIndex = matchIndex + 1;

                        if (match.Groups != null && match.Groups.Count > 2) {
                            int serverId = msg.ServerId;
                            string id = serverId.ToString();
                            int startIndex = -1;
                            string filenameToMatch = match.Groups[2].Value;
                            // A src of "cid:xyz" is reduced to "xyz" so it can equal an
                            // attachment's Id or file name. A bare "cid:" stays as it is.
                            if (filenameToMatch.StartsWith("cid:") && filenameToMatch.Length > 4) {
                                filenameToMatch = filenameToMatch.Substring(4);
                            }
                            if (!string.IsNullOrEmpty(filenameToMatch)) {
                                // i counts the inline-disposition attachments seen so far,
                                // including the one being tested. An "objattph:" src on the n-th
                                // img tag therefore pairs with the n-th inline attachment; for
                                // example, the second tag matches when i reaches 2.
                                int i = 0;
                                foreach (MailAttachment att in msg.Attachments) {
                                    if (att.Disposition == "inline")
                                        i++;
                                    // The first attachment that matches by file name, by Id, or as
                                    // the placeholder's inline counterpart is used. The loop then
                                    // breaks, so one tag consumes at most one attachment.
                                    if (filenameToMatch == att.Filename || filenameToMatch == att.Id ||
                                        (startIndex != -1 && filenameToMatch.Length > startIndex + 1 &&
                                         filenameToMatch.Substring(startIndex + 1) == att.Filename) ||
                                        (filenameToMatch.StartsWith("objattph:") && i == matchIndex)) {
                                        bool wasObjectPlaceholder = filenameToMatch.StartsWith("objattph:");
                                        filenameToMatch = att.Id;
                                        bool mailDotnetAttachment = att.Type == "new";
                                        byte[] bufferin = att.Stream.ToByteArray();
                                        // The image is fitted within 512 by 512 pixels. Whether
                                        // the src was a placeholder is passed on to TryFitImage.
                                        byte[] bufferout = ImageUtilities.TryFitImage(bufferin, 512, 512, wasObjectPlaceholder);

                                        // For example, a 2,000-byte image that comes back as 3,000
                                        // bytes keeps its original 2,000 bytes. Equal sizes also
                                        // keep the original.
                                        if (bufferout.Length >= bufferin.Length) {
                                            //Replace the image with the original when resizing it isnt optimal (when e.g. img is emoji)
                                            bufferout = bufferin;
                                        }

                                        string base64Data = Convert.ToBase64String(bufferout);
                                        // The src attribute inside the matched tag becomes a data
                                        // URI whose media type is the attachment's Type value,
                                        // read before Type is overwritten below.
                                        string base64ReplacementString = Regex.Replace(match.Value, "(src\\s*=\\s*\"(.+?)\")",
                                            $"src=\"data:{att.Type};base64,{base64Data}\"");

                                        // string.Replace changes every identical copy of the tag,
                                        // so repeated references to the same image are all inlined
                                        // at once.
                                        htmlBody = htmlBody.Replace(match.Value, base64ReplacementString);

                                        //Flag the mailMessage
                                        att.Type = "Remove-me";
                                        // The attachment has only been marked. The filter after
                                        // the loop drops every entry whose Type is the marker, and
                                        // Type's earlier value is lost.
                                        break;
                                    }
                                }
                            }
                        }
                        match = match.NextMatch();
                    }
                    //Filter the message
                    msg.Attachments = msg.Attachments.Where(i => i.Type != "Remove-me").ToArray();
                }
                // The body is written back even when no tag was replaced.
                msg.HTMLBody = htmlBody;
            }
        }
    }
}
