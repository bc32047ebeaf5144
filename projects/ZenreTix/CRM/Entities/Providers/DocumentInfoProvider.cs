namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Cache;
    using ZenreTix.CRM.Documents;
    // The entities of this namespace, not the document class of ZenreTix.CRM.Documents or the
    // carriers of the same names elsewhere.
    using Appointment = ZenreTix.CRM.Entities.Appointment;
    using Document = ZenreTix.CRM.Entities.Document;
    using Person = ZenreTix.CRM.Entities.Person;
    using System;

    /// <summary>
    /// The document data the document plugins, mail attachments and document tags read, taken from
    /// a document entity that is loaded on first use. The owner, contact, person, project, date and
    /// template of a document are those of its document appointment.
    /// </summary>
    public class DocumentInfoProvider : IDocumentInfo2, IDocumentInfo
    {
        private int _documentId;
        private Document _document;
        private UDefInfoProvider _udefHelper = new UDefInfoProvider();

        internal DocumentInfoProvider(Document document)
        {
            _document = document;
        }

        internal DocumentInfoProvider(int documentId)
        {
            _documentId = documentId;
        }

        public Document Document
        {
            get
            {
                // Loads the document lazily from the id given in the constructor. An id of 0
                // produces a new, unsaved document instead of a lookup.
                if (_document == null)
                {
                    if (_documentId == 0)
                    {
                        _document = Document.CreateNew();
                    }
                    else
                    {
                        _document = new Document.IdxDocumentId(_documentId);
                    }
                }
                else if (_documentId == 0)
                {
                    _documentId = _document.DocumentId;
                }

                return _document;
            }
        }

        /// <summary>
        /// Null when the user may not read the document's appointment.
        /// </summary>
        private Appointment Appointment
        {
            get
            {
                return this.Document.DocumentAppointment;
            }
        }

        /// <summary>
        /// The associate who owns the document (its appointment).
        /// </summary>
        public int AssociateId
        {
            get
            {
                if (this.Appointment != null)
                {
                    return this.Appointment.Row.AssociateId;
                }

                return 0;
            }
        }

        public string AssociateLoginName
        {
            get
            {
                if (this.Appointment != null && this.Appointment.Associate != null)
                {
                    return this.Appointment.Associate.Name ?? string.Empty;
                }

                return string.Empty;
            }
        }

        public string AssociateFullName
        {
            get
            {
                if (this.AssociateId != 0)
                {
                    return AssociateCache.GetCurrent().GetAssociateFullName(this.AssociateId);
                }

                return string.Empty;
            }
        }

        public int AppointmentId
        {
            get
            {
                return this.Document.Row.AppointmentId;
            }
        }

        public int DocumentId
        {
            get
            {
                return this.Document.DocumentId;
            }
        }

        public int ContactId
        {
            get
            {
                if (this.Appointment != null)
                {
                    return this.Appointment.Row.ContactId;
                }

                return 0;
            }
        }

        public int PersonId
        {
            get
            {
                if (this.Appointment != null)
                {
                    return this.Appointment.Row.PersonId;
                }

                return 0;
            }
        }

        public int ProjectId
        {
            get
            {
                if (this.Appointment != null)
                {
                    return this.Appointment.Row.ProjectId;
                }

                return 0;
            }
        }

        /// <summary>
        /// The date of the document appointment; DateTime.MinValue when there is none to read.
        /// </summary>
        public DateTime ActiveDate
        {
            get
            {
                if (this.Appointment != null)
                {
                    return this.Appointment.ActiveDate;
                }

                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Returns start date formatted as yyyyMMdd
        /// </summary>
        public string PublishStartDate
        {
            get
            {
                return this.Document.PublishHelper.PublishStart.ToString("yyyyMMdd", true);
            }
        }

        /// <summary>
        /// Returns end date formatted as yyyyMMdd
        /// </summary>
        public string PublishEndDate
        {
            get
            {
                return this.Document.PublishHelper.PublishEnd.ToString("yyyyMMdd", true);
            }
        }

        public DateTime Registered
        {
            get
            {
                return this.Document.Registered;
            }
        }

        public string Name
        {
            get
            {
                return this.Document.Name ?? string.Empty;
            }
        }

        public string Header
        {
            get
            {
                return this.Document.Header ?? string.Empty;
            }
        }

        public string Description
        {
            get
            {
                if (this.Document.DocumentText != null)
                {
                    return this.Document.DocumentText.Text ?? string.Empty;
                }

                return string.Empty;
            }
        }

        public string OurRef
        {
            get
            {
                return this.Document.OurRef ?? string.Empty;
            }
        }

        public string YourRef
        {
            get
            {
                return this.Document.YourRef ?? string.Empty;
            }
        }

        /// <summary>
        /// The salutation to the document's person: the person's salutation, gender title and last
        /// name, e.g. "Dear Mr. Smith"; empty when the document has no person. Parts left empty
        /// leave extra spaces, which the document tags collapse.
        /// </summary>
        public string Salutation
        {
            get
            {
                Person person = this.Appointment != null ? this.Appointment.Person : null;
                if (person != null && person.PersonId != 0)
                {
                    return (person.Salutation ?? string.Empty) + " " + (person.Mrmrs ?? string.Empty) + " " + (person.Lastname ?? string.Empty);
                }

                return string.Empty;
            }
        }

        public string Attention
        {
            get
            {
                return this.Document.Attention ?? string.Empty;
            }
        }

        public int ArchiveProvider
        {
            get
            {
                return this.Document.ArchiveProvider;
            }
        }

        public string ExternalReference
        {
            get
            {
                return this.Document.Extref ?? string.Empty;
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.Document.Snum.ToString();
            }
        }

        public DocumentLockSemantics LockSemantics
        {
            get
            {
                return this.Document.LockSemantics;
            }
        }

        /// <summary>
        /// The template the document was made from, which its appointment holds as its task; null
        /// when the document has no template.
        /// </summary>
        public IDocumentTemplateInfo DocumentTemplateInfo
        {
            get
            {
                if (this.Appointment != null && this.Appointment.Row.TaskIdx != 0)
                {
                    return new DocumentTemplateInfo(this.Appointment.Row.TaskIdx);
                }

                return null;
            }
        }

        public int SuggestedDocumentId
        {
            get
            {
                if (this.Appointment != null)
                {
                    return this.Appointment.Row.SuggestedDocumentId;
                }

                return 0;
            }
        }

        public string GetUserDefinedDecimal(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedDecimal(_udefHelper, this.Document.UdefSmall, this.Document.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedInt(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedInt(_udefHelper, this.Document.UdefSmall, this.Document.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedString(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedString(_udefHelper, this.Document.UdefSmall, this.Document.Row.UserdefId, this.Document.UdefLarge, this.Document.Row.Userdef2Id, fieldNo);
        }

        public double GetUserDefinedDecimal(string progId)
        {
            return InfoProviderHelper.GetUserDefinedDecimal(this.Document.UdefHelper, progId);
        }

        public int GetUserDefinedInt(string progId)
        {
            return InfoProviderHelper.GetUserDefinedInt(this.Document.UdefHelper, progId);
        }

        public string GetUserDefinedString(string progId)
        {
            return InfoProviderHelper.GetUserDefinedString(this.Document.UdefHelper, progId);
        }
    }
}
