namespace ZenreTix.CRM.Entities.Providers;

/// <summary>
/// Plain data holder for project details used when filling templates; dates for events and
/// publishing are kept as strings.
/// </summary>
public class SimpleProjectInfo : IProjectInfo2
{
    #region Properties

    /// <summary>
    /// Gets or sets the project id
    /// </summary>
    public int ProjectId { get; set; }

    /// <summary>
    /// Gets or sets the name of the project
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the description for the project
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Gets or sets the manager of the project
    /// </summary>
    public string Manager { get; set; }

    /// <summary>
    /// Gets or sets the project number
    /// </summary>
    public string Number { get; set; }

    /// <summary>
    /// Gets or sets the event date
    /// </summary>
    public string EventDate { get; set; }

    /// <summary>
    /// Gets or sets the publish start date
    /// </summary>
    public string PublishStartDate { get; set; }

    /// <summary>
    /// Gets or sets the publish end date
    /// </summary>
    public string PublishEndDate { get; set; }

    /// <summary>
    /// Gets or sets the status
    /// </summary>
    public string Status { get; set; }

    /// <summary>
    /// Gets or sets the type
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Gets or sets the web address
    /// </summary>
    public string Web { get; set; }
    /// <summary>
    /// Id of the web address held in Web, matching the address-and-id pairs used for persons.
    /// </summary>
    public int WebId { get; set; }

    /// <summary>
    /// Gets or sets the flag for if project has guide
    /// </summary>
    public bool HasGuide { get; set; }

    /// <summary>
    /// Gets or sets the project end date
    /// </summary>
    public DateTime ProjectEndDate { get; set; }

    /// <summary>
    /// Gets or sets next Milestone appointment id
    /// </summary>
    public int NextMileStoneAppointmentId { get; set; }

    /// <summary>
    /// Gets or sets next milestone date
    /// </summary>
    public DateTime NextMilestoneDate { get; set; }

    /// <summary>
    /// Gets or sets the InfoText for the project
    /// </summary>
    public string InfoText { get; set; }

    /// <summary>
    /// User defined fields.
    /// </summary>
    public InfoUdefDict UdefDecimal { get; set; }

    /// <summary>
    /// User defined fields.
    /// </summary>
    public InfoUdefDict UdefInt { get; set; }

    /// <summary>
    /// User defined fields.
    /// </summary>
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
    /// returns a value
    /// </summary>
    /// <param name="fieldNo">Tag No</param>
    public string GetUserDefinedDecimal(int fieldNo)
    {
        // A null dictionary and a missing field number both give an empty string rather than an
        // exception.
        if (UdefDecimal == null || !UdefDecimal.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        return UdefDecimal[fieldNo];
    }

    /// <summary>
    /// returns a value
    /// </summary>
    /// <param name="fieldNo">Tag No</param>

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
    /// returns a value
    /// </summary>
    /// <param name="fieldNo">Tag No</param>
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
