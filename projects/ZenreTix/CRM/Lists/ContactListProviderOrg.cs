/*
 * Lists contacts by name. The query selects id, name and department and optionally requires the
 * name to start with the search text. Results are ordered by name, then department. Each readable
 * row becomes a Contact item ranked in read order, with no scoring.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("contact")]
    internal class ContactListProviderOrg : AnyTableListProviderBase
    {
        #region Constants
        public const string ProviderName = "contact";
        #endregion Constants

        #region Fields
        // Tables
        private ContactTableInfo _contactTableInfo = TablesInfo.GetContactTableInfo();
        #endregion Fields

        #region AnyTableListProviderBase Implementation
        protected override void Init()
        {
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();
            sql.ReturnFields.Add(_contactTableInfo.ContactId, _contactTableInfo.Name, _contactTableInfo.Department);
            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {
                // A prefix match on the name only: "acme" becomes "acme%". The department is not
                // searched.
                Restriction restr = _contactTableInfo.Name.Like(S.Parameter(searchValue + "%"));
                // ANDs the prefix match with any restriction already on the query instead of
                // replacing it.
                if (sql.Restriction != null)
                {
                    sql.Restriction = sql.Restriction.And(restr);
                }
                else { sql.Restriction = restr; }
            }

            // The ordering is added even for a blank search, so an unrestricted list still comes
            // back sorted.
            sql.OrderBy.Add(_contactTableInfo.Name);
            sql.OrderBy.Add(_contactTableInfo.Department);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // Rows whose id, name or department the user cannot read produce no item.
            if (!reader.Sentries.CanFieldDo(_contactTableInfo.ContactId, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTableInfo.Name, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTableInfo.Department, EFieldRight.Read))
                return null;

            const bool IsFavorite = false; // not supported for Contacts
            int color = 0;
            string addInfo = string.Empty;

            string type;
            int id;

            string name = reader.GetString(_contactTableInfo.Name);
            string department = reader.GetString(_contactTableInfo.Department);
            string describedItem = ContactNameFormatter.GetFullName(name, department);
            int contactId = reader.GetInt32(_contactTableInfo.ContactId);
            string tooltip = null;
            string newHeading = string.Empty;


            type = "Contact";
            id = contactId;
            tooltip = TooltipProvider.MakeTooltipHint("contact_id", id);

            // The heading is the contact id as text.
            newHeading = reader.GetInt32(_contactTableInfo.ContactId).ToString();

            // The rank is read position + 1. Color is 0 and the style is empty, since nothing is
            // scored.
            return new SoListItem(
                id, describedItem, tooltip, (short)(lastRank + 1), IsFavorite,
                type, color, addInfo, "",
                newHeading, ""
            );
        }
        #endregion AnyTableListProviderBase Implementation

        #region Abstract Properties
        protected override TableInfo TableInfo
        {
            get { return _contactTableInfo; }
        }
        #endregion Abstract Properties

    }
}
