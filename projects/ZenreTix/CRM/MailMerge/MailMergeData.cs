/*
 * Holds the state that one mail merge run shares with its delivery classes. MailMergeData lazily
 * loads the source document, its file stream and the template variables, and it refreshes the
 * variables with each batch's contacts and persons and with the current recipient.
 * MailMergeDeliveryBase gives deliveries their queue and deliver contract and writes errors into
 * the shared progress object. The fax delivery overrides how the recipient address is formed and
 * which progress counter rises.
 */
namespace ZenreTix.CRM.MailMerge {

    using System.IO;
    using System.Collections.Generic;
    using ZenreTix.CRM.Entities;
    using ZenreTix.CRM.Documents;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.Exceptions;
    using Document = ZenreTix.CRM.Entities.Document;


    internal class MailMergeData
	{
		private MailMergeSettings _settings;
		private Document _document;
		private Stream _documentStream;
		private TemplateVariables _templateVariables;

        public MailMergeData(MailMergeSettings settings)
		{
			_settings = settings;
		}
		
		/// <summary>
		/// Points the variables at one recipient and, unless custom attention is forced, sets
		/// "attn". A person id of 0 with custom text uses that text, a nonzero person id gets a
		/// full name formatted from atfn, atm? and atln, and a contact-only recipient without
		/// custom text gets an empty value.
		/// </summary>
		public void SetCurrentContactPerson(int contactId, int personId)
		{
			TemplateVariables.SetContactPersonId(contactId, personId);

			if (!_settings.AlwaysUseCustomAttention)
			{
				if (!string.IsNullOrEmpty(_settings.CustomAttention) && personId == 0)
				{
					TemplateVariables.SetValue("attn", _settings.CustomAttention);
				}
				else if (personId != 0)
				{
					string atfn = TemplateVariables.GetValue("atfn");
					string atm = TemplateVariables.GetValue("atm?");
					string atln = TemplateVariables.GetValue("atln");
					TemplateVariables.SetValue("attn", PersonNameFormatter.GetFullName(atfn, atm, atln));
				}
				else
				{
					TemplateVariables.SetValue("attn", string.Empty);
				}
			}
		}
		
		/// <summary>
		/// Replaces the loaded data with the batch's contacts and persons, reading each kind in one
		/// query. An empty list skips its query.
		/// </summary>
		public void UpdateTemplateVariables(List<int> contactIds, List<int> personIds)
		{
			TemplateVariables.ClearData();
			
			// Contacts
			if (contactIds.Count > 0)
			{
				ContactCollection.CustomSearch cs = new ContactCollection.CustomSearch();
				cs.Restriction = cs.TableInfo.ContactId.In(ZenreTix.Data.SQL.Argument.ToArgumentArray(contactIds.ToArray()));
				ContactCollection contactCollection = cs.ToContactCollection();
				TemplateVariables.AddData(contactCollection.ToArray());
			}
			
			// Persons
			if (personIds.Count > 0)
			{
				PersonCollection.CustomSearch cs = new PersonCollection.CustomSearch();
				cs.Restriction = cs.TableInfo.PersonId.In(ZenreTix.Data.SQL.Argument.ToArgumentArray(personIds.ToArray()));
				PersonCollection personCollection = cs.ToPersonCollection();
				TemplateVariables.AddData(personCollection.ToArray());
			}
		}

		public Stream DocumentStream
		{
            get
            {
			    // The stream is loaded once and cached, so every read returns the same stream
			    // object.
			    if (_documentStream == null)
                {
				    PhysicalDocument physDoc = PhysicalDocument.GetDocument(_settings.DocumentId);
                    _documentStream = physDoc.LoadDocumentStream();
                }

			    return _documentStream;
		    }
		}

		public Document Document
		{
            get
            {
                if (_document == null)
                {
				    _document = (Document)new Document.IdxDocumentId(_settings.DocumentId);
				    if (_document == null)
					    throw new SoException("Unable to get document with identity: " + _settings.DocumentId, true);
                }

			    return _document;
            }
		}
		
		public TemplateVariables TemplateVariables
		{
            get
            {
                if (_templateVariables == null)
                {
			        // Building the variables reads Document, so first use loads the document and
			        // throws if it is missing. When attention is forced, "attn" is set once here,
			        // and SetCurrentContactPerson leaves it alone.
			        _templateVariables = new TemplateVariables(0, 0, 0, Document.DocumentId, 0, 0, 0);
			        if (_settings.AlwaysUseCustomAttention)
				        _templateVariables.SetValue("attn", _settings.CustomAttention);
                }

				return _templateVariables;
			}
		}

		public MailMergeSettings Settings
		{
			get
			{
				return _settings;
			}
		}
	}

    internal abstract class MailMergeDeliveryBase
	{
		protected MailMergeData _data;
		protected MailMergeProgress _progress;
	
		protected string _error = string.Empty;
		
		public MailMergeDeliveryBase(MailMergeData data, MailMergeProgress progress)
		{
			_data = data;
			_progress = progress;
		}

		public virtual void StartSession() {}
		public virtual void EndSession() {}

		public abstract bool QueueItem(int associateId, int contactId, int personId, Stream stream);
		public abstract void DeliverQueuedItems();

		public virtual bool MergeDocument { get { return true; } }

		public abstract int QueuedItemCount { get; }
		public string Error
		{
			get
			{
				return _progress.Error;
			}
		}
		
		/// <summary>
		/// Entries are joined by newlines and prefixed with the time and the full type name, for
		/// example "14:05:09.1234 ZenreTix.CRM.MailMerge.MailMergeDeliveryFax: " followed by the
		/// error text.
		/// </summary>
		public void AppendError(string error)
		{
			if (!string.IsNullOrEmpty(_progress.Error))
				_progress.Error += "\n";
			_progress.Error += System.DateTime.Now.ToString("HH:mm:ss.ffff") + " " + GetType().ToString() + ": " + error;
		}
	}

	internal class MailMergeDeliveryFax : MailMergeDeliveryMail
	{
		private string _faxProtocol = string.Empty;
		private string _faxFormat = string.Empty;
		
		public MailMergeDeliveryFax(MailMergeData data, MailMergeProgress progress) : base(data, progress)
		{
            // The protocol prefix and address format are read from preferences once per delivery
            // instance.
            _faxProtocol = ZenreTix.Data.SoPreference.GetString("Mail", "SendFaxProtocol", "FAX:");
            _faxFormat = ZenreTix.Data.SoPreference.GetString("Mail", "SendFaxPrefix", "<attn>@<faxs>");
		}

		/// <summary>
		/// Returns an empty address when the recipient has no "faxs" value. Otherwise it puts the
		/// protocol string before the text generated from the format.
		/// </summary>
		protected override string GetRecipientAddress()
		{
			string recipientAddress = string.Empty;
			
			if (!string.IsNullOrEmpty(_data.TemplateVariables.GetValue("faxs")))
			{
				ZenreTix.IO.Generator generator = ZenreTix.IO.Generator.GetGenerator(_faxFormat, _data.TemplateVariables, ZenreTix.Data.GeneratorEncoding.DontExpand);
				recipientAddress = _faxProtocol + generator.Generate();
			}
			
			return recipientAddress;
		}
		
		protected override void UpdateDeliveredProgress(MailMergeProgress progress)
		{
			progress.DeliveredItemCountFax++;
		}
	}
}
