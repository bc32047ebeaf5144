/*
 * Joins a person's private address to a person query and keeps the person's CountryId for the base
 * class. The join is left outer and restricted to the person-private address type, so persons
 * without such an address still appear.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends a person with address info linked to the person itself.
    /// </summary>
    public class PersonAddressExtender : AddressExtenderBase
    {
        /// <summary>
        /// Stays null until SetJoin has run. ParentCountryId returns it as is.
        /// </summary>
        private FieldInfo _parentCountryId;
        protected override ZenreTix.Data.SQL.FieldInfo ParentCountryId { get { return _parentCountryId; } }

        /// <inheritdoc />
        public PersonAddressExtender()
            : base()
        {
            SetIconHint("Person");
        }

        /// <inheritdoc />
        protected override AddressTableInfo SetJoin()
        {
            AddressTableInfo addressTable = TablesInfo.GetAddressTableInfo();
            PersonTableInfo personTable = (PersonTableInfo)Parent.TableToExtend;

            // The address type goes into the join condition itself, not into a WHERE clause, so
            // that the outer join keeps persons whose only addresses are of other types.
            RootQuery.Query.JoinRestriction.Joins.Add(
                    new LeftOuterJoin(personTable.PersonId.Equal(addressTable.OwnerId),
                    addressTable.AtypeIdx.Equal(S.Parameter(AddressType.PersonPrivateAddress))));
            _parentCountryId = personTable.CountryId; 
            return addressTable;
        }
    }
}
