/*
 * Parses .msg files with MsgReader into the program's MailItem model through the ISoMailParser
 * interface. LoadFile or LoadStream must run before GetParsedMail, which otherwise returns null,
 * and each load replaces the previous result. Loading copies the input into memory and fills the
 * item from sender, recipients, sent date, bodies and attachments. On any failure it logs the
 * error and leaves an empty MailItem.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZenreTix.Diagnostics;
using Recipient = MsgReader.Outlook.Storage.Recipient;
using MsgAttachment = MsgReader.Outlook.Storage.Attachment;
using RecipientType = MsgReader.Outlook.RecipientType;

namespace ZenreTix.CRM.Mail
{
    using Message = MsgReader.Outlook.Storage.Message; // here, since ZenreTix.CRM.Message is a namespace too

    public class MsgParser : ISoMailParser
    {
        private MailItem _mailItem;

        public string[] GetSupportedMailTypes() => new[] { "msg" };

        public void LoadFile(string inputFile) => LoadStream(new MemoryStream(File.ReadAllBytes(inputFile)));

        public void LoadStream(Stream inputStream)
        {
            try
            {
                // Copies inputStream from its current position to the end into a buffer that
                // MsgReader reads from the start. The caller's stream is not disposed here.
                MemoryStream ms = new MemoryStream();
                inputStream.CopyTo(ms);
                ms.Position = 0;
                using (var msg = new MsgReader.Outlook.Storage.Message(ms, FileAccess.Read))
                {
                    ParseMessage(msg);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and replaced by an empty item, so GetParsedMail still
                // returns an object. Any partly filled item from ParseMessage is discarded.
                SoLogger.LogError<MsgParser>(ex, "LoadStream");
                _mailItem = new MailItem();
            }
        }

        private void ParseMessage(Message msg)
        {
            _mailItem = new MailItem();
            _mailItem.Subject = msg.Subject;
            _mailItem.From = new MailAddress(msg.Sender.DisplayName, msg.Sender.Email);
            _mailItem.To = GetRecipients(msg.Recipients, RecipientType.To);
            _mailItem.Cc = GetRecipients(msg.Recipients, RecipientType.Cc);
            _mailItem.Bcc = GetRecipients(msg.Recipients, RecipientType.Bcc);
            // A missing sent time becomes DateTime.MinValue; otherwise the time is converted to
            // local time.
            _mailItem.Date = msg.SentOn?.LocalDateTime ?? DateTime.MinValue;

            _mailItem.PlainBody = msg.BodyText;
            // HTML is preferred from the RTF body converted by RtfPipe. When there is no RTF, or
            // the conversion throws or yields empty text, the message's own HTML body is used.
            try
            {
                if (!string.IsNullOrEmpty(msg.BodyRtf))
                {
                    _mailItem.HTMLBody = RtfPipe.Rtf.ToHtml(msg.BodyRtf);
                }
            }
            catch (Exception)
            {
                // ignored
            }
            if (string.IsNullOrEmpty(_mailItem.HTMLBody))
            {
                _mailItem.HTMLBody = msg.BodyHtml;
            }

            // Set our attachments
            foreach (var a in msg.Attachments)
            {
                if (a is MsgAttachment)
                {
                    AddAttachment(a as MsgAttachment);
                }
                else if (a is Message)
                {
                    AddAttachment(a as Message);
                }
            }
        }

        private void AddAttachment(MsgAttachment a)
        {
            // The attachment is marked inline when it has a rendering position of zero or more or
            // is flagged inline. MIME type and encoding are left empty.
            var ma = new MailAttachment(a.ContentId, "", a.FileName, (a.RenderingPosition >= 0 || a.IsInline) ? "inline" : "attachment",
                "", a.Data.Length, ""
            );
            // Without a content id, the id becomes the file name plus the number of attachments
            // already added, for example "report.pdf_2" when two are present.
            if (string.IsNullOrEmpty(ma.Id)) ma.Id = a.FileName + "_" + (_mailItem.Attachments != null ? _mailItem.Attachments.Length : 0);
            ma.Stream = new MemoryStream(a.Data);
            _mailItem.AddAttachment(ma);
        }

        private void AddAttachment(Message m)
        {
            // The embedded message is serialized into a new stream, which is rewound so it reads
            // from the start. Its size is capped at int.MaxValue.
            var ms = new MemoryStream();
            m.Save(ms);
            ms.Position = 0;

            int size = (ms.Length > int.MaxValue) ? int.MaxValue : (int)ms.Length;
            var ma = new MailAttachment(m.Id, "", m.FileName, (m.RenderingPosition >= 0) ? "inline" : "attachment",
                "", size, ""
            );
            if (string.IsNullOrEmpty(ma.Id)) ma.Id = m.FileName + "_" + (_mailItem.Attachments != null ? _mailItem.Attachments.Length : 0);
            ma.Stream = ms;
            _mailItem.AddAttachment(ma);
        }

        /// <summary>
        /// Keeps only recipients of the requested type. A null list gives an empty array rather
        /// than null.
        /// </summary>
        private MailAddress[] GetRecipients(IEnumerable<Recipient> recipients, RecipientType type)
        {
            if (recipients != null)
            {
                return recipients
                    .Where(x => x.Type == type)
                    .Select(
                        x => new MailAddress(x.DisplayName, x.Email)
                    ).ToArray();
            }

            return new MailAddress[] { };
        }

        public MailItem GetParsedMail()
        {
            return _mailItem;
        }
    }
}
