using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ZenreTix.CRM.Documents;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Writes mails into an XML file instead of sending them, in the form the mail merge XML
    /// delivery writes (a "zenretix" root with one "mail" element per mail under "mails").
    /// Attachments, such as the iCalendar of an invitation, go along with their content in
    /// base64, since the file is all the reader gets.
    /// </summary>
    public class MailToXml
    {
        readonly IEnumerable<MailItem> _mailItems;
        readonly string _fileName;
        XmlDocument _doc;

        /// <summary>
        /// The file name is the one given as mail server (it ends in ".xml").
        /// </summary>
        public MailToXml(IEnumerable<MailItem> mailItems, string fileName)
        {
            if (String.IsNullOrEmpty(fileName))
                throw new SoException("No filename provided to save xml in", true);

            _mailItems = mailItems;
            _fileName = fileName;
        }

        /// <summary>
        /// Builds the document and writes it through the temp file provider, replacing a file of
        /// the same name.
        /// </summary>
        public void CreateAndSaveXmlDocument()
        {
            _doc = new XmlDocument();
            XmlElement root = _doc.CreateElement("zenretix");
            _doc.AppendChild(root);
            XmlElement mails = AddElement(root, "mails", string.Empty, true);
            foreach (MailItem mailItem in _mailItems)
                mails.AppendChild(GetMailNode(mailItem));

            using (MemoryStream xmlStream = new MemoryStream())
            {
                _doc.Save(xmlStream);
                xmlStream.Position = 0;

                ZenreTix.IO.ITempFileProvider plugin = TempFileProviderFactory.Create();
                plugin.DeleteFileAsync(_fileName).GetAwaiter().GetResult();
                string tmpFile = plugin.CreateFileAsync(_fileName).GetAwaiter().GetResult();
                plugin.WriteFileCompleteAsync(tmpFile, xmlStream).GetAwaiter().GetResult();

                if (Path.GetFileName(tmpFile).ToLower() != Path.GetFileName(_fileName).ToLower())
                {
                    plugin.DeleteFileAsync(Path.GetFileName(tmpFile)).GetAwaiter().GetResult();
                    throw new SoException("Unable to create mail description file. Wrong filename returned: '" +
                        tmpFile + "'.", true);
                }
            }
        }

        XmlElement GetMailNode(MailItem item)
        {
            XmlElement mailElement = _doc.CreateElement("mail");
            mailElement.SetAttribute("action", "send");

            AddElement(mailElement, "plainbody", item.PlainBody, false);
            AddElement(mailElement, "htmlbody", item.HTMLBody, false);
            AddElement(mailElement, "subject", item.Subject, false);

            AddRecipientInfo(mailElement, "to", item.To);
            AddRecipientInfo(mailElement, "cc", item.Cc);
            AddRecipientInfo(mailElement, "bcc", item.Bcc);

            if (item.Attachments != null && item.Attachments.Length > 0)
            {
                XmlElement attachmentsElement = AddElement(mailElement, "attachments", string.Empty, true);
                foreach (MailAttachment att in item.Attachments)
                {
                    string content = string.Empty;
                    if (att.Stream != null)
                    {
                        if (att.Stream.CanSeek)
                            att.Stream.Position = 0;
                        content = Convert.ToBase64String(att.Stream.ToByteArray());
                    }
                    XmlElement attachmentElement = AddElement(attachmentsElement, "attachment", content, true);
                    attachmentElement.SetAttribute("id", att.Id ?? string.Empty);
                    attachmentElement.SetAttribute("filename", att.Filename ?? string.Empty);
                    attachmentElement.SetAttribute("type", att.Type ?? string.Empty);
                }
            }

            return mailElement;
        }

        void AddRecipientInfo(XmlElement parent, string name, MailAddress[] addresses)
        {
            if (addresses == null || addresses.Length == 0)
                return;

            XmlElement addressesElement = AddElement(parent, name, String.Empty, true);
            foreach (MailAddress address in addresses)
            {
                AddElement(addressesElement, "address", address.Address, false);
                AddElement(addressesElement, "name", address.Name, false);
                if (address.PersonId != 0)
                    AddElement(addressesElement, "personid", address.PersonId.ToString(), false);
                if (address.ContactId != 0)
                    AddElement(addressesElement, "contactid", address.ContactId.ToString(), false);
                if (address.AssociateId != 0)
                    AddElement(addressesElement, "associateid", address.AssociateId.ToString(), false);
            }
        }

        /// <summary>
        /// Returns null when the value is empty and addWhenEmpty is false.
        /// </summary>
        XmlElement AddElement(XmlElement parent, string name, string value, bool addWhenEmpty)
        {
            if (!addWhenEmpty && String.IsNullOrEmpty(value))
                return null;

            XmlElement element = _doc.CreateElement(name);
            element.InnerText = value ?? string.Empty;
            parent.AppendChild(element);
            return element;
        }
    }
}
