/*
 * Supplies a fixed list of record types as literal items, ids 0 to 10 plus 100, 200 and 300, each
 * labelled by a resource tag. Public constants expose the last three ids so other code can refer
 * to them.
 */
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.ArchiveLists
{
	[MDOProviderPlugin("RecordType")]
	public class RecordTypeProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "RecordType";
		public const int MailingItemId = 100;
		public const int ChatSessionItemId = 200;
		public const int FormSubmissionItemId = 300;

		public RecordTypeProvider()
		{
		}

		protected override void AddItems()
		{
			Add(0, "[SR_DASHBOARD_UNKNOWN]");
			Add(1, "[SR_COMMON_APPOINTMENT]");
			Add(2, "[SR_SINGULAR_DOCUMENT]");
			Add(3, "[SR_SINGULAR_MAIL]");
			Add(4, "[SR_ACTIVITY_FAX]");
			Add(5, "[SR_ACTIVITY_PHONE]");
			Add(6, "[SR_ACTIVITY_TODO]");
			Add(7, "[SR_ACTIVITY_MAILMERGE]");
			Add(8, "[SR_ACTIVITY_MAILMERGE]");
			Add(9, "[SR_SINGLE_REPORT]");
			Add(10, "[SR_ADMIN_SAINT]");
			Add(MailingItemId, "[SR_SINGULAR_MAILING]");
			Add(ChatSessionItemId, "[SR_SINGULAR_CHATSESSION]");
			Add(FormSubmissionItemId, "[SR_SINGULAR_FORMSUBMISSION]");
		}

		/// <summary>
		/// Each item gets an id and a label; its other two text fields are empty.
		/// </summary>
		private void Add(int soListItemId, string soListItemName)
		{
			RawRootItems.Add(new SoListItem(soListItemId, soListItemName, string.Empty, string.Empty));
		}
	}
}
