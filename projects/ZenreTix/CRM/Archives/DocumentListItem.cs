using System;

namespace ZenreTix.CRM.Archives {

public sealed partial class DocumentListItem : ZenreTix.CRM.Lists.ListItemBase<DocumentList.DocumentListQuery> {
    /// <summary>
    /// Id of the document
    /// </summary>
    public int DocumentId => _documentId;

    /// <summary>
    /// For whom this document is intended
    /// </summary>
    public string Attention => _attention;

    /// <summary>
    /// The header
    /// </summary>
    public string Header => _header;

    /// <summary>
    /// Name/title of the document
    /// </summary>
    public string Name => _name;

	/// <summary>
	/// The reference of the company that handles the document
	/// </summary>
	public string OurRef => _ourRef;

	/// <summary>
	/// The reference for the other party
	/// </summary>
	public string YourRef => _yourRef;

    /// <summary>
    /// The ID for the document template (if any)
    /// </summary>
    public int DocumentTemplateId => _documentTemplateId;

    /// <summary>
    /// A link to a contact (a company is an contact in this context.) 
    /// </summary>
    public int ContactId => _contactId;

    /// <summary>
    /// A link to a person
    /// </summary>
    public int PersonId => _personId;

    /// <summary>
    /// A link to a project
    /// </summary>
    public int ProjectId => _projectId;

    /// <summary>
    /// A link to a sale
    /// </summary>
    public int SaleId => _saleId;

    /// <summary>
    /// A link to an associate
    /// </summary>
    public int AssociateId => _associateId;

    /// <summary>
    /// The document associate's full name
    /// </summary>
    public string AssociateFullName => _associateFullName;

    /// <summary>
    /// The document associate's formal name
    /// </summary>
    public string AssociateFormalName => _associateFormalName;

    /// <summary>
    /// Description of the document, or a summary
    /// </summary>
    public string Description => _description;

    /// <summary>
    /// The document template's name
    /// </summary>
    public string DocumentTemplate => _documentTemplate;


    /// <summary>
    /// The document is published
    /// </summary>
    public bool IsPublished => _isPublished;

    /// <summary>
    /// The document is published to contact and person associated with the document, or for any external contact or person
    /// </summary>
    public bool ForExternalPersons => _forExternalPersons;

    /// <summary>
    /// Document is published from this date. The date is in local time.
    /// </summary>
    public DateTime PublishedFrom => _publishedFrom;

    /// <summary>
    /// Document is published to this date. The date is in local time.
    /// </summary>
    public DateTime PublishedTo => _publishedTo;

    /// <summary>
    /// The event date is the date for when the document is relevant.
    /// Depending on the context, it can have different meaning.
    ///
    /// Examples: the movie sheduled for the given date (when the document is a movie theater's program for the day)
    /// the deadline date for when the bid has to be received (when the document is a biding invitation) etc
    /// The date is in local time.
    /// </summary>
    public DateTime EventDate => _eventDate;

    /// <summary>
    /// The name of the contact associated with the document
    /// </summary>
    public string ContactName => _contactName;

    /// <summary>
    /// The full name of the person associated with the document
    /// </summary>
    public string PersonFullName => _personFullName;

    /// <summary>
    /// The formal name of the person associated with the document
    /// </summary>
    public string PersonFormalName => _personFormalName;

    /// <summary>
    /// The name of the project associated with the document
    /// </summary>
    public string ProjectName => _projectName;

    /// <summary>
    /// The heading on the sale associated with the document
    /// </summary>
    public string SaleName => _saleName;
}
}
