/*
 * Turns one row of a document list query into a read-only item. The constructor loads from a data
 * reader, or resets to empty defaults when there is none. The static lookup runs a custom search
 * limited to one document id. Load reads the document columns first. For each linked id (template,
 * contact, person, project, sale, associate) it fills the related display name only when
 * AssignFromReader returns true for that id. Publishing data is read only when a publish id is
 * present.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Cache;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Archives {
public sealed partial class DocumentListItem {
    /// <summary>
    /// Backing fields for the properties in the other part of this class: Initialize sets them to
    /// 0, empty strings and DateTime.MinValue, and Load overwrites them from a reader row.
    /// </summary>
    private int    _documentId;
    private string _attention;
    private string _header;
    private string _name;
    private string _ourRef;
    private string _yourRef;
    private int    _documentTemplateId;

    private int    _contactId;
    private int    _personId;
    private int    _projectId;
    private int    _saleId;
    private int    _associateId;

    private string _associateFullName;
    private string _associateFormalName;

    private string _description;
    private string _documentTemplate;

    private bool _isPublished;
    private bool _forExternalPersons;
    private DateTime _publishedFrom;
    private DateTime _publishedTo;
    private DateTime _eventDate;

    private string _contactName;

    private string _personFullName;
    private string _personFormalName;

    private string _projectName;

    private string _saleName;

    /// <summary>
    /// A null reader gives an item holding Initialize's defaults; otherwise the row is loaded and
    /// Initialize is not called here.
    /// </summary>
    public DocumentListItem(DocumentList.DocumentListQuery query, ZenreTix.Data.SoDataReader reader) {
    if (reader != null) {
        Load(query, reader);

        return;
    }

    Initialize();
}
    /// <summary>
    /// Returns the first matching row, or null when the search finds none. For example, an id with
    /// no document gives an empty list, so Count is 0 and the result is null.
    /// </summary>
    public static async Task<DocumentListItem> GetDocumentListItemAsync(int documentId, CancellationToken cancellationToken = default) {
    var custom = new DocumentList.CustomSearch();
    custom.Restriction = custom.DocumentTableInfo.DocumentId.Equal(S.Parameter(documentId));
    var documents = await custom.ToDocumentListAsync(cancellationToken);
    if (documents.Count >= 1)
        return documents [0];

    return null;
}
    /// <summary>
    /// The synchronous form of <see cref="GetDocumentListItemAsync(int, CancellationToken)"/>.
    /// </summary>
    public static DocumentListItem GetDocumentListItem(int documentId) {
    // Blocks the calling thread until the search completes, and passes no cancellation token.
    return GetDocumentListItemAsync(documentId).GetAwaiter().GetResult();
}
    protected override void Initialize() {
    _documentId          = 0;
    _attention           = "";
    _header              = "";
    _name                = "";
    _ourRef              = "";
    _yourRef             = "";
    _documentTemplateId  = 0;
    _contactId           = 0;
    _personId            = 0;
    _projectId           = 0;
    _saleId              = 0;
    _associateId         = 0;
    _associateFullName   = "";
    _associateFormalName = "";
    _description         = "";
    _documentTemplate    = "";
	_isPublished         = false;
	_forExternalPersons  = false;
	_publishedFrom		 = DateTime.MinValue;
	_publishedTo		 = DateTime.MinValue;
	_eventDate			 = DateTime.MinValue;
    _contactName         = "";
    _personFullName      = "";
    _personFormalName    = "";
    _projectName         = "";
    _saleName            = "";
}
    /// <summary>
    /// Each linked id guards the reads of its own name columns, so a name is only looked up for an
    /// id that AssignFromReader reported.
    /// </summary>
    protected override void Load(DocumentList.DocumentListQuery query, ZenreTix.Data.SoDataReader reader) {
    // The constructor already sends a null reader to Initialize, so this only fires when Load is
    // called directly with null.
    if (reader is null)
        throw new NullReferenceException("SODataReader is null");

    // Associate names come from the shared associate cache by id, not from reader columns.
    var associateCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();

    // Access rights for the item are taken from the appointment table of the query, not the
    // document table.
    TableRight = reader.Sentries.TableRight(query.AppointmentTableInfo);

    AssignFromReader(reader, query.DocumentTableInfo.DocumentId,   ref _documentId,          "DocumentId");
    AssignFromReader(reader, query.DocumentTableInfo.Attention,    ref _attention,           "Attention");
    AssignFromReader(reader, query.DocumentTableInfo.Header,       ref _header,              "Header");
    AssignFromReader(reader, query.DocumentTableInfo.Name,         ref _name,                "Name");
    AssignFromReader(reader, query.DocumentTableInfo.OurRef,       ref _ourRef,              "OurRef");
    AssignFromReader(reader, query.DocumentTableInfo.YourRef,      ref _yourRef,             "YourRef");

    // The template id comes from the appointment TaskIdx column, and the template name is read
    // only when that id was assigned.
    if (AssignFromReader(reader, query.AppointmentTableInfo.TaskIdx, ref _documentTemplateId, "DocumentTemplateId")) {
        reader.TryGetValue(query.DocTmplTableInfo.Name, ref _documentTemplate);
    }

    if (AssignFromReader(reader, query.AppointmentTableInfo.ContactId, ref _contactId, "ContactId")) {
        string name = "";
        // The department is only combined with the contact name when a name value was read;
        // otherwise _contactName is left untouched.
        if (reader.TryGetValue(query.ContactTableInfo.Name, ref name)) {
            string dep = "";
            reader.TryGetValue(query.ContactTableInfo.Department, ref dep);
            _contactName = ContactNameFormatter.GetFullName(name, dep); 
        }
    }

    if (AssignFromReader(reader, query.AppointmentTableInfo.PersonId, ref _personId, "PersonId")) {
        string first = "";
        string middle = "";
        string last = "";
        reader.TryGetValue(query.PersonTableInfo.Firstname, ref first);
        reader.TryGetValue(query.PersonTableInfo.MiddleName, ref middle);
        reader.TryGetValue(query.PersonTableInfo.Lastname, ref last);

        // Names are formatted only if at least one part is non-empty. For example, first "Ann"
        // with empty middle and last still produces both a full and a formal name.
        if (!first.IsNullOrEmpty() || !middle.IsNullOrEmpty() || !last.IsNullOrEmpty()) {
            _personFullName = PersonNameFormatter.GetFullName(first, middle, last);

            string mrmrs = "";
            string title = "";
            reader.TryGetValue(query.PersonTableInfo.Mrmrs, ref mrmrs);
            reader.TryGetValue(query.PersonTableInfo.Title, ref title);
            int countryId = 0;
            reader.TryGetValue(query.PersonTableInfo.CountryId, ref countryId);
            // A country id of 0 on the person falls back to the contact's country, so the formal
            // name can still follow a country's conventions.
            if (countryId == 0)
                reader.TryGetValue(query.ContactTableInfo.CountryId, ref countryId);

            _personFormalName = PersonNameFormatter.GetFormalName(first, middle, last, countryId, title, mrmrs);
        }
    }

    if (AssignFromReader(reader, query.AppointmentTableInfo.ProjectId, ref _projectId, "ProjectId")) {
        reader.TryGetValue(query.ProjectTableInfo.Name, ref _projectName); 
    }
    
    if (AssignFromReader(reader, query.AppointmentTableInfo.SaleId, ref _saleId, "SaleId")) {
        reader.TryGetValue(query.RelatedSaleTableInfo.Heading, ref _saleName);
    }

    if (AssignFromReader(reader, query.AppointmentTableInfo.AssociateId, ref _associateId, "AssociateId")) {
        _associateFullName = associateCache.GetAssociateFullName(_associateId);
        _associateFormalName = associateCache.GetAssociateFormalName(_associateId);
    }

    AssignFromReader(reader, query.TextTableInfo.Text,       ref _description,         "Description");

	int publishId = 0;
	// A successful read of the publish id is what marks the document as published.
	_isPublished = reader.TryGetValue(query.PublishTableInfo.PublishId, ref publishId);

	if(_isPublished)	{
		// A PublishType of 1 sets ForExternalPersons; any other value clears it. The value is read
		// directly with GetInt32 rather than TryGetValue.
		_forExternalPersons = reader.GetInt32(query.PublishTableInfo.PublishType) == 1 ? true : false;
		reader.TryGetValue(query.PublishTableInfo.PublishFrom, ref _publishedFrom);
		reader.TryGetValue(query.PublishTableInfo.PublishTo, ref _publishedTo);
		reader.TryGetValue(query.PublishTableInfo.EventDate, ref _eventDate);
	}

    }
}
}
