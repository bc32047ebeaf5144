using System.Collections.Generic;
using System.Linq;
using ZenreTix.Collections;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Entities;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Fetch the archivedefintion type within the selection and sort the results to prioritise the chosen email types
	/// The resulting out format will either have an email with display name "Display Name &lt;Ebusiness Email &gt;" or &lt;Ebusiness Email&gt; - if this is a person selection or a contact selection otherwise an appropriate member of the project, contact, or quotes will be chosen.
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	public class SelectionMemberWithMailListProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "selectionmemberwithmail";

		protected override void AddItems()
		{
			string providerName = string.Empty;
			string[] desiredColumns;

			//ExtraInfo should contain a single integer that represents the selectionid to return rows from.
			int selectionId = Util.CollectionOps.GetNamedIntValue(this.ExtraInfo, "selectionId", 0);
			// default send to work email address instead of private
			bool preferWorkEmail = Util.CollectionOps.GetNamedBoolValue(this.ExtraInfo, "preferCompany");

			// selectionId defaults to 0 when absent from ExtraInfo, so a missing or non-positive
			// id yields an empty list and no query runs.
			if (selectionId <= 0)
			{
				return;
			}

			var selectionTypeInfo = ClassFactory.Create<SelectionTypeManager>().GetSelectionTypeFromSelectionId(selectionId);

			// Person and contact selections read their members through the selection's own
			// provider. Every other entity goes through the shadow provider and reaches the person
			// and contact via the paths below.
			if (selectionTypeInfo.Entity == "contact" || selectionTypeInfo.Entity == "person")
			{
				providerName = SelectionTypeManager.GetProviderName(selectionId);
				// Columns come in (email, display name) pairs at even indexes, 0-1 and 2-3. The
				// loop below reads desiredColumns[index] and [index + 1], so each array must keep
				// this four-entry pair layout.
				desiredColumns = new string[] { "personEmail/emailAddress", "fullName", "email/emailAddress", "nameDepartment" };
			}
			else
			{
				providerName = selectionTypeInfo.ShadowProvider;
				if(selectionTypeInfo.Entity == "project")
				{
					desiredColumns = new string[] { "projectMember/email/emailAddress", "projectMember/fullName", "projectMember/contactEmail/emailAddress", "projectMember/nameDepartment" };
				}
				else if(selectionTypeInfo.Entity == "QuoteLine")
				{
					desiredColumns = new string[] { "alternative/version/quote/sale/person/email/emailAddress", "alternative/version/quote/sale/person/fullName", "alternative/version/quote/sale/contact/email/emailAddress", "alternative/version/quote/sale/contact/nameDepartment" };
				}
				else
				{
					desiredColumns = new string[] { "person/email/emailAddress", "person/fullName", "contact/email/emailAddress", "contact/nameDepartment" };
				}
			}

			// Paging is set to int.MaxValue rows starting at page 0, so every member of the
			// selection is fetched in one page.
			IArchiveProvider provider = ArchiveProviderFactory.Create(providerName, string.Empty, true);

			provider.SetOrderBy(new ArchiveOrderByInfo[]
			{
					new ArchiveOrderByInfo("targetRecordId", OrderBySortType.Ascending),
			});

			provider.SetDesiredColumns(desiredColumns);
			((IArchiveProviderHasColumns)provider).SetRestriction(new[] { new ArchiveRestrictionInfo("selectionId", "=", selectionId) });
			provider.SetPagingInfo(int.MaxValue, 0);

            provider.SetDesiredEntities(provider.GetAvailableEntities().Select(e => e.Name).ToArray());
			var rows = provider.GetRows(string.Empty);

			// A HashSet drops identical "Name <address>" entries, so two members with the same
			// name and address appear once. Enumeration order of a HashSet is not guaranteed to
			// follow the targetRecordId order of the rows.
			HashSet<string> contactKeys = new HashSet<string>();
			ArchiveColumnData columnPersonEmailAddress;
			ArchiveColumnData columnPersonFullName;

			//Set counter based on preferWorkEmail or not (1st index or 3rd index)
			int i, step;
			// With four columns, starting at 2 and stepping -2 tries the pair at index 2 and then
			// the pair at 0. Starting at 0 and stepping +2 tries 0 and then 2.
			if (preferWorkEmail)
			{
				i = 2;
				step = -2;
			}
			else
			{
				i = 0;
				step = 2;
			}

			foreach (var data in rows)
			{
				string listEntry = string.Empty;

				// Try the preferred email first, then the other one.
				for (int index = i; index >= 0 && (index < desiredColumns.Length-1 && listEntry.IsNullOrEmpty()); index += step)
				{
					columnPersonEmailAddress = null;
					columnPersonFullName = null;

					data.ColumnData.TryGetValue(desiredColumns[index], out columnPersonEmailAddress);
					// A missing column or an empty address skips this pair, because the
					// null-conditional result falls back to false.
					if (!columnPersonEmailAddress?.DisplayValue.IsNullOrEmpty() ?? false)
					{
						//Get associated email address displayName
						data.ColumnData.TryGetValue(desiredColumns[index + 1], out columnPersonFullName);
						if(!columnPersonFullName?.DisplayValue.IsNullOrEmpty() ?? false)
						{
							listEntry = string.Format("{0} <{1}>", columnPersonFullName.DisplayValue, columnPersonEmailAddress.DisplayValue);
						}
						else
						{
							listEntry = string.Format("<{0}>", columnPersonEmailAddress.DisplayValue);
						}
					}
				}
				if(!listEntry.IsNullOrEmpty())
				{
					contactKeys.Add(listEntry);
				}
			}

			foreach (string key in contactKeys)
			{
				// Every item gets key 0, so callers must use the text, which is the formatted
				// address, to tell entries apart.
				this.RawRootItems.Add(new SoListItem(0, key, string.Empty, string.Empty));
			}
		}

	}
}
