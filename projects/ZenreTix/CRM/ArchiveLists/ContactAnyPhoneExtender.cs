namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Search;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Extender for the Phone table. Extends contacts with any phone numbers. Not just fax nor phone. 
    /// </summary>
    public class ContactAnyPhoneExtender : PhoneExtenderBase
    {
        private FieldInfo _parentCountryId;

        public ContactAnyPhoneExtender()
        {
            SetIconHint("Contact");
        }

        protected override PhoneTableInfo SetJoin()
        {
            var phoneTable = TablesInfo.GetPhoneTableInfo();
            var parent = (ContactTableInfo)Parent.TableToExtend;

            // The phone table is joined only when the query is restricted on it. Otherwise no join
            // is made and null is returned.
            if (IsQueryRestriction())
            {
                // This is an inner join, so a restricted contact needs at least one phone row
                // whose type is Fax or Phone.
                RootQuery.Query.JoinRestriction.InnerJoin(
                    parent.ContactId.Equal(phoneTable.OwnerId),
                    phoneTable.PtypeIdx.In(new[] { (short)PhoneType.ContactFax, (short)PhoneType.ContactPhone }));
				// The parent country id is set only on the restriction path. ParentCountryId stays
				// null until a join has been made.
				_parentCountryId = parent.CountryId;
				return phoneTable;
			}
			else
			{
				return null; // not needed, also handles sorting
			}
		}

		/// <summary>
		/// Needed for calculating cache fields for formatted phone numbers
		/// </summary>
		protected override FieldInfo ParentCountryId
		{
			get { return _parentCountryId; }
		}
	}
}
