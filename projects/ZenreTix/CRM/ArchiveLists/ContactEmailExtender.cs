/*
 * Adds a contact's email addresses to a contact archive query. The join matches contact id and
 * adds a restriction on the email rank column.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Left outer join or inner with Email table.
	/// </summary>
	public class ContactEmailExtender : EmailExtenderBase
	{
        /// <inheritdoc />
        public ContactEmailExtender()
        {
            SetIconHint("Contact");
        }

        /// <inheritdoc />
        protected override EmailTableInfo SetJoin()
        {
            // A new email table instance per join.
            EmailTableInfo emailTable = TablesInfo.GetEmailTableInfo();
            var contactInfo = (ContactTableInfo)Parent.TableToExtend;

            // The rank restriction from GetRankRestriction becomes a second join condition, passed
            // to the same helper that chooses left outer or inner.
            SetLeftOuterOrInnerJoin(contactInfo.ContactId.Equal(emailTable.ContactId), GetRankRestriction(emailTable.Rank));
            return emailTable;
        }
	}
}
