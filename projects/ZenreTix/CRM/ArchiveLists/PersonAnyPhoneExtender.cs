/*
 * Adds a person's phone numbers to a person archive list, joining only when the query restricts on
 * them. When it joins, the phone rows are limited to the five person phone types. The person's
 * country field is remembered so the base class can read it through ParentCountryId.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonAnyPhoneExtender.
    /// </summary>
    public class PersonAnyPhoneExtender : PhoneExtenderBase
    {
        public PersonAnyPhoneExtender()
        {
            SetIconHint("Person");
        }
        /// <summary>
        /// Stays null until SetJoin makes the join, so ParentCountryId returns null before then or
        /// when no join was made.
        /// </summary>
        FieldInfo _parentCountryId;

        protected override PhoneTableInfo SetJoin()
        {
            PhoneTableInfo phoneInfo = TablesInfo.GetPhoneTableInfo();
            PersonTableInfo persInfo = (PersonTableInfo)Parent.TableToExtend;

            // Without a restriction on phone data, returning null leaves the person query without
            // a phone join.
            if (IsQueryRestriction())
            {
                // The inner join drops persons who have no phone of the listed types. The type
                // list in the join condition keeps out phone rows that belong to other kinds of
                // owners.
                RootQuery.Query.JoinRestriction.InnerJoin(persInfo.PersonId.Equal(phoneInfo.OwnerId),
                    phoneInfo.PtypeIdx.In(Argument.ToArgumentArray(new[] {
                    (short)PhoneType.PersonDirectFax, (short)PhoneType.PersonDirectPhone, (short)PhoneType.PersonMobile, (short)PhoneType.PersonPager, (short)PhoneType.PersonPrivate })));

                _parentCountryId = persInfo.CountryId;
                return phoneInfo;
            }
            else
            {
                return null;
            }
        }

        protected override FieldInfo ParentCountryId
        {
            get
            {
                return _parentCountryId;
            }
        }
    }
}
