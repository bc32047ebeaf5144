/*
 * Joins the contact table to a person query on the person's ContactId. It always uses a left outer
 * join, so persons without a matching contact stay in the result.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends a Person with its parent contact extender.
    /// </summary>
    public class PersonContactExtender : ContactExtenderBase
    {
        ///<inheritdoc />
        public PersonContactExtender()
        {
        }

        ///<inheritdoc />
        public PersonContactExtender(Features p_features)
            : base(p_features)
        {
         
        }

        /// <inheritdoc />
        protected override ContactTableInfo SetJoin()
        {
            ContactTableInfo newTable = TablesInfo.GetContactTableInfo();
            Equal equal = ((PersonTableInfo) Parent.TableToExtend).ContactId.Equal(newTable.ContactId);
            // This flag is set on the root query, so it affects the whole query and not only this
            // join.
            RootQuery.DoNotConvertOuterJoinsToInnerJoins = true;
            RootQuery.Query.JoinRestriction.LeftOuterJoin(equal);
            return newTable;
        }
    }
}
