/*
 * Supplies the person note tooltip: the shared note base builds the text query, and SetupQuery
 * narrows it to the text linked to one person.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:personnote", new string[] { "personnote_id" })]
    public class PersonNoteTooltipPlugin : NoteTooltipBase
    {
        public const string PersonNoteKey = "personnote_id";

        public PersonNoteTooltipPlugin() : base(PersonNoteKey)
        {
        }

        protected override void SetupQuery(Select query, int id)
        {
            PersonTableInfo personTableInfo = TablesInfo.GetPersonTableInfo();
            // This is an inner join, so a person with no linked text yields no row.
            query.JoinRestriction.InnerJoin(personTableInfo.TextId.Equal(TextTable.TextId));
            query.RestrictionAnd(personTableInfo.PersonId.Equal(S.Parameter(id)));
        }
    }
}
