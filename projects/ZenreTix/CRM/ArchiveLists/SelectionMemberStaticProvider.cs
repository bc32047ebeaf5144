namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive provider to respond to requests for selection member records which satisfy the criteria in the
    /// Company List - Company Member Static
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionMemberStaticProvider : TypedQueryProviderBase<ArchiveRow, GenericTargetSelectionMemberExtender>
    {
        /// <summary>
        /// Name by which this provider responds
        /// </summary>
        public const string ProviderName = "SelectionMemberStatic";

        /// <summary>
        /// Default constructor
        /// </summary>
        public SelectionMemberStaticProvider()
            : base(new ArchiveRowTypeInfo("selectionMember", "Selection Member", false))
        {
        }
    }
}
