namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;

    /// <summary>
    /// Extender bridge class. This class connects the Name data from the effective EmailMatch table
    /// with remaining data from the Contact dependency table. This class allows the user to display
    /// 'first name' for organizations and 'name' for persons
    /// </summary>
    public class EmailMatchContactExtender : CombinedContactExtenderBase
    {
        // ..........................................................................
        /// <summary>
        /// .ctor
        /// </summary>
        public EmailMatchContactExtender()
        {
            // Indicates that the CombinedExtender must join us regardless of the firstName usage.
            ForceQueryNeeded = true;
        }

        // ........................................................................
        /// <summary>
        /// Register extended table into query, as the ContactTableInfo we expect the referrer.
        /// </summary>
        protected override ContactTableInfo SetJoin()
        {
            // The contact is the target of the email match row's ContactId.
            ContactTableInfo ourContact = TablesInfo.GetContactTableInfo();

            // The parent must extend an EmailTableInfo. Otherwise the "as" cast gives null and the
            // join throws.
            EmailTableInfo ourEmailMatch = (Parent.TableToExtend as EmailTableInfo);

            // Entering required inner join test
            RootQuery.Query.JoinRestriction.InnerJoin(ourEmailMatch.ContactId.Equal(ourContact.ContactId));

            return ourContact;
        }
    }
}
