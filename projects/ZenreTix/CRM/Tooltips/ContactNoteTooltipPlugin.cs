/*
 * Supplies the contact note tooltip: the shared note base builds the text query, and SetupQuery
 * narrows it to the text linked to one contact.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:contactnote", new string[] {"contactnote_id"})]
    public class ContactNoteTooltipPlugin : NoteTooltipBase
    {
        public const string ContactNoteKey = "contactnote_id";

        public ContactNoteTooltipPlugin() : base(ContactNoteKey)
        {
        }

        protected override void SetupQuery(Select query, int id)
        {
            ContactTableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
            // This is an inner join, so a contact with no linked text yields no row and so no
            // note.
            query.JoinRestriction.InnerJoin(contactTableInfo.TextId.Equal(TextTable.TextId));
            query.RestrictionAnd(contactTableInfo.ContactId.Equal(S.Parameter(id)));
        }
    }
}
