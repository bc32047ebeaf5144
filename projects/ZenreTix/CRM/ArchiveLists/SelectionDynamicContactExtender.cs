namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Contacts (and, when the criteria reach persons, their persons) matching the criteria of a
    /// dynamic selection.
    /// </summary>
    public class SelectionDynamicContactExtender : SelectionCombinedContactPersonExtenderBase
    {
        public SelectionDynamicContactExtender()
        {
        }

        public SelectionDynamicContactExtender(Features features) : base(features)
        {
        }
    }
}
