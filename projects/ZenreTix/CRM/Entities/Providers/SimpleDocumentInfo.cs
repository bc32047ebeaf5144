namespace ZenreTix.CRM.Entities.Providers;

using ZenreTix.CRM.Documents;

/// <summary>
/// Plain data holder for document details used when filling templates; user-defined fields are read
/// by number from the three dictionaries.
/// </summary>
public class SimpleDocumentInfo : IDocumentInfo2
{
    #region Properties

    /// <summary>
    /// Associate Id who is using the document
    /// </summary>
    public int AssociateId { get; set; }

    /// <summary>
    /// Associate loginName who is using the document
    /// </summary>
    public string AssociateLoginName { get; set; }

    /// <summary>
    /// Associate full name (FirstName + Lastname)
    /// </summary>
    public string AssociateFullName { get; set; }

    /// <summary>
    /// Appointment Id where Document is used
    /// </summary>
    public int AppointmentId { get; set; }

    /// <summary>
    /// Document Id of the document being used
    /// </summary>
    public int DocumentId { get; set; }

    /// <summary>
    /// Contact Id the is linked to the appointment
    /// </summary>
    public int ContactId { get; set; }

    /// <summary>
    /// PersonId if one is linked with the appointment
    /// </summary>
    public int PersonId { get; set; }

    /// <summary>
    /// Project linked with the appoinment
    /// </summary>
    public int ProjectId { get; set; }

    /// <summary>
    /// These dates are kept as strings, unlike Registered, so no parsing or format is applied here.
    /// </summary>
    public DateTime ActiveDate { get; set; }
    public string   PublishStartDate { get; set; }
    public string   PublishEndDate { get; set; }

    /// <summary>
    /// Gets or sets the date the appointment with the document usage was registered
    /// </summary>
    public DateTime Registered { get; set; }

    /// <summary>
    /// Gets or sets the name of the document
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the header of the document
    /// </summary>
    public string Header { get; set; }

    /// <summary>
    /// Gets or sets the Description of the document
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Gets or sets the Our Reference
    /// </summary>
    public string OurRef { get; set; }

    /// <summary>
    /// Gets or sets the Your Reference
    /// </summary>
    public string YourRef { get; set; }

    /// <summary>
    /// Gets or sets the Salutation
    /// </summary>
    public string Salutation { get; set; }

    /// <summary>
    /// Gets or sets the Attention
    /// </summary>
    public string Attention { get; set; }

    /// <summary>
    /// Gets or sets the ArchiveProvider
    /// </summary>
    public int ArchiveProvider { get; set; }

    /// <summary>
    /// Gets or sets the ExternalReference for out of House storage
    /// </summary>
    public string ExternalReference { get; set; }

    /// <summary>
    /// Gets or sets the SerialNumber of the document
    /// </summary>
    public string SerialNumber { get; set; }

    /// <summary>
    /// Gets or sets the lock semantics of the document
    /// </summary>
    public DocumentLockSemantics LockSemantics { get; set; }

    /// <summary>
    /// Template information about this document
    /// </summary>
    public IDocumentTemplateInfo DocumentTemplateInfo => SimpleTmplInfo;

    /// <summary>
    /// Suggested new document id
    /// </summary>
    public int SuggestedDocumentId { get; set; }

    /// <summary>
    /// Backs DocumentTemplateInfo; when this is null, DocumentTemplateInfo is null too.
    /// </summary>
    public SimpleDocumentTemplateInfo SimpleTmplInfo { get; set; }

    /// <summary>
    /// Any of these dictionaries may be left null; the numbered getters then return an empty
    /// string.
    /// </summary>
    public InfoUdefDict UdefDecimal { get; set; }
    public InfoUdefDict UdefInt { get; set; }
    public InfoUdefDict UdefString { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// The progId lookups always throw NotImplementedException; only the numbered overloads read
    /// stored values.
    /// </summary>
    public double GetUserDefinedDecimal(string progId)
    {
        throw new NotImplementedException();
    }

    public int GetUserDefinedInt(string progId)
    {
        throw new NotImplementedException();
    }

    public string GetUserDefinedString(string progId)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Returns the value of a user-defined decimal field.
    /// </summary>
    /// <param name="fieldNo">The field number</param>
    public string GetUserDefinedDecimal(int fieldNo)
    {
        // Null dictionary and missing field number are treated the same, so callers never see an
        // exception or null from this path.
        if (UdefDecimal == null || !UdefDecimal.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        // Decimal fields are returned as stored strings, not parsed numbers.
        return UdefDecimal[fieldNo];
    }

    /// <summary>
    /// Returns the value of a user-defined int field.
    /// </summary>
    /// <param name="fieldNo">The field number</param>
    public string GetUserDefinedInt(int fieldNo)
    {
        // Same rule as the decimal lookup: a null dictionary or absent number yields an empty
        // string.
        if (UdefInt == null || !UdefInt.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        return UdefInt[fieldNo];
    }

    /// <summary>
    /// Returns the value of a user-defined string field.
    /// </summary>
    /// <param name="fieldNo">The field number</param>
    public string GetUserDefinedString(int fieldNo)
    {
        // Same rule as the decimal lookup: a null dictionary or absent number yields an empty
        // string.
        if (UdefString == null || !UdefString.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        return UdefString[fieldNo];
    }

    #endregion
}
