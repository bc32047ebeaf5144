using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends a person with its email info.
    /// </summary>
    public class PersonEmailExtender : EmailExtenderBase
    {
        /// <inheritdoc />
        public PersonEmailExtender()
        {
            SetIconHint("Person");
        }

        /// <inheritdoc />
        protected override EmailTableInfo SetJoin()
        {
            EmailTableInfo emailTable = TablesInfo.GetEmailTableInfo();
            PersonTableInfo personTable = (PersonTableInfo)Parent.TableToExtend;
            // The rank restriction may be null; the type filter below is applied either way.
            var restriction = GetRankRestriction(emailTable.Rank);
            if (restriction != null)
            {
                //Person only have work email so far, but this will be available when they have more.
                restriction = restriction.And(emailTable.Type.Equal(S.Parameter(0))); //0 means work email
            }
            else
            {
                restriction = emailTable.Type.Equal(S.Parameter(0)); //0 means work email
            }

            // The filter sits in the join condition, so persons without a work e-mail still stay
            // in the list.
            SetLeftOuterOrInnerJoin(personTable.PersonId.Equal(emailTable.PersonId), restriction);

            return emailTable;
        }
    }
}
