namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.Data;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;

    /// <summary>
    /// Extender bridge class. This class connects the Name data from the effective EmailMatch table
    /// with remaining data from the Person dependency table. This class allows the user to display
    /// 'name' for persons and 'first name' for organizations
    /// </summary>
    public class EmailMatchPersonExtender : CombinedPersonExtenderBase
    {
        // ............................................................................
        /// <summary>
        /// 
        /// </summary>
        public EmailMatchPersonExtender() :
            base(Features.ShallowContact | Features.Phones | Features.Address)
        {
            // Indicates that the CombinedExtender must join us regardless of the firstName usage.
            ForceQueryNeeded = true;
        }

        // ........................................................................
        /// <summary>
        /// register an inner join with the email table as the parental link/foreign key.
        /// </summary>
        protected override PersonTableInfo SetJoin()
        {
            // The person is matched to the email row's PersonId.
            PersonTableInfo ourPerson = TablesInfo.GetPersonTableInfo();

            // The inner join drops email matches that have no person, unlike the left joins
            // elsewhere.
            EmailTableInfo ourEmailMatch = (Parent.TableToExtend as EmailTableInfo);

            // Entering required inner join test...
            RootQuery.Query.JoinRestriction.InnerJoin(ourEmailMatch.PersonId.Equal(ourPerson.PersonId));

            return ourPerson;
        }
    }
}
