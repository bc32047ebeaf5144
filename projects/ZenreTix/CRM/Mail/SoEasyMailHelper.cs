/*
 * Converts mail between the application's MailItem model and the EasyMail SMTP, Parse and IMAP4
 * object models, and wraps IMAP4 calls for bodies, attachments, flags and date-based message
 * searches. Outgoing mail goes through GetSMTPMailObject, which turns inline base64 images and
 * cid-referenced attachments into inline body parts with fresh content IDs from GetCID. Parsed or
 * SMTP messages come back through the GetSOEMailObject overloads, which rebuild envelope, bodies,
 * attachments and headers. The private address helpers at the end are shared by both directions.
 * SetLicenseKeys must run before any EasyMail object is used; the class itself keeps no state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using Quiksoft.EasyMail.IMAP4;
using Quiksoft.EasyMail.Parse;
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Mime;
using ZenreTix.Security;
using ZenreTix.Security.Util;
using ZenreTix.Util;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// A collection of helper methods organized by functional areas.
    /// </summary>
    public static class SoEasyMailHelper
    {

        #region EasyMail

        /// <summary>
        /// Set the License key on the EasyMail controls. This has to be done before the controls are used.
        /// </summary>
        public static void SetLicenseKeys()
        {
            // Each key is assigned only while it is still empty, so calling this repeatedly leaves
            // any key already set untouched.
            if (string.IsNullOrEmpty(global::Quiksoft.EasyMail.POP3.License.Key))
            {
                global::Quiksoft.EasyMail.POP3.License.Key = "<EasyMail license key>";
            }
            if (string.IsNullOrEmpty(global::Quiksoft.EasyMail.IMAP4.License.Key))
            {
                Quiksoft.EasyMail.IMAP4.License.Key = "<EasyMail license key>";
            }
            if (string.IsNullOrEmpty(Quiksoft.EasyMail.Parse.License.Key))
            {
                Quiksoft.EasyMail.Parse.License.Key = "<EasyMail license key>";
            }
            if (string.IsNullOrEmpty(Quiksoft.EasyMail.SMTP.License.Key))
            {
                Quiksoft.EasyMail.SMTP.License.Key = "<EasyMail license key>";
            }
            if (string.IsNullOrEmpty(Quiksoft.EasyMail.SSL.License.Key))
            {
                Quiksoft.EasyMail.SSL.License.Key = "<EasyMail SSL license key>";
            }
        }


        /// <summary>
        /// Get a easy mail email message object
        /// </summary>
        /// <param name="item">ZenreTix mail item</param>
        /// <returns></returns>
        public static Quiksoft.EasyMail.SMTP.EmailMessage GetSMTPMailObject(MailItem item)
        {
            // Builds the outgoing message in a fixed order: sender, recipients, subject, id,
            // priority, inline images from data URIs, attachments, body parts, then custom
            // headers. item.Envelope and the To, Cc, Bcc and Attachments arrays are read without
            // null checks, so they must be non-null (empty arrays are fine).
            Quiksoft.EasyMail.SMTP.EmailMessage smtpMail = new Quiksoft.EasyMail.SMTP.EmailMessage();
            smtpMail.CharsetEncoding = System.Text.Encoding.UTF8;

            if (!string.IsNullOrEmpty(item.Envelope.From.RawAddress))
	        {
                // From gets the name and address split by GetSMTPAddressObject, while ReplyTo
                // takes only the bare address.
                smtpMail.From = GetSMTPAddressObject(item.Envelope.From.RawAddress);
                smtpMail.ReplyTo = item.Envelope.From.Address;                 // So that the recipients can respond back to only the original sender.
            }

            // Recipients are added in array order, To first, then Cc, then Bcc, each with its
            // display name.
            if (item.Envelope.To.Length > 0)
            {
                foreach (ZenreTix.CRM.Mail.MailAddress toAddress in item.Envelope.To)
                {
                    smtpMail.Recipients.Add(toAddress.Address, toAddress.Name, Quiksoft.EasyMail.SMTP.RecipientType.To);
                }
            }

            if (item.Cc.Length > 0)
            {
                foreach (ZenreTix.CRM.Mail.MailAddress ccAddress in item.Cc)
                {
                    smtpMail.Recipients.Add(ccAddress.Address, ccAddress.Name, Quiksoft.EasyMail.SMTP.RecipientType.Cc);
                }
            }

            if (item.Bcc.Length > 0)
            {
                foreach (ZenreTix.CRM.Mail.MailAddress bccAddress in item.Bcc)
                {
                    smtpMail.Recipients.Add(bccAddress.Address, bccAddress.Name, Quiksoft.EasyMail.SMTP.RecipientType.Bcc);
                }
            }

            smtpMail.Subject = item.Envelope.Subject;

            // TrimStart and TrimEnd drop every leading '<' and trailing '>', so "<abc@host>"
            // becomes "abc@host".
            if (!string.IsNullOrEmpty(item.Envelope.MessageId))
                smtpMail.MessageID = item.Envelope.MessageId.TrimStart(global::System.Convert.ToChar("<")).TrimEnd(global::System.Convert.ToChar(">"));

            // The priority enum is passed on as its ToString text.
            smtpMail.Priority = item.Envelope.Priority.ToString();

            // htmlBody is a working copy that receives all replacements, while matches below are
            // read from the unchanged item.HTMLBody, so rewriting the copy cannot disturb the
            // match list.
            string htmlBody = item.HTMLBody;

            if (!string.IsNullOrEmpty(htmlBody))
            {
                // imageNo counts every matched img tag, including ones without a data URI, so
                // names can skip numbers: if the third tag is the first embedded image it becomes
                // "image3.png".
                int imageNo = 0;
                // Matches opening or closing img tags with any number of attributes, whose values
                // may be double-quoted, single-quoted or bare.
                Regex regImg = new Regex("</?img((\\s+\\w+(\\s*=\\s*(?:\".*?\"|'.*?'|[^'\">\\s]+))?)+\\s*|\\s*)/?>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

                foreach (Match m in regImg.Matches(item.HTMLBody))
                {
                    imageNo++;
                    string str = m.Value;
                    string imgSubType = "src=\"data:image/";
                    // Only a src attribute written as src="data:image/ with double quotes is
                    // turned into an inline part; other img tags stay as they are.
                    int iMax = str.IndexOf(imgSubType);
                    if (iMax >= 0)
                    {
                        // ext is the text between "data:image/" and the next ';', so
                        // src="data:image/png;base64,..." gives "png".
                        string ext = str.Substring(iMax + imgSubType.Length, str.IndexOf(';', iMax) - iMax - imgSubType.Length);
                        imgSubType = ";base64,";
                        iMax = str.IndexOf(imgSubType, iMax);
                        if (iMax >= 0)
                        {
                            // iMin is the first character of the base64 payload and iMax the
                            // closing double quote; the payload lies between them.
                            int iMin = iMax + imgSubType.Length;
                            iMax = str.IndexOf('"', iMin);
                            if (iMin >= 0 && iMax >= 0)
                            {
                                // Convert.FromBase64String throws FormatException on invalid
                                // base64, and nothing here catches it, so the whole conversion
                                // fails.
                                byte[] content = Convert.FromBase64String(str.Substring(iMin, iMax - iMin));
                                // GetCID turns "image2.png" into "image2.png@" followed by two
                                // random eight-digit groups, which serves as content ID and file
                                // name.
                                string cid = GetCID("image" + imageNo + "." + ext);
                                MemoryStream stream = new MemoryStream(content);
                                stream.Position = 0;
                                Quiksoft.EasyMail.SMTP.BodyPartItem image = new Quiksoft.EasyMail.SMTP.BodyPartItem(stream, cid);
                                image.Filename = cid;
                                // The MIME type is sniffed from the decoded bytes; the "\n\t"
                                // folds the header so the name parameter sits on a continuation
                                // line.
                                image.CustomHeaders.Add("Content-Type", MimeDetect.MimeTypeFrom(content, "image/jpeg") + ";\n\tname=\"" + cid + "\"");
                                image.CustomHeaders.Add("Content-Disposition", "inline");                                   // Make sure it is not an attachment
                                image.CustomHeaders.Add("Content-Location", "\"" + cid + "\"");
                                smtpMail.BodyPartItems.Add(image);
                                // The whole tag is replaced, so other attributes such as width or
                                // alt are lost, and string.Replace rewrites every identical tag in
                                // the body, not just this one.
                                htmlBody = htmlBody.Replace(m.Value, "<img src=\"cid:" + cid + "\">");                          // Do the content ID replace
                            }
                        }
                    }
                }
            }

            // Attachments take one of three paths: referenced by cid in the HTML they become
            // inline body parts, .somail or .eml files become message/rfc822 attachments, anything
            // else is a plain attachment.
            if (item.Attachments.Length > 0)
            {
                foreach (ZenreTix.CRM.Mail.MailAttachment a in item.Attachments)
                {
                    if (a.Stream != null)
                    {
                        string itemExt = Path.GetExtension(a.Filename).ToLowerInvariant();
                        // Ids of three characters or fewer are never treated as inline references;
                        // the search runs on the original HTML for both the raw and the
                        // URL-encoded id.
                        if (!string.IsNullOrEmpty(item.HTMLBody) && a.Id.Length > 3)
                        {
                            if (item.HTMLBody.IndexOf("cid:" + ZenreTix.Util.Encoding.UrlEncode(a.Id)) != -1 || item.HTMLBody.IndexOf("cid:" + a.Id) != -1)
                            {
                                // A new content ID is made from the file name; only references
                                // followed by a closing double quote are rewritten, in both raw
                                // and URL-encoded form.
                                string cid = GetCID(a.Filename);
                                htmlBody = htmlBody.Replace("cid:" + a.Id + "\"", "cid:" + cid + "\"");                         // Do the content ID replace
                                htmlBody = htmlBody.Replace("cid:" + ZenreTix.Util.Encoding.UrlEncode(a.Id) + "\"", "cid:" + cid + "\"");     // Do the content ID "UrlEncoded" replace
                                try
                                {
                                    // ToByteArray reads the stream to sniff the type, so the
                                    // position is reset to 0 afterwards for the body part to read
                                    // from the start.
                                    string mime = MimeDetect.MimeTypeFrom(a.Stream.ToByteArray(), "image/jpeg");
                                    a.Stream.Position = 0;
                                    Quiksoft.EasyMail.SMTP.BodyPartItem image = new Quiksoft.EasyMail.SMTP.BodyPartItem(a.Stream, cid);
                                    image.Filename = cid;
                                    image.CustomHeaders.Add("Content-Type", mime + ";\n\tname=\"" + a.Filename + "\"");
                                    image.CustomHeaders.Add("Content-Disposition", "inline");                                   // Make sure it is not an attachment
                                    image.CustomHeaders.Add("Content-Location", "\"" + a.Filename + "\"");
                                    smtpMail.BodyPartItems.Add(image);
                                }
                                catch (Exception)
                                {

                                }
                                // continue keeps the attachment from also being added as a regular
                                // attachment; if building the inline part threw, the exception is
                                // swallowed and the attachment ends up in neither list.
                                continue;
                            }
                        }

                        // The extension was lower-cased above, so "Msg.EML" also takes this path;
                        // the Description becomes the name parameter of the message/rfc822
                        // Content-Type.
                        if (itemExt == ".somail" || itemExt == ".eml")
                        {
                            Quiksoft.EasyMail.SMTP.Attachment messageAttachment = new Quiksoft.EasyMail.SMTP.Attachment(a.Stream, a.Description);
                            messageAttachment.Filename = a.Filename;
                            messageAttachment.MimeFlags = Quiksoft.EasyMail.SMTP.MIMEHeaderFlags.MIMEForceEncode;
                            messageAttachment.CustomHeaders.Add("Content-Type", "message/rfc822; name=\"" + a.Description + "\"");
                            messageAttachment.Encoding = Quiksoft.EasyMail.SMTP.AttachmentEncoding.SevenBit;

                            smtpMail.Attachments.Add(messageAttachment);
                        }
                        else
                        {
                            Quiksoft.EasyMail.SMTP.Attachment attachment = new Quiksoft.EasyMail.SMTP.Attachment(a.Stream, a.Description);
                            attachment.Filename = a.Filename;
                            smtpMail.Attachments.Add(attachment);
                        }
                    }
                    else
                    {
                        // One attachment without a stream aborts the whole conversion, even after
                        // earlier parts were added.
                        throw new SoException("No data stream for attachment");
                    }
                }
            }

            // The plain part is added before the HTML part; both use 8-bit encoding, and an empty
            // body adds no part.
            if (!string.IsNullOrEmpty(item.PlainBody))
            {
                smtpMail.BodyParts.Add(item.PlainBody, Quiksoft.EasyMail.SMTP.BodyPartFormat.Plain, Quiksoft.EasyMail.SMTP.BodyPartEncoding.EightBit);
            }

            if (!string.IsNullOrEmpty(htmlBody))
            {
                smtpMail.BodyParts.Add(htmlBody, Quiksoft.EasyMail.SMTP.BodyPartFormat.HTML, Quiksoft.EasyMail.SMTP.BodyPartEncoding.EightBit);
            }

            // The CustomHeaders collection is created only if the library left it null.
            if (item.Headers != null)
            {
                if (smtpMail.CustomHeaders == null)
                {
                    smtpMail.CustomHeaders = new Quiksoft.EasyMail.SMTP.CustomHeaderCollection();
                }

                // Each value of a multi-valued header is added as its own header line under the
                // same name.
                foreach (KeyValuePair<string, List<string>> header in item.Headers)
                {
                    foreach (string value in header.Value)
                    {
                        smtpMail.CustomHeaders.Add(header.Key, value);
                    }
                }
            }

            return smtpMail;
        }

        /// <summary>
        /// Get SOE email item for the mail item
        /// </summary>
        /// <param name="item">email message</param>
        /// <returns></returns>
        public static MailItem GetSOEMailObject(Quiksoft.EasyMail.Parse.EmailMessage item)
        {
            // Maps a parsed message back to a MailItem; the Date header is converted to local time
            // through GetTimezoneAdjustedDate, and only the first From address is kept.
            MailItem soItem = new MailItem();
            // Envelope
            soItem.Envelope.MessageId = item.MessageID;
            if (item.Date != null)
                soItem.Envelope.Sent = GetTimezoneAdjustedDate(item.Date.RFC822Date);
            soItem.Envelope.Subject = item.Subject;
            ZenreTix.CRM.Mail.MailAddress[] senders = GetAddressRecipients(item.From);
            if (senders != null && senders.Length > 0)
                soItem.Envelope.From = senders[0];
            soItem.Envelope.To = GetAddressRecipients(item.To);
            soItem.Cc = GetAddressRecipients(item.CC);
            soItem.Bcc = GetAddressRecipients(item.BCC);
            // Get plain and HTML body
            if (item.BodyParts != null)
            {
                // The plain and HTML parts are looked up separately; a missing format leaves that
                // body field at its default.
                BodyPart body = item.BodyParts.GetBodyPart(BodyPartFormat.Plain);
                if (body != null)
                    soItem.PlainBody = body.BodyText;
                body = item.BodyParts.GetBodyPart(BodyPartFormat.HTML);
                if (body != null)
                    soItem.HTMLBody = body.BodyText;
            }
            // Priority
            soItem.Envelope.Priority = SoEasyMailHelper.GetPriority(item.Priority);
            // Attachments
            List<MailAttachment> attachments = new List<MailAttachment>();
            // Attachments are gathered in two passes, first from item.Attachments, then from
            // item.EmailMessageParts; the second pass skips any part whose file name and size
            // match one already collected, so an attachment listed in both places appears once.
            if (item.Attachments != null)
            {
                SoEasyMailAttachment attachment = null;
                foreach (global::Quiksoft.EasyMail.Parse.Attachment attach in item.Attachments)
                {
                    // attachments.Count is the index passed on, so only valid attachments use up
                    // an index and numbering runs on across both passes: 0, 1, 2 and so on.
                    attachment = new SoEasyMailAttachment(attach.EmailMessagePart, attachments.Count);

                    if (attachment.ValidAttachment)
                    {
                        MailAttachment mailAttachment = attachment.ToMailAttachment();
                        mailAttachment.Stream = new MemoryStream();
                        // The first pass fills the stream with attach.Save, while the second pass
                        // decodes the part with DecodePart.
                        attach.Save(mailAttachment.Stream);
                        attachments.Add(mailAttachment);
                    }
                }
            }
            if (item.EmailMessageParts != null)
            {
                SoEasyMailAttachment attachment = null;
                foreach (global::Quiksoft.EasyMail.Parse.EmailMessagePart part in item.EmailMessageParts)
                {
                    attachment = new SoEasyMailAttachment(part, attachments.Count);

                    if (attachment.ValidAttachment && !AttachmentExist(attachment.Filename,attachment.Size,attachments))
                    {
                        MailAttachment mailAttachment = attachment.ToMailAttachment();
                        mailAttachment.Stream = new MemoryStream();
                        part.DecodePart(mailAttachment.Stream);
                        attachments.Add(mailAttachment);
                    }
                }
            }
            soItem.Attachments = attachments.ToArray();

            return soItem;
        }

        /// <summary>
        /// Linear search over the collected attachments; true on the first entry with the same file
        /// name (case-sensitive) and size, false for a null or empty collection.
        /// </summary>
        private static bool AttachmentExist(string filename, int size, List<MailAttachment> collection)
        {
            bool exist = false;
            if (collection != null)
            {
                foreach (MailAttachment attach in collection)
                {
                    if (attach.Filename == filename && attach.Size == size)
                    {
                        exist = true;
                        break;
                    }
                }
            }

            return exist;
        }

        /// <summary>
        /// Get SOE email item for the mail item
        /// </summary>
        /// <param name="item">email message</param>
        /// <returns></returns>
        public static MailItem GetSOEMailObject(global::Quiksoft.EasyMail.SMTP.EmailMessage item)
        {
            // Rebuilds a MailItem from an outgoing SMTP message, the reverse of GetSMTPMailObject;
            // each address becomes "Name <email>" with quotes, backslashes and apostrophes
            // removed.
            MailItem soItem = new MailItem();
            // Envelope
            soItem.Envelope.MessageId = item.MessageID;
            soItem.Envelope.Subject = item.Subject;
            soItem.Envelope.From = new MailAddress(GetNameAndAddress(item.From.Name, item.From.Email));

            // The recipient collection is scanned three times, once per type, so each list keeps
            // the original order of its recipients.
            List<MailAddress> col = new List<MailAddress>();
            foreach (global::Quiksoft.EasyMail.SMTP.Recipient r in item.Recipients)
            {
                if (r.Type == Quiksoft.EasyMail.SMTP.RecipientType.To)
                    col.Add(new MailAddress(GetNameAndAddress(r.Name, r.Email)));
            }
            soItem.Envelope.To = col.ToArray();
            List<MailAddress> ccCol = new List<MailAddress>();
            foreach (global::Quiksoft.EasyMail.SMTP.Recipient r in item.Recipients)
            {
                if (r.Type == Quiksoft.EasyMail.SMTP.RecipientType.Cc)
                    ccCol.Add(new MailAddress(GetNameAndAddress(r.Name, r.Email)));
            }
            soItem.Cc = ccCol.ToArray();
            List<MailAddress> bccCol = new List<MailAddress>();
            foreach (global::Quiksoft.EasyMail.SMTP.Recipient r in item.Recipients)
            {
                if (r.Type == Quiksoft.EasyMail.SMTP.RecipientType.Bcc)
                    bccCol.Add(new MailAddress(GetNameAndAddress(r.Name, r.Email)));
            }
            soItem.Bcc = bccCol.ToArray();
            // Get plain and HTML body
            foreach (Quiksoft.EasyMail.SMTP.BodyPart body in item.BodyParts)
            {
                // If several body parts share a format, the last one wins.
                if (body.Format == Quiksoft.EasyMail.SMTP.BodyPartFormat.Plain)
                {
                    soItem.PlainBody = body.Body;
                }
                else if (body.Format == global::Quiksoft.EasyMail.SMTP.BodyPartFormat.HTML)
                {
                    soItem.HTMLBody = body.Body;
                }
            }
            // Priority
            soItem.Envelope.Priority = SoEasyMailHelper.GetPriority(item.Priority);
            // Attachments
            List<MailAttachment> attachments = new List<MailAttachment>();
            if (item.Attachments != null)
            {
                foreach (global::Quiksoft.EasyMail.SMTP.Attachment attach in item.Attachments)
                {
                    // Defaults: the running index as text ("0" for the first attachment),
                    // disposition "attachment" and a generic binary type, each replaced by a
                    // matching custom header.
                    string contentID = attachments.Count.ToString();
                    string disposition = "attachment";
                    string contentType = "application/octet-stream";

                    foreach (global::Quiksoft.EasyMail.SMTP.CustomHeader header in attach.CustomHeaders)
                    {
                        // Header names are compared case-insensitively, so "Content-type" and
                        // "Content-Type" both match.
                        if (string.Compare(header.Name, "Content-ID", true) == 0)
                            contentID = header.Value;
                        else if (string.Compare(header.Name, "Content-type", true) == 0)
                            contentType = header.Value;
                        else if (string.Compare(header.Name, "Content-Disposition", true) == 0)
                            disposition = (header.Value.IndexOf("inline;", StringComparison.OrdinalIgnoreCase) != -1 ? "inline" : disposition);
                    }
                    // The length is cast to int and the encoding enum is passed as its name; the
                    // same stream object is handed over, so both objects share its position.
                    MailAttachment mailAttachment = new MailAttachment(contentID, attach.DisplayName, attach.Filename, disposition, contentType, (int)attach.Stream.Length, attach.Encoding.ToString());
                    mailAttachment.Stream = attach.Stream;
                    attachments.Add(mailAttachment);
                }
            }
            if (item.BodyPartItems != null)
            {
                foreach (global::Quiksoft.EasyMail.SMTP.BodyPartItem attach in item.BodyPartItems)
                {
                    // Body part items become inline attachments; the file name doubles as display
                    // name and the content type is always the generic binary one.
                    MailAttachment mailAttachment = new MailAttachment(attach.ContentID, attach.Filename, attach.Filename, "inline", "application/octet-stream", (int)attach.Stream.Length, string.Empty);
                    mailAttachment.Stream = attach.Stream;
                    attachments.Add(mailAttachment);
                }
            }

            soItem.Attachments = attachments.ToArray();

            if (item.CustomHeaders != null)
            {
                // Headers with the same name are grouped into one list in order; the dictionary's
                // default comparer is case-sensitive, so "X-Tag" and "x-tag" stay separate keys.
                Dictionary<string, List<string>> customHeaders = new Dictionary<string, List<string>>();

                foreach (global::Quiksoft.EasyMail.SMTP.CustomHeader header in item.CustomHeaders)
                {
                    if (customHeaders.ContainsKey(header.Name))
                        customHeaders[header.Name].Add(header.Value);
                    else
                        customHeaders.Add(header.Name, new List<string>(new string[] { header.Value }));
            
                }

                soItem.Headers = customHeaders;
            }
            return soItem;
        }

        /// <summary>
        /// One MailAddress per parsed address, in collection order; an empty collection gives an
        /// empty array.
        /// </summary>
        public static MailAddress[] GetAddressRecipients(global::Quiksoft.EasyMail.Parse.AddressCollection addresses)
        {
            List<MailAddress> addrs = new List<MailAddress>();
            foreach (global::Quiksoft.EasyMail.Parse.Address a in addresses)
            {
                // Get the address so that we can determine the person/client
                addrs.Add(new MailAddress(GetNameAndAddress(a.Name, a.EmailAddress)));
            }
            return addrs.ToArray();
        }

        /// <summary>
        /// Same as the Parse overload, for the IMAP4 address type.
        /// </summary>
        public static MailAddress[] GetAddressRecipients(global::Quiksoft.EasyMail.IMAP4.AddressCollection addresses)
        {
            List<MailAddress> addrs = new List<MailAddress>();
            foreach (global::Quiksoft.EasyMail.IMAP4.Address a in addresses)
            {
                // Get the address so that we can determine the person/client
                addrs.Add(new MailAddress(GetNameAndAddress(a.Name, a.EmailAddress)));
            }
            return addrs.ToArray();
        }

        public static bool GetHasAttachment(Envelope env)
        {
            // Checks X-MS-Has-Attach for "yes" in any letter case first; only if that fails does a
            // Content-type containing multipart/mixed or application/octet-stream count. Only the
            // first value of each header is examined.
            bool hasAttachment = false;
            string[] has_attach = env.GetHeaderField("X-MS-Has-Attach");
            hasAttachment = (has_attach != null && has_attach.Length > 0 && has_attach[0].ToLower() == "yes");
            if (!hasAttachment)
            {
                string[] ct = env.GetHeaderField("Content-type");
                hasAttachment = (ct != null && ct.Length > 0 && (ct[0].ToLower().Contains("multipart/mixed") || ct[0].ToLower().Contains("application/octet-stream")));
            }
            return hasAttachment;
        }

        public static MailAttachment GetMessageAttachment(IMAP4 imap, EmailMessagePartCollection parts, string id)
        {
            // lastindex counts only valid attachments, matching the attachments.Count numbering of
            // GetMessageAttachments and GetSOEMailObject, so an ID from those lists finds the same
            // part here. Returns null when no part matches.
            MailAttachment attachment = null;
            SoEasyMailAttachment att = null;
            int lastindex = 0;
            foreach (EmailMessagePart a in parts)
            {
                att = new SoEasyMailAttachment(a, lastindex);
                if (att.ValidAttachment)
                {
                    if (att.ID == id)
                    {
                        attachment = att.ToMailAttachment();
                        attachment.Stream = new MemoryStream();
                        a.DecodePart(attachment.Stream);
                        break;
                    }
                    lastindex += 1;
                }
            }
            return attachment;
        }

        public static MailAttachment GetMessageAttachment(IMAP4 imap, string messageId, BodyStructurePart mimePart, string id)
        {
            MailAttachment attachment = null;
            SoEasyMailAttachment att = null;
            // The part tree is flattened first, and the first valid part whose ID matches is
            // downloaded by its PartID, with messageId read as a sequence number.
            List<BodyStructurePart> parts = GetMessageParts(imap, mimePart);
            foreach (BodyStructurePart part in parts)
            {
                att = new SoEasyMailAttachment(part);
                if (att.ValidAttachment && att.ID == id)
                {
                    attachment = att.ToMailAttachment();

                    MemoryStream str = new MemoryStream();
                    imap.DownloadMessagePart(messageId, MessageID.SequenceNumber, att.PartID, str);
                    str.Position = 0;
                    // If this is a sub message create a message
                    EmailMessage message = new EmailMessage(str);
                    // When the downloaded part parses as a message carrying attachments, the first
                    // of them is decoded; otherwise the raw part stream, already rewound, is
                    // returned.
                    if (message.Attachments.Count > 0)
                    {
                        attachment.Stream = new MemoryStream();
                        message.Attachments[0].EmailMessagePart.DecodePart(attachment.Stream);
                        // The download stream is closed only in this branch; in the other branch
                        // it becomes the attachment's stream and the caller owns it.
                        str.Close();
                    }
                    else
                    {
                        attachment.Stream = str;
                    }
                    break;
                }
            }
            return attachment;
        }

        /// <summary>
        /// Decodes every valid part into its own MemoryStream, numbering attachments by their count
        /// as they are added.
        /// </summary>
        public static List<MailAttachment> GetMessageAttachments(EmailMessagePartCollection part)
        {
            List<MailAttachment> attachments = new List<MailAttachment>();
            SoEasyMailAttachment att = null;
            MailAttachment attch = null;
            foreach (EmailMessagePart a in part)
            {
                att = new SoEasyMailAttachment(a, attachments.Count);
                if (att.ValidAttachment)
                {
                    attch = att.ToMailAttachment();
                    attch.Stream = new MemoryStream();
                    a.DecodePart(attch.Stream);
                    attachments.Add(attch);
                }
            }
            return attachments;
        }

        /// <summary>
        /// Returns metadata only: no Stream is assigned, so content has to be fetched with
        /// GetMessageAttachment using the attachment's ID.
        /// </summary>
        public static List<MailAttachment> GetMessageAttachments(IMAP4 imap, BodyStructurePart part)
        {
            List<MailAttachment> attachments = new List<MailAttachment>();
            SoEasyMailAttachment att = null;
            List<BodyStructurePart> parts = GetMessageParts(imap, part);
            foreach (BodyStructurePart a in parts)
            {
                att = new SoEasyMailAttachment(a);
                if (att.ValidAttachment)
                {
                    attachments.Add(att.ToMailAttachment());
                }
            }
            return attachments;
        }

        /// <summary>
        /// Flattens the tree depth-first, parent before children: a root with children A (which has
        /// child A1) and B gives root, A, A1, B.
        /// </summary>
        private static List<BodyStructurePart> GetMessageParts(IMAP4 imap, BodyStructurePart rootMimePart)
        {
            List<BodyStructurePart> mimeParts = new List<BodyStructurePart>();

            if (rootMimePart != null)
                mimeParts.Add(rootMimePart);

            // Recursively process all the messages.
            foreach (BodyStructurePart mimePart in rootMimePart.Nodes)
            {
                mimeParts.AddRange(GetMessageParts(imap, mimePart));
            }

            return mimeParts;
        }

        /// <summary>
        /// Recursively retrieve the message text body part from the mime parts of an email
        /// </summary>
        /// <param name="imap">instance of Imap4 object connected to email server</param>
        /// <param name="id">message token = UID</param>
        /// <param name="msgIdType">Type of token = UID</param>
        /// <param name="mimePart">The message root mime part</param>
        /// <param name="format">plain or HTML</param>
        /// <returns>message body string</returns>
        public static string GetMessageBody(IMAP4 imap, string id, MessageID msgIdType, BodyStructurePart mimePart, BodyPartFormat format)
        {
            // A part is taken when its content type starts with "text", its disposition starts
            // with neither "attachment" nor "hidden", either its disposition does not start with
            // "inline" or its type is exactly "text", and its subtype matches the requested
            // format.
            string body = string.Empty;
            
            if (mimePart != null)
            {
                string partID = null;
                if ((string.Compare(mimePart.ContentType, 0, "text", 0, 4, true) == 0))
                {
                    // Check there is no attachment
                    if (string.Compare(mimePart.ContentDisposition, 0, "attachment", 0, 10, true) != 0)
                    {
                        if (string.Compare(mimePart.ContentDisposition, 0, "inline", 0, 6, true) != 0 || String.Compare(mimePart.ContentType, "text", true) == 0)
                        {
                            if (string.Compare(mimePart.ContentDisposition, 0, "hidden", 0, 6, true) != 0)
                            {
                                if (format == BodyPartFormat.HTML && (string.Compare(mimePart.ContentSubType, 0, "html", 0, 4, true) == 0))
                                {
                                    partID = mimePart.PartID;
                                }
                                else if (format == BodyPartFormat.Plain && (string.Compare(mimePart.ContentSubType, 0, "plain", 0, 5, true) == 0))
                                {
                                    partID = mimePart.PartID;
                                }
                            }
                        }
                    }
                }
                if (partID != null)
                {
                    MemoryStream str = new MemoryStream();
                    // The part is downloaded by its PartID, parsed as a message, and the body part
                    // of the requested format is read from it.
                    imap.DownloadMessagePart(id, msgIdType, mimePart.PartID, str);
                    str.Position = 0;
                    BodyPart bodyPart = new global::Quiksoft.EasyMail.Parse.EmailMessage(str).BodyParts.GetBodyPart(format);
                    if (bodyPart != null)
                        body = bodyPart.BodyText;

                    str.Close();
                }

                // Go through the child message parts..
                foreach (BodyStructurePart childMessagePart in mimePart.Nodes)
                {
                    // Text from matching child parts is appended in tree order with no separator,
                    // so several matching parts come back as one string.
                    body += GetMessageBody(imap, id, msgIdType, childMessagePart, format);
                }
            }

            return body;
        }

        /// <summary>
        /// Get a message set string that can be sent to server for multiple messages
        /// </summary>
        /// <param name="messageIds">list of message id's that needs to be handled sequentially</param>
        /// <returns>message set string</returns>
        public static string GetMessageSetString(int[] messageIds)
        {
            // {5, 9, 12} gives "5,9,12"; null or empty input gives an empty string.
            string messageset = string.Empty;
            if (messageIds != null)
            {
                foreach (int id in messageIds)
                {
                    messageset += "," + id.ToString();
                }
                messageset = messageset.TrimStart(global::System.Convert.ToChar(","));
            }
            return messageset;
        }

        public static EMailPriority GetPriority(string priority)
        {
            // TryParse writes 0 when parsing fails, so a null or non-numeric string gives priority
            // 0; "1" gives EMailPriority 1.
            int prio = 3;
            int.TryParse(priority, out prio);
            return (EMailPriority)((short)prio);
        }

        public static EMailFlags GetFlagValues(FlagValues flags)
        {
            // Each IMAP flag is mapped to its counterpart: Read to Seen, Replied to Answered, and
            // the others by the same name.
            EMailFlags soFlags = EMailFlags.None;

            if ((flags & FlagValues.Draft) == FlagValues.Draft)
                soFlags |= EMailFlags.Draft;
            if ((flags & FlagValues.Flagged) == FlagValues.Flagged)
                soFlags |= EMailFlags.Flagged;
            if ((flags & FlagValues.Read) == FlagValues.Read)
                soFlags |= EMailFlags.Seen;
            if ((flags & FlagValues.Replied) == FlagValues.Replied)
                soFlags |= EMailFlags.Answered;
            if ((flags & FlagValues.Recent) == FlagValues.Recent)
                soFlags |= EMailFlags.Recent;
            if ((flags & FlagValues.Deleted) == FlagValues.Deleted)
                soFlags |= EMailFlags.Deleted;

            return soFlags;
        }

        public static FlagValues GetFlagValues(EMailFlags soFlags)
        {
            // Inverse of the overload above; flags without a counterpart are not carried over.
            FlagValues flags = FlagValues.None;

            if ((soFlags & EMailFlags.Deleted) == EMailFlags.Deleted)
                flags |= FlagValues.Deleted;
            if ((soFlags & EMailFlags.Draft) == EMailFlags.Draft)
                flags |= FlagValues.Draft;
            if ((soFlags & EMailFlags.Seen) == EMailFlags.Seen)
                flags |= FlagValues.Read;
            if ((soFlags & EMailFlags.Recent) == EMailFlags.Recent)
                flags |= FlagValues.Recent;
            if ((soFlags & EMailFlags.Answered) == EMailFlags.Answered)
                flags |= FlagValues.Replied;
            if ((soFlags & EMailFlags.Flagged) == EMailFlags.Flagged)
                flags |= FlagValues.Flagged;

            return flags;
        }

        /// <summary>
        /// Get the emails from IMAP4 server using the SENTSINCE and  SENTBEFORE keywords, this requires us to
        /// guess the dates for the number of messages we need to retrieve.  First we calculate
        /// approximately how many days back is 2 times the amount we need.  If that does not get all the 
        /// mails required we retrieve the next set of days.  We loop this way until we have all the mails.
        /// The search command retrieves the messages based on date only, so we might get more mails than expected.
        /// </summary>
        /// <param name="imap4">IMAP4 object connected</param>
        /// <param name="from">Which message to start with</param>
        /// <param name="to">Which message to end with</param>
        /// <param name="reversed">Reverse the messages</param>
        /// <param name="startDate">The start date to start looking for messages</param>
        /// <returns>a list of messages obtained as contatenated string</returns>
        public static string GetEnvelopesByDate(IMAP4 imap4, int from, int to, bool reversed, DateTime startDate)
        {
            // Searches backward in date windows until more than 'to' UIDs are found. Example: 3000
            // messages, to = 50, not reversed: interval = max(50 / 10 + 1, 5) = 6, so the first
            // window is startDate - 6 to the maximum date. If it yields 10 UIDs, 10 is not above
            // 25, so interval doubles to 12 and the next window is startDate - 18 to startDate -
            // 6.
            string messages = string.Empty;
            // The en-US culture keeps month abbreviations in English, as IMAP date search keys
            // need.
            CultureInfo en = new CultureInfo("en-US", true);
            string key = string.Empty;
            int count = 0;
            int interval = 10;

            // Calcultate the interval based on the total message count and the number of messages we need

            // Large folders
            if (imap4.MessageCount > 4000)
            {
                interval = Math.Max((to / 15) + 1, 3);
            }
            // Medium folders
            else if (imap4.MessageCount > 2000)
            {
                interval = Math.Max((to / 10) + 1, 5);
            }
            // start with small intervals
            else if (imap4.MessageCount > 200)
            {
                interval = Math.Max((to / 5) + 1, 7);  
            }
            // Start with interval that is more than the size we are looking for
            else
            {
                interval = Math.Max(to + 1, 10);
            }

            // We are starting from the tail end the first 2 times we are looking for the same range
            if (reversed)
                interval = interval * -1;

            // When reversed, interval is negative, so the first window runs from the minimum date
            // to startDate plus the interval's size and later windows move forward in time.
            DateTime from2 = reversed ? TimeConverter.MinDate : startDate.AddDays(-interval);
            DateTime to2 = reversed ? startDate.AddDays(-interval) : DateTime.MaxValue;
            
            DateTime bottom = reversed ? DateTime.MaxValue.AddYears(-1) : TimeConverter.MinDate;    // max - 1, min has problem!?!?

            do
            {                
                key = "SENTSINCE " + from2.ToString("dd-MMM-yyyy", en) + " SENTBEFORE " + to2.ToString("dd-MMM-yyy", en);
                
                string list = Search(imap4, key);
                if (!string.IsNullOrEmpty(list))
                {
                    // The count comes from splitting the comma list, so it counts UIDs; windows
                    // share a boundary, and SENTBEFORE excludes that day while SENTSINCE includes
                    // it, so no day is searched twice.
                    count += list.Split(',').Length;
                    messages += "," + list;
                }

                // If the current count is more than double the amount we need then 
                // we can advance by more days, it is not necessary to go back day by day!!
                if (count > to / 2)
                {
                    // Once more than half of 'to' is found, windows grow by half instead of
                    // doubling, for example 12 to 18 days.
                    interval += interval / 2;
                }
                else
                {
                    interval *= 2;
                }                    

                // Go forward to the next set of messages
                if (reversed)
                {
                    from2 = to2;
                    to2 = to2.AddDays(-interval);
                }
                else
                {
                    to2 = from2;
                    from2 = from2.AddDays(-interval);
                }

                // Reached the last set, need to search from top to low
                if ((!reversed && from2 < bottom) || (reversed && to2 >= bottom))
                {
                    if (count <= to)
                        messages = "1:*"; // Use the message number search
                    break;
                }
            }
            while (count <= to);

            // The leading comma from the first append is trimmed.
            if (!string.IsNullOrEmpty(messages))
                return messages.TrimStart(global::System.Convert.ToChar(","));
            else
                return string.Empty;
        }

        /// <summary>
        /// Encapsulate the Search method in the imap object to make the results delimited by COMMA not a SPACE
        /// </summary>
        /// <param name="imap">The imap object connected and logged in</param>
        /// <param name="searchString">The string to search with, all options apply</param>
        /// <returns>The results delimited by COMMA</returns>
        public static string Search(IMAP4 imap, string searchString)
        {
            // Results are UIDs; the server's space-separated list such as "4 7 9" becomes "4,7,9".
            return imap.Search(searchString, MessageID.UID).Replace(' ', ',');
        }

        public static string GetHeaderFieldValue(Envelope envelope, string headerFieldName)
        {
            // The switch is case-sensitive: "To" and "From" give "Name <email>" from the first
            // address only (just "<email>" when the name is empty), "Date" gives local ticks as
            // text, and any other name, including "to", gives the first raw value.
            string val = string.Empty;
            string[] temp = envelope.GetHeaderField(headerFieldName);
            if (temp != null && temp.Length > 0)
            {
                switch (headerFieldName)
                {
                    case "To":
                    case "From":
                        global::Quiksoft.EasyMail.Parse.AddressCollection toAddresses = global::Quiksoft.EasyMail.Parse.AddressCollection.Parse(temp[0]);
                        if (toAddresses != null && toAddresses.Count > 0)
                        {
                            val = toAddresses[0].Name;
                            if (val.Length > 0)
                                val += " ";
                            // Add a < > around the email address to 
                            string email = toAddresses[0].EmailAddress;
                            if (email.IndexOf('<') == -1)
                                email = "<" + email + ">";
                            val += email;
                        }
                        break;
                    case "Date":
                        // We have to make a fix so that the ToLocalTime function adjust the times for any time that
                        // is less than a certain amount
                        string fieldStr = string.Empty;
                        // Multiple Date values are joined with "\n\r" before parsing.
                        foreach (string str in temp)
                        {
                            if (!string.IsNullOrEmpty(fieldStr))
                                fieldStr += "\n\r";
                            fieldStr += str;
                        }
                        val = SoEasyMailHelper.GetTimezoneAdjustedDate(fieldStr).Ticks.ToString("D10");
                        break;
                    default:
                        val = temp[0];
                        break;
                }
            }
            return val;
        }

        public static DateTime GetTimezoneAdjustedDate(string dateString)
        {
            // TimeZoneBias is read as hours and subtracted, then the result is converted to local
            // time; with a bias of "2", 14:00 becomes 12:00 before conversion. A bias that does
            // not parse counts as 0.
            MailDate dParts = MailDate.Parse(dateString);
            double timeZoneBias = 0;
            double.TryParse(dParts.TimeZoneBias, out timeZoneBias);

            return System.TimeZone.CurrentTimeZone.ToLocalTime(dParts.Date.AddHours(-timeZoneBias));
        }
        #endregion

        #region Attachment

        public static DocumentArchiveFileImpersonationContext GetFileImpersonationContext()
        {
			return null;
        }

        #endregion

        #region Logging

        public static string GetLogFile(string type)
        {
            // Logs go to LogMailFolder, or LogFolder when that is empty; the name is associate (or
            // "all" without a principal), "easymail", type and year-month-day with no zero
            // padding, so there is one file per user, type and day.
            DateTime dt = DateTime.Now;
            string dir = ConfigFile.Diagnostics.LogMailFolder;
            if (string.IsNullOrEmpty(dir))
                dir = ConfigFile.Diagnostics.LogFolder; 
            string logFile = (SoContext.CurrentPrincipal != null ? SoContext.CurrentPrincipal.Associate : "all") + "-easymail-" + type + "-" + dt.Year.ToString() + "-" + dt.Month.ToString() + "-" + dt.Day.ToString() + ".log";
            logFile = Path.Combine(dir, logFile);

            return logFile;
        }

        #endregion

        #region Supporting Methods

        private static string GetNameAndAddress(string name, string address)
        {
            string text = name.Trim();
            if (text.Length > 0 && address.Trim().Length > 0)
                text = text + " <" + address.Trim() + ">";
            else
                text = text + address.Trim();

            return GetStrippedText(text);
        }

        /// <summary>
        /// Gets the address from a full address
        /// </summary>
        /// <param name="addressString">the full address to extract the address from</param>
        /// <returns>the address</returns>
        private static string GetAddressFromAddress(string addressString)
        {
            string ret = addressString;
            if (!string.IsNullOrEmpty(addressString))
            {
                int startOfNameAndAddressSeperator = addressString.IndexOf('<');
                if (startOfNameAndAddressSeperator != -1)
                {
                    int endOfNameAndAddressSeperator = addressString.IndexOf('>');
                    if ((endOfNameAndAddressSeperator != 0) && (endOfNameAndAddressSeperator > startOfNameAndAddressSeperator))
                    {
                        ret = addressString.Substring(startOfNameAndAddressSeperator + 1, endOfNameAndAddressSeperator - startOfNameAndAddressSeperator - 1).Trim();
                    }
                }
            }
            return GetStrippedText(ret);
        }

        private static string GetStrippedText(string txt)
        {
            // Removes every double quote, backslash and single quote, so "Sales 'EU'" becomes
            // "Sales EU".
            return txt.Replace("\"", "").Replace("\\", "").Replace("'", "");
        }

        private static string GetCID(string filename)
        {
            // Only ASCII letters, digits and dots survive: "my photo (1).png" becomes
            // "myphoto1.png". If nothing survives, eight random digits are used instead, and "@"
            // plus two random eight-digit groups is always appended.
            string ret = string.Empty;
            if (!string.IsNullOrEmpty(filename))
            {
                ret = new Regex("[^a-zA-Z0-9\\.]").Replace(filename, "");
            }
            // TSRandom seeds each thread's generator once, so calls close together still give
            // different numbers.
            TSRandom r = new TSRandom();
            if (string.IsNullOrEmpty(ret))
            {
                ret = r.Next(99999999).ToString("00000000");
            }
            ret = ret + "@" + r.Next(99999999).ToString("00000000") + "." + r.Next(99999999).ToString("00000000");
            return ret;
        }

        /// <summary>
        /// Create a SMTP address object from an address string
        /// </summary>
        /// <param name="address">string containing email e.g. Name &lt;user@example.com&gt;</param>
        /// <returns>an address object of a valid mail item</returns>
        private static global::Quiksoft.EasyMail.SMTP.Address GetSMTPAddressObject(string address)
        {
            global::Quiksoft.EasyMail.SMTP.Address smtpAdr = new global::Quiksoft.EasyMail.SMTP.Address(address.Trim());
            int startrd = address.IndexOf('<');
            if (startrd != -1)
            {
                int endrd = address.IndexOf('>');
                if (endrd != -1 && startrd < endrd - 1)
                {
                    smtpAdr.Email = address.Substring(startrd + 1, endrd - startrd - 1).Trim();
                    smtpAdr.Name = address.Substring(0, startrd).Trim();
                }
            }
            return smtpAdr;
        }


        #endregion
    }
}
