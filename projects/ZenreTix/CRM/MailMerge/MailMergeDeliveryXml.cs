/*
 * Reuses the mail delivery's queueing and body building, but instead of sending it writes every
 * queued mail into one XML description file named by Settings.ExtraInfo. Threading is off, so
 * SendMailItems runs inline from DeliverQueuedItems and appends mail elements to a single
 * in-memory XmlDocument under zenretix/mails. SetMailBodyAttachment remembers the first attachment
 * id it sees; EndSession adds that id under zenretix/files and then saves the document through the
 * temp file provider, so it must come after the last delivery.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using ZenreTix.Util;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Documents;
using ZenreTix.Threading;
using ZenreTix.Exceptions;
using ZenreTix.Data;

namespace ZenreTix.CRM.MailMerge
{
    class MailMergeDeliveryXml : MailMergeDeliveryMail
    {
        /// <summary>
        /// Created by the first GetRoot call and shared by every batch until EndSession saves it.
        /// </summary>
        XmlDocument _doc;
        /// <summary>
        /// When set, GetRecipientAddress returns the fax address built by GetFaxRecipient instead
        /// of the mail address.
        /// </summary>
        bool _useFax = false;
		/// <summary>
		/// Id of the first attachment with a non-empty id across all queued mails; later ids are
		/// ignored.
		/// </summary>
		string _attachmentId = string.Empty;
		string _faxProtocol = String.Empty;
		string _faxFormat = String.Empty;
        /// <summary>
        /// Throws SoException when no output file name is given; the fax protocol and fax format
        /// are read from "Mail" preferences, with defaults.
        /// </summary>
        public MailMergeDeliveryXml(MailMergeData data, MailMergeProgress progress)
            : base(data, progress)
        {
            if (String.IsNullOrEmpty(_data.Settings.ExtraInfo))
                throw new SoException("No filename provided to save xml in", true);

            // Running inline keeps every write to _doc on the caller's thread and lets the base's
            // inline path append Error at once.
            this._useThreading = false;
			_faxProtocol = SoPreference.GetString("Mail", "SendFaxProtocol", "FAX:");
			_faxFormat = SoPreference.GetString("Mail", "SendFaxPrefix", "<attn>@<faxs>");
        }

        #region MailMergeDeliveryMail overrides

        /// <summary>
        /// Appends one mail element per item under the shared "mails" element. A failure to build a
        /// node is recorded in Error and the rest continue; nothing is sent and no credentials are
        /// used.
        /// </summary>
        protected override void SendMailItems(AsyncContext context, object incParam)
        {
            SendMailParameters args = incParam as SendMailParameters;

            if (args != null)
            {
                XmlElement element = this.GetElement(this.GetRoot(), "mails");
                foreach (MailItem mailItem in args.MailItems)
                    try
                    {
                        element.AppendChild(GetMailNode(mailItem));
                        UpdateDeliveredProgress(args.Progress);
                    }
                    catch (Exception e)
                    {
                        args.Error += "Error parsing mail: " +
                            (mailItem.To != null && mailItem.To.Length > 0 ? mailItem.To[0].RawAddress : "*No to recipient*")
                            + ": " + e.Message + "\n";
                    }
            }
        }

        /// <summary>
        /// Returns null, so DeliverQueuedItems can build its parameters without SMTP settings and
        /// the base getter's exception is never raised.
        /// </summary>
        protected override SoMailCredentials OutgoingCredentials
        {
            get
            {
                return null;
            }
        }

        protected override SoMailCredentials IncomingCredentials
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// With UseFax set, an empty fax result makes QueueItem skip that recipient.
        /// </summary>
        protected override string GetRecipientAddress()
        {
            if (UseFax)
                return this.GetFaxRecipient();
            else
                return base.GetRecipientAddress();
        }

        /// <summary>
        /// Only the first non-empty attachment id is stored.
        /// </summary>
        protected override void SetMailBodyAttachment(MailItem mail, Stream documentStream)
        {
            base.SetMailBodyAttachment(mail, documentStream);

            if (String.IsNullOrEmpty(_attachmentId) && mail.Attachments != null && mail.Attachments.Length > 0 &&
                !String.IsNullOrEmpty(mail.Attachments[0].Id))
                _attachmentId = mail.Attachments[0].Id;
        }

        #endregion

        #region Queued item processing (send mail queue)

        /// <summary>
        /// Adds a single files/file entry with the remembered attachment id and the settings'
        /// DocumentId, then writes the whole document out. Example: zenretix holds mails/mail
        /// elements followed by files/file id="…" containing documentid.
        /// </summary>
        public override void EndSession()
        {
            if (!String.IsNullOrEmpty(_attachmentId))
            {
                XmlElement filesElement = this.GetElement(this.GetRoot(), "files");
                XmlElement file = this.AddElement(filesElement, "file", string.Empty, true);
                file.SetAttribute("id", _attachmentId);
				this.AddElement(file, "documentid", this._data.Settings.DocumentId.ToString(), true);
            }


            // The capacity taken from the InnerXml length is only an initial buffer size; the
            // stream grows as needed.
            using (MemoryStream xmlStream = new MemoryStream(_doc.InnerXml.Length))
            {
                _doc.Save(xmlStream);
                xmlStream.Position = 0;

                ZenreTix.IO.ITempFileProvider plugin = TempFileProviderFactory.Create();
                // Any existing file with that name is deleted first; then the file is created and
                // the XML written in one call.
                plugin.DeleteFileAsync(this._data.Settings.ExtraInfo).GetAwaiter().GetResult();
                string tmpFile = plugin.CreateFileAsync(this._data.Settings.ExtraInfo).GetAwaiter().GetResult();
                plugin.WriteFileCompleteAsync(tmpFile, xmlStream).GetAwaiter().GetResult();

                // The provider may return a path, so only its file name is compared with
                // ExtraInfo, ignoring case (for example "merge.xml" matches "…/Merge.XML"); on a
                // mismatch the created file is deleted and SoException is thrown.
                if (Path.GetFileName(tmpFile).ToLower() != _data.Settings.ExtraInfo.ToLower())
                {
                    plugin.DeleteFileAsync(Path.GetFileName(tmpFile)).GetAwaiter().GetResult();
                    throw new SoException("Unable to create mail merge description file. Wrong filename returned: '" +
                        tmpFile + "'.", true);
                }
            }
        }

        /// <summary>
        /// Returning false makes the base SetMailBodyAttachment expand .txt, .htm and .html bodies
        /// with the template variables itself.
        /// </summary>
        public override bool MergeDocument
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Properties

        public bool UseFax
        {
            get { return _useFax; }
            set { _useFax = value; }
        }

        #endregion

        #region XML item generation

        /// <summary>
        /// Empty when the "faxs" variable is empty; otherwise the protocol prefix followed by the
        /// fax format template expanded with Html encoding, so with the default settings the result
        /// starts with "FAX:".
        /// </summary>
        string GetFaxRecipient()
        {
            string fax = string.Empty;
            if (!string.IsNullOrEmpty(_data.TemplateVariables.GetValue("faxs")))
            {
                ZenreTix.IO.Generator generator = ZenreTix.IO.Generator.GetGenerator(this._faxFormat, this._data.TemplateVariables, GeneratorEncoding.Html);
                fax  = this._faxProtocol + generator.Generate();
            }
            return fax;
        }

        /// <summary>
        /// Builds mail action="send" with the bodies and subject only when they are non-empty, a
        /// recipient list only when it has entries, and one attachment element per attachment with
        /// its id and action="merge". The node is created by _doc but left detached; the caller
        /// appends it.
        /// </summary>
        XmlElement GetMailNode(MailItem item)
        {
            XmlElement mailElement = _doc.CreateElement("mail");
            mailElement.SetAttribute("action", "send");


            this.AddElement(mailElement, "plainbody", item.PlainBody, false);
            AddElement(mailElement, "htmlbody", item.HTMLBody, false);
            AddElement(mailElement, "subject", item.Subject, false);

            this.AddRecipientInfo(mailElement, "to", item.To);
            this.AddRecipientInfo(mailElement, "cc", item.Cc);
            this.AddRecipientInfo(mailElement, "bcc", item.Bcc);


            if (item.Attachments != null && item.Attachments.Length > 0)
			{
				XmlElement attachmentsElement = AddElement(mailElement, "attachments", string.Empty, true);
				foreach (MailAttachment att in item.Attachments)
				{
					XmlElement attachmentElement = AddElement(attachmentsElement, "attachment", string.Empty, true);
                    attachmentElement.SetAttribute("id", att.Id);
					attachmentElement.SetAttribute("action", "merge");
				}
			}

            return mailElement;
        }

        /// <summary>
        /// Writes one list element per kind. Each address's fields become flat siblings in that
        /// list, with empty strings and zero ids left out, so two recipients give address,
        /// personid, address, personid under one "to".
        /// </summary>
        void AddRecipientInfo(XmlElement parent, string name, MailAddress[] addresses)
        {
            if (parent != null && !String.IsNullOrEmpty(name) && addresses != null && addresses.Length > 0)
            {
                XmlElement addressesElement = this.AddElement(parent, name, String.Empty, true);

                foreach (MailAddress address in addresses)
                {
                    if (!String.IsNullOrEmpty(address.Address))
                        AddElement(addressesElement, "address", address.Address, false);
                    
                    if (!String.IsNullOrEmpty(address.Name))
                        AddElement(addressesElement, "name", address.Name, false);

                    if(address.PersonId != 0)
                        AddElement(addressesElement, "personid", address.PersonId.ToString(), false);

                    if (address.ContactId != 0)
                        AddElement(addressesElement, "contactid", address.ContactId.ToString(), false);

                    if (address.AssociateId != 0)
                        AddElement(addressesElement, "associateid", address.AssociateId.ToString(), false);
                }
            }
        }

        #endregion

        #region XML creation

        /// <summary>
        /// Creates the document and its "zenretix" root on first use; later calls find that root
        /// again.
        /// </summary>
        XmlElement GetRoot()
        {
            XmlElement root = null;

            if (_doc == null)
            {
                _doc = new XmlDocument();
                root = _doc.CreateElement("zenretix");
                _doc.AppendChild(root);
            }
            else
            {
                // On later calls, the root is found again by tag name; the method throws when it
                // is missing.
                XmlNodeList rootNodes = _doc.GetElementsByTagName("zenretix");
                if (rootNodes != null && rootNodes.Count > 0)
                    root = rootNodes[0] as XmlElement;
            }

            if (root == null)
                throw new Exception("Unable to create xml root element");

            return root;
        }

        /// <summary>
        /// Returns null when the value is empty and addWhenEmpty is false, so callers that use the
        /// result pass true.
        /// </summary>
        XmlElement AddElement(XmlElement parent, string name, string value, bool addWhenEmpty)
        {
            XmlElement element = null;
            if (addWhenEmpty || !String.IsNullOrEmpty(value))
            {
                element = _doc.CreateElement(name);
                element.InnerText = value;
                parent.AppendChild(element);
            }
            return element;
        }

        /// <summary>
        /// Returns the first direct child with that name, or creates and appends one, so repeated
        /// calls share one "mails" element and one "files" element.
        /// </summary>
        XmlElement GetElement(XmlElement parent, string name)
        {
            XmlElement element = null;
            foreach (XmlNode item in parent.ChildNodes)
            {
                if (item.Name == name)
                {
                    element = item as XmlElement;
                    break;
                }
            }

            if (element == null)
            {
                element = _doc.CreateElement(name);
                parent.AppendChild(element);
            }

            return element;
        }

        #endregion

    }
}
