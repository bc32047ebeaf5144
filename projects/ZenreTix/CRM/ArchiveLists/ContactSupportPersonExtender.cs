namespace ZenreTix.CRM.ArchiveLists {
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Utilities;
    using ZenreTix.CRM.Localization;

    /// <summary>
    /// combined person extender that keeps track of whether it have been asked to join itself
    /// </summary>
    public class ContactSupportPersonExtender : CombinedPersonExtenderBase {
        protected PersonTableInfo _ourPerson;

        // .................................................................
        /// <summary>
        /// 
        /// </summary>
        /// <param name="features"></param>
        internal ContactSupportPersonExtender(Features features) : base(features) { }

        // .................................................................
        /// <summary>
        /// 
        /// </summary>
        internal ContactSupportPersonExtender() : base(Features.SupportPerson) { }

        // .................................................................
        /// <summary>
        /// Configure the query </summary>
        /// <returns>Query.primary temp table</returns>
        protected override PersonTableInfo SetJoin() {
            // The person info is kept in _ourPerson so derived or later code can reach the joined
            // support person table.
            _ourPerson = TablesInfo.GetPersonTableInfo();

            ContactTableInfo ourContact = (ContactTableInfo)Parent.TableToExtend;

            // The person is reached through the contact's SupportPersonId, not through the
            // person's ContactId. The result is at most the one support person, not every person
            // of the contact.
            this.SetLeftOuterOrInnerJoin(ourContact.SupportPersonId.Equal(_ourPerson.PersonId));

            return _ourPerson;
        }
    }
}
