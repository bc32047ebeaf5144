/*
 * Lists contacts reached through an owner-contact link table, turning each row into a list item
 * and optionally putting an "all companies" entry in front. GetMainQuery builds the joined select.
 * SetSearchRestriction adds a name-prefix filter and the ordering, and records in searchMode
 * whether a real search term was given. OnPostGetRootItems reads that flag so the extra entry is
 * only added to unfiltered lists. OnRead builds one item per row and skips rows whose contact id
 * the reader's sentries don't allow reading.
 */
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin("OwnerContact")]
	[MDOAdditionalInfo("addallitem", "Add an extra item for ALL Companies to list", "y")]
	public class OwnerContactProvider : AnyTableListProviderBase
	{       
        public const string ProviderName = "OwnerContact";
        protected OwnerContactLinkTableInfo _ownerContactLinkTableInfo = ZenreTix.Data.TablesInfo.GetOwnerContactLinkTableInfo();
        protected ContactTableInfo _contactTableInfo = ZenreTix.Data.TablesInfo.GetContactTableInfo();

        /// <summary>
        /// Set to true only by SetSearchRestriction, when a non-blank search value is given.
        /// OnPostGetRootItems relies on it having been set before the root items are
        /// post-processed.
        /// </summary>
        bool searchMode = false;
       
        public OwnerContactProvider()
        {
        }

		protected override void Init()
		{
		}


		protected override void OnPostGetRootItems(List<ISoListItem> items)
		{
			base.OnPostGetRootItems(items);
			if (!searchMode)
			{
				// Needs more than one item, and "addallitem" anywhere in AdditionalInfo, ignoring
				// case. A list holding a single contact therefore never gets the extra entry.
				if (items.Count > 1 && AdditionalInfo.ToLower().IndexOf("addallitem") > -1)
				{
					// Id -1 at position 0 puts the pseudo-entry ahead of every real contact id.
					items.Insert(0, new SoListItem(-1, "[SR_SYNCADMIN_ALL_COMPANIES]", "", ""));
				}
			}
		}

        protected override Select GetMainQuery()
        {
			Select sql = S.NewSelect();
			// The inner join drops link rows that have no matching contact row.
			sql.JoinRestriction.InnerJoin(_ownerContactLinkTableInfo.ContactId.Equal(_contactTableInfo.ContactId));

			sql.ReturnFields.Add(_ownerContactLinkTableInfo.ContactId, _contactTableInfo.Name, _contactTableInfo.Department);
			return sql;
        }


		protected override void SetSearchRestriction(Select sql, string searchValue)
        {
			if (searchValue != null && searchValue.Trim() != string.Empty)
			{
				// Prefix match on the contact name. A search value of "Ab" becomes the parameter
				// "Ab%".
				sql.RestrictionAnd(_contactTableInfo.Name.Like(S.Parameter(searchValue + "%")));
				searchMode = true;
			}

			// Ordering by name is applied whether or not a search term was given.
			sql.OrderBy.Add(_contactTableInfo.Name);
        }

		/// <summary>
		/// Returns null instead of an item for rows whose contact id field fails the reader's
		/// read-right check.
		/// </summary>
		protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // Check permissions
            if (!reader.Sentries.CanFieldDo(_contactTableInfo.ContactId, EFieldRight.Read))
                return null;

			bool resultUserDefined = false;
			string resultType = "Owner contact";
			int resultColor = 0;
			string resultStatus = string.Empty;
			string resultName = ContactNameFormatter.GetFullName(reader.GetString(_contactTableInfo.Name), reader.GetString(_contactTableInfo.Department));

			int resultId = reader.GetInt32(_ownerContactLinkTableInfo.ContactId);
			string resultStartTime = string.Empty;
			string resultHint = TooltipProvider.MakeTooltipHint("contact_id", resultId);
			// Rank is lastRank + 1, so items are numbered on from the rank handed in.
			return new SoListItem(resultId, resultName, resultHint, (short)(lastRank + 1),
												   resultUserDefined, resultType, resultColor, resultStatus, string.Empty, resultStartTime, "");
        }


        protected override TableInfo TableInfo
		{
			get { return _ownerContactLinkTableInfo; }
		}


    }
}
