/*
 * Adds membership in one static selection to a person list. It joins only when a selection id is
 * set, and the selection id is part of the join condition.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonStaticSelectionMemberExtender.
    /// </summary>
    public sealed class PersonStaticSelectionMemberExtender : StaticSelectionMemberBase
    {
        protected override SelectionMemberTableInfo SetJoin()
        {
            // With a selection id of 0 no join is added and null is returned.
            if (_selectionId != 0)
            {
                PersonTableInfo persInfo = (PersonTableInfo)Parent.TableToExtend;

                SelectionMemberTableInfo ourTable = TablesInfo.GetSelectionMemberTableInfo();

                // Because the selection id is inside the left outer join, persons outside the
                // selection still appear, with empty member fields.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(
                    persInfo.PersonId.Equal(ourTable.PersonId),
                    ourTable.SelectionId.Equal(S.Parameter(_selectionId))
                    );
                return ourTable;
            }
            else
            {
                return null;
            }
        }
    }
}
