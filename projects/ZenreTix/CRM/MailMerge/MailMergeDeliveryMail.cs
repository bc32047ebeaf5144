/*
 * Builds one e-mail for each merged recipient and sends each batch through an outgoing mail
 * session, optionally copying the sent mails into a sent-items folder. QueueItem turns a merged
 * document stream into a MailItem, with body and attachment chosen by the document's extension,
 * and collects it in _queuedMailItems. DeliverQueuedItems packs that queue into a
 * SendMailParameters and runs SendMailItems either on a spawned thread or inline, then empties the
 * queue. Send errors gather in each SendMailParameters and reach AppendError through Flush,
 * EndSession or the inline path, so EndSession has to run after the last delivery to collect every
 * error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.IO;
using ZenreTix.Security;
using ZenreTix.Threading;
using ZenreTix.Util;


namespace ZenreTix.CRM.MailMerge
{
    class MailMergeDeliveryMail : MailMergeDeliveryBase
    {
		/// <summary>
		/// Filled lazily by OutgoingCredentials and IncomingCredentials on first read and reused
		/// after that.
		/// </summary>
		protected SoMailCredentials outgoingCredentials;
		protected SoMailCredentials incomingCredentials;
        /// <summary>
        /// When true, DeliverQueuedItems also reads IncomingCredentials, and SendMailItems saves
        /// the sent mails into the SentItems folder.
        /// </summary>
        protected bool _saveInSentItemsFolder = true;
        /// <summary>
        /// Mails built by QueueItem since the last DeliverQueuedItems; it is cleared after every
        /// delivery.
        /// </summary>
        protected List<MailItem> _queuedMailItems = new List<MailItem>();

        /// <summary>
        /// Chooses between a background thread and an inline call in DeliverQueuedItems; the XML
        /// subclass turns it off.
        /// </summary>
        protected bool _useThreading = true;
		/// <summary>
		/// Each spawned send thread mapped to the parameters it fills in, so Flush and EndSession
		/// can wait on it and read its Error text.
		/// </summary>
		Dictionary<AsyncContext, SendMailParameters> _sendMailThreads = new Dictionary<AsyncContext, SendMailParameters>();

        public MailMergeDeliveryMail(MailMergeData data, MailMergeProgress progress)
            : base(data, progress)
        {
            // This overrides the field initializer, so by default the incoming credentials are
            // never read and no sent-items copy is made.
            _saveInSentItemsFolder = false;
        }

        #region MailMergeDeliveryBase overrides

        /// <summary>
        /// Blocks, polling every 100 ms, until each tracked send thread has ended, then appends
        /// that thread's error text; afterwards no threads are tracked.
        /// </summary>
        public override void EndSession()
        {
            foreach (KeyValuePair<AsyncContext, SendMailParameters> pair in _sendMailThreads)
			{
                while (pair.Key != null && pair.Key.Thread.IsAlive)
                    System.Threading.Thread.Sleep(100);
                if (pair.Value != null && !String.IsNullOrEmpty(pair.Value.Error))
                  AppendError(pair.Value.Error);
			}
            _sendMailThreads.Clear();
        }
        /// <summary>
        /// Queues nothing and returns false when the recipient address is empty or there is no
        /// stream; otherwise queues one mail with a single To recipient that carries the three ids.
        /// </summary>
        public override bool QueueItem(int associateId, int contactId, int personId, Stream documentStream)
        {
            string recipientAddress = GetRecipientAddress();
            if (!String.IsNullOrEmpty(recipientAddress)  && documentStream != null)
            {
                MailItem mail = new MailItem();
                mail.From = MailAddressProvider.GetDefaultFromAddress();
                mail.Subject = GetCustomSubject();

                SetMailBodyAttachment(mail, documentStream);

                MailAddress address = new MailAddress(recipientAddress);
                address.PersonId = personId;
                address.ContactId = contactId;
                address.AssociateId = associateId;

                mail.AddRecipient(address, EMailRecipientType.To);

                _queuedMailItems.Add(mail);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Expands CustomMailSubject as a text template over the merge's template variables; a null
        /// or empty setting gives an empty subject.
        /// </summary>
        private string GetCustomSubject()
        {
             string customSubject = String.Empty;
                if (!String.IsNullOrEmpty(_data.Settings.CustomMailSubject))
                {
                    customSubject = Generator.GetGenerator(_data.Settings.CustomMailSubject, _data.TemplateVariables, GeneratorEncoding.Text).Generate();
                }
            return customSubject;
        }

        protected virtual void SetMailBodyAttachment(MailItem mail, Stream documentStream)
        {
            // Rewinds the stream so the body reader or the attachment starts at the first byte; a
            // stream that can't seek is used from its current position.
            if (documentStream.CanSeek && documentStream.Position != 0)
                documentStream.Position = 0;

            // Example: a document named "Offer.DOCX" gives ".docx" and falls to the default
            // branch, while "letter.HTM" gives ".htm".
            string extension = Path.GetExtension(_data.Document.Name).ToLower();
			switch (extension)
			{
                // Text and HTML documents become the body itself and return early, so no
                // attachment is added for them.
                case ".txt":
                    {
                        StreamReader reader = new StreamReader(documentStream);
                        // When MergeDocument is false, the text read is treated as a template and
                        // expanded here with the template variables; when it is true, the text is
                        // used unchanged.
                        if (!this.MergeDocument)
                        {
                            Generator generator = ZenreTix.IO.Generator.GetGenerator(reader.ReadToEnd(), _data.TemplateVariables, GeneratorEncoding.Text);
                            mail.PlainBody = generator.Generate();
                        }
                        else
                            mail.PlainBody = reader.ReadToEnd();
                        return;
                    }
                case ".htm":
                case ".html":
                    {
                        StreamReader reader = new StreamReader(documentStream);
                        if (!this.MergeDocument)
                        {
                            Generator generator = Generator.GetGenerator(reader.ReadToEnd(), _data.TemplateVariables, GeneratorEncoding.Text);
                            mail.HTMLBody = generator.Generate();
                        }
                        else
                            mail.HTMLBody = reader.ReadToEnd();
                        return;
                    }
                // Other formats get an HTML body from the expanded CustomMailBody, or a plain body
                // holding only the document name, and then the document is attached.
                default:
                    if (!String.IsNullOrEmpty(_data.Settings.CustomMailBody))
                    {
                        ZenreTix.IO.Generator generator = ZenreTix.IO.Generator.GetGenerator(_data.Settings.CustomMailBody, this._data.TemplateVariables, GeneratorEncoding.Text);
                        mail.HTMLBody = generator.Generate();
                    }
                    else
                        mail.PlainBody = _data.Document.Name;
                    break;
			}

			string fileName = GetFileNameForDocument(_data.Document);
			mail.AddAttachment(fileName, documentStream);
        }

        /// <summary>
        /// Asks the document's archive plugin for its "file-name" property and returns it when it
        /// is not blank; a missing or blank property, or any exception (which is logged), leads to
        /// document.Name.
        /// </summary>
        private string GetFileNameForDocument(ZenreTix.CRM.Entities.Document document)
        {
            try
            {
                var documentId = document.DocumentId;
                
                IDocumentInfo documentInfo = Factory.ClassFactory.Create<IDocumentInfo>(documentId);
                IDocumentPlugin2 plugin = DocumentPlugins.GetPlugin(documentInfo.ArchiveProvider);
                
                string[] requiredProperty = new string[] { "file-name" };
                var documentProperties = plugin.GetDocumentProperties(documentInfo, requiredProperty);

                // if document has a file-name property, use it
                if (documentProperties != null && documentProperties.ContainsKey("file-name"))
                {
                    string documentFileName = documentProperties["file-name"];
                    if(!string.IsNullOrWhiteSpace(documentFileName))
                        return documentFileName;
                }
                
            }
            catch (Exception ex)
            {
                SoLogger.LogError<MailMergeDeliveryMail>(ex, "");
            }

            // if document does not have file-name, try fall back to previous implementation
            return document.Name;

        }
        #endregion

        #region Queued item processing

        /// <summary>
        /// Does nothing on an empty queue. OutgoingCredentials is read while building the
        /// parameters, so missing SMTP settings throw here before any thread starts; the queue is
        /// copied to an array, so clearing it afterwards leaves the batch intact.
        /// </summary>
        public override void DeliverQueuedItems()
        {
            if (_queuedMailItems.Count > 0)
            {

                // Collects errors from finished threads and blocks while more than 10 threads are
                // tracked, which bounds the number of concurrent sends.
                Flush();
                SendMailParameters parameters = new SendMailParameters(_progress,
                    this.OutgoingCredentials, _queuedMailItems.ToArray(),
                    _saveInSentItemsFolder ? this.IncomingCredentials : null);

                AsyncContext context = null;
                if (this._useThreading)
                {
                   
                    // The new thread runs SendMailItems with these parameters; its context is kept
                    // so its error can be read later.
                    context = ThreadManager.SpawnThread<SendMailParameters>(new AsyncOperation<SendMailParameters>(this.SendMailItems),
                        parameters, "SendMailItems", true, false, false);
					_sendMailThreads.Add(context, parameters);
                }
                else
                {
                    // The inline path passes no AsyncContext and appends the error at once,
                    // because no thread entry exists for Flush or EndSession to read.
                    this.SendMailItems(null, parameters);
                    if (!String.IsNullOrEmpty(parameters.Error))
                        AppendError(parameters.Error);
                }

                _queuedMailItems.Clear();
            }
        }
        /// <summary>
        /// Removes only the first finished (or null-keyed) entry it finds and appends its error,
        /// then breaks, because the dictionary can't change while it is being enumerated. While
        /// more than 10 entries remain, it sleeps 100 ms and calls itself again. Example: with 12
        /// live threads, one finishing leaves 11, so it keeps waiting until a second one ends.
        /// </summary>
        void Flush()
        {
			foreach (KeyValuePair<AsyncContext, SendMailParameters> pair in _sendMailThreads)
			{
				if (pair.Key == null || !pair.Key.Thread.IsAlive)
				{
					if (pair.Value != null && !String.IsNullOrEmpty((pair.Value).Error))
						this.AppendError((pair.Value).Error);
					_sendMailThreads.Remove(pair.Key);
					break;
				}
			}
			if (_sendMailThreads.Count > 10)
			{
				System.Threading.Thread.Sleep(100);
				Flush();
			}
        }
        /// <summary>
        /// Called once for each mail delivered; it can run on a send thread, where the
        /// DeliveredItemCountMail setter takes the progress object's lock.
        /// </summary>
        protected virtual void UpdateDeliveredProgress(MailMergeProgress progress)
        {
                progress.DeliveredItemCountMail++;
        }
        /// <summary>
        /// Opens one SMTP session for the whole batch and sends each mail, recording a failure per
        /// mail in Error without stopping the batch. Nothing is thrown to the caller: a failure to
        /// open the session is caught by the outer handler and also ends up in Error.
        /// </summary>
        protected virtual void SendMailItems(AsyncContext context, object incParam)
        {
            SendMailParameters sendMailParametersInstance = incParam as SendMailParameters;
			if (sendMailParametersInstance != null)
			{
                MailMergeProgress progress = sendMailParametersInstance.Progress;

				try
				{
					using (OutgoingMailSession outgoingSession = SoMail.BeginSend(sendMailParametersInstance.OutgoingCredentials.Server,
                        sendMailParametersInstance.OutgoingCredentials.Username,
                        sendMailParametersInstance.OutgoingCredentials.Password,
                        sendMailParametersInstance.OutgoingCredentials.UseSSL))
					{
						List<MailItem> sentMailItems = new List<MailItem>();
						foreach (MailItem mailItem in sendMailParametersInstance.MailItems)
						{
							try
							{
								// Keeps the MailItem returned by SendEMail, since those are the
								// items later saved to the sent-items folder.
								sentMailItems.Add(outgoingSession.SendEMail(mailItem));
                                UpdateDeliveredProgress(progress);
							}
							catch (Exception e)
							{
								// Each failure adds one line naming the first To recipient's raw
								// address, or "*No to recipient*", followed by the exception
								// message.
								sendMailParametersInstance.Error += "Error sending mail: " +
									(mailItem.To != null && mailItem.To.Length > 0 ? mailItem.To[0].RawAddress : "*No to recipient*")
									+ ": " + e.Message  + "\n";
							}
						}
						// The sent-items copy is made only when at least one mail went out and
						// incoming credentials with a server and a username were passed in.
						if (sentMailItems.Count > 0 && sendMailParametersInstance.IncomingCredentials != null && sendMailParametersInstance.IncomingCredentials != null
							&& sendMailParametersInstance.IncomingCredentials.Server != null && !string.IsNullOrEmpty(sendMailParametersInstance.IncomingCredentials.Username))
						{
							using (MessageStoreSession reader = SoMail.BeginRead(SoMailFolder.SentItems,
                                    sendMailParametersInstance.IncomingCredentials.Server,
                                    sendMailParametersInstance.IncomingCredentials.Username,
                                    sendMailParametersInstance.IncomingCredentials.Password,
                                    sendMailParametersInstance.IncomingCredentials.UseSSL))
							{
								try
								{
									reader.SaveEMails(sentMailItems.ToArray());
								}
								catch (Exception e)
								{
									sendMailParametersInstance.Error += "Error saving mails to sent items: " +
										e.Message + "\n";
								}
							}
						}
					}
				}
				catch (Exception e)
				{
					sendMailParametersInstance.Error += "Error occurred: " + e.Message + "\n";
				}
			}
        }
	
        public override int QueuedItemCount
        {
            get 
            {
                return _queuedMailItems.Count;
            }
        }
        #endregion

        #region Recipient + Credential retrieval

        /// <summary>
        /// A positive SelectionId reads the "atem" template variable, otherwise "amai"; the XML
        /// subclass overrides this for fax.
        /// </summary>
        protected virtual string GetRecipientAddress()
        {
            if (_data.Settings.SelectionId > 0)
                return _data.TemplateVariables.GetValue("atem");
            else
                return _data.TemplateVariables.GetValue("amai");
        }

        /// <summary>
        /// Returns the "atid" template variable as a string.
        /// </summary>
        protected virtual string GetRecipientPersonId()
        {
            return _data.TemplateVariables.GetValue("atid");
        }

        /// <summary>
        /// Loads the current associate's "smtp" credentials once and caches them. Throws
        /// SoException when none are found or they have no server; a null lookup result is retried
        /// on the next read.
        /// </summary>
        protected virtual SoMailCredentials OutgoingCredentials
        {
            get
            {
                if (this.outgoingCredentials == null)
                    this.outgoingCredentials = SoMail.GetLoginCredentials(SoContext.CurrentPrincipal.AssociateId, "smtp");

                if (this.outgoingCredentials == null || String.IsNullOrEmpty(this.outgoingCredentials.Server))
                    throw new SoException("No credentials for outgoing mail server found", true);

                return this.outgoingCredentials;
            }
        }

        /// <summary>
        /// Same as OutgoingCredentials but for "imap", and it also requires a username.
        /// </summary>
        protected virtual SoMailCredentials IncomingCredentials
        {
            get
            {
                if (this.incomingCredentials == null)
                    this.incomingCredentials = SoMail.GetLoginCredentials(SoContext.CurrentPrincipal.AssociateId, "imap");

                if (this.incomingCredentials == null || String.IsNullOrEmpty(this.incomingCredentials.Server) ||
                    String.IsNullOrEmpty(this.incomingCredentials.Username))
                    throw new SoException("No credentials for mail server found", true);

                return this.incomingCredentials;
            }
        }

        #endregion
    }
}
