namespace ZenreTix.CRM.ArchiveLists;

/// <summary>
/// Combines appointments and documents for the project guide
/// </summary>
[ArchiveProvider(ProviderName, 0x3fffffff)]
public class ProjectGuideProvider : MultiQueryProviderBase
{
    public const string ProviderName = "ProjectGuide";

    /// <summary>
    /// The rows come from the two providers named here, appointments first and documents second.
    /// </summary>
    private ProjectGuideProvider()
        : base(
            "ProjectGuideAppointment",
            "ProjectGuideDocument")
    { }
}
