/*
 * Builds a ticket pick-list from the ticket table, with item names shaped by the "nameformat"
 * setting. Init reads that setting once and picks the table descriptors. GetMainQuery, OnRead and
 * SetSearchRestriction then work from it. Person and contact columns are selected, joined and read
 * only when the format is anything other than "includeTicketId". GetRootItems finally drops items
 * whose name is null or empty.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("Ticket")]
    [MDOAdditionalInfo("nameformat", "Indicates how to format item name", "includePersonAndCompany")]
    public class TicketListProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "Ticket";
        /// <summary>
        /// Stays "" until Init runs; any value other than "includeTicketId", including an empty
        /// one, takes the person-and-company branch.
        /// </summary>
        private string _nameFormat = "";
        private TicketTableInfo _ticketTableInfo;
        private PersonTableInfo _personTableInfo;
        private ContactTableInfo _contactTableInfo;

        protected override TableInfo TableInfo
        {
            get { return _ticketTableInfo; }
        }

        protected override void Init()
        {
            _nameFormat = CollectionOps.GetNamedValue(AdditionalInfo, "nameformat");
            _ticketTableInfo = TablesInfo.GetTicketTableInfo();

            // The person and contact descriptors stay null in the "includeTicketId" case, so
            // GetMainQuery and OnRead must test this same condition before using them, and Init
            // must run before either.
            if (_nameFormat != "includeTicketId")
            {
                _personTableInfo = TablesInfo.GetPersonTableInfo();
                _contactTableInfo = TablesInfo.GetContactTableInfo();
            }
        }

        protected override Select GetMainQuery()
        {
            Select select = new Select();
            select.ReturnFields.Add(_ticketTableInfo.TicketId, _ticketTableInfo.Title);

            if (_nameFormat != "includeTicketId")
            {
                select.ReturnFields.Add(_personTableInfo.Firstname, _personTableInfo.MiddleName, _personTableInfo.Lastname, _contactTableInfo.Name, _contactTableInfo.Department);

                // Left outer joins keep tickets that have no customer person, or whose person has
                // no company; those columns then come back empty for the row.
                select.JoinRestriction.LeftOuterJoin(_ticketTableInfo.CustId.Equal(_personTableInfo.PersonId));
                select.JoinRestriction.LeftOuterJoin(_personTableInfo.ContactId.Equal(_contactTableInfo.ContactId));
            }

            return select;
        }

        protected override  ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            int ticketId = _ticketTableInfo.TicketId [reader];
            string title = _ticketTableInfo.Title [reader];
            string name;
            string tooltip;

            if (_nameFormat != "includeTicketId")
            {
                string personFullName = PersonNameFormatter.GetFullName(_personTableInfo.Firstname [reader], _personTableInfo.MiddleName [reader], _personTableInfo.Lastname [reader]);
                string personCompanyAndDeparment = ParameterBuilder.Format(", ", _contactTableInfo.Name [reader], _contactTableInfo.Department [reader]);
                // The person's full name and the company/department text, joined by ": ", go in
                // parentheses after the title.
                name = title + " (" + ParameterBuilder.Format(": ", personFullName, personCompanyAndDeparment) + ")";
            }
            else
            {
                // Example: ticket 42 titled "Printer" becomes "42 - Printer".
                name = string.Format("{0} - {1}", ticketId, title);
            }
            
            tooltip = TooltipProvider.MakeTooltipHint("ticket_id", ticketId);

            // Rank is one more than the previous item's rank, so items keep the order the reader
            // returns them in.
            return new SoListItem(ticketId, name, tooltip, ++lastRank, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if (!string.IsNullOrEmpty(searchValue))
            {
                FieldInfo idField = _ticketTableInfo.TicketId;
                int id;

                // A numeric search matches the exact ticket id or any title containing the digits;
                // for example "42" finds ticket 42 and a title such as "Order 1420". Any other
                // text matches titles only.
                if (int.TryParse(searchValue, out id))
                {
                    sql.RestrictionAnd(idField.Equal(S.Parameter(id)).Or(_ticketTableInfo.Title.Like("%" + searchValue + "%")));
                }
                else
                {
                    sql.RestrictionAnd(_ticketTableInfo.Title.Like("%" + searchValue + "%"));
                }
            }
        }

        protected override List<ISoListItem> GetRootItems()
        {
            // Filtering happens after the base list is built, so items with an empty name are
            // dropped from the root list.
            return base.GetRootItems().Where(i => !string.IsNullOrEmpty(i.Name)).ToList();
        }
    }
}
