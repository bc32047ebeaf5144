namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Contacts (and persons, when the search reaches them) found to be added as static members of
    /// a selection.
    /// </summary>
    public class SelectionAddStaticContactMemberExtender : SelectionCombinedContactPersonExtenderBase
    {
        public SelectionAddStaticContactMemberExtender()
        {
        }

        public SelectionAddStaticContactMemberExtender(Features features) : base(features)
        {
        }
    }
}
