using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// Sentry query Person table updater
	/// </summary>
	[SentryQueryTableUpdater("person")]
	public class SentryQueryPersonTableUpdater : ISentryQueryTableUpdater, IPlugin
	{
		/// <summary>
		/// See interface
		/// </summary>
		public void ModifySelect(Select sql, TableInfo tableInfo)
		{
			PersonTableInfo contact = (PersonTableInfo)tableInfo;
			ContactTableInfo contactTable = TablesInfo.GetContactTableInfo();

			// These fields are what PersonSentry reads for ownership, registration, retirement and
			// ERP-link rules, so each must be in the select.
			sql.ReturnFields.Add(contact.PersonId);
			sql.ReturnFields.Add(contact.AssociateId);
			sql.ReturnFields.Add(contact.GroupId);
			sql.ReturnFields.Add(contact.Registered);
			sql.ReturnFields.Add(contact.RegisteredAssociateId);
			sql.ReturnFields.Add(contact.Retired);
			sql.ReturnFields.Add(contact.ActiveErpLinks);

			RelationInfo relationInfo = null;
			// Only the first relation to contact is used; its table instance replaces the default
			// one.
			foreach (RelationInfo info in sql.GetRelations(contact, contactTable.Definition))
			{
				contactTable = (ContactTableInfo)info.RelatedTable;
				relationInfo = info;
				break;
			}

			//Add an outer join,  This is to prevent filtering out the result due to Person right (which is a lower right if contact right is greater than person right )
			if (relationInfo == null)
			{
				// A left outer join keeps persons with no company, and the contact fields the
				// sentry needs are added only when the query has no join to contact yet.
				sql.JoinRestriction.LeftOuterJoin(contact.ContactId.Equal(contactTable.ContactId));
				new SentryQueryContactTableUpdater().ModifySelect(sql, contactTable);
			}
		}
	}
}
