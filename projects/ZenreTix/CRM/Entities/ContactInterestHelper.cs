/*
 * Connects the shared interest selection logic to contact interest rows. The base class keys
 * selected rows by CinterestIdx, creates a row when an interest is first selected, and uses
 * Registered as that item's last-change date.
 */
using System;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Entities
{
    ///<summary>
    ///Specialization of interesthelper for a contact
    ///</summary>
    public sealed class ContactInterestHelper : InterestHelper
    {
        internal ContactInterestHelper(ContactInterestRows linkRows, int contactId)
            : base(linkRows, "ContInt", contactId)
        {
        }

        public override HistoryInfo HistoryInfo
        {
            get { return null; }
        }

        protected override DateTime GetInterestDate(TableRowBase row)
        {
            return (row as ContactInterestRow).Registered;
        }

        protected override TableRowBase CreateInterest(int interestId)
        {
            // SetItemSelection in the base calls this only for an interest not already selected.
            // The row is added to the link rows here, and the caller stores it in the id map.
            ContactInterestRow csir = ContactInterestRow.CreateNew();
            csir.ContactId = _parentEntityId;
            csir.CinterestIdx = interestId;
            // The start and end dates cover the whole DateTime range.
            csir.StartDate = DateTime.MinValue;
            csir.EndDate = DateTime.MaxValue;

            (_selectedInterests as ContactInterestRows).Add(csir);
            return csir;
        }

        protected override int GetInterestId(TableRowBase row)
        {
            return (row as ContactInterestRow).CinterestIdx;
        }
    }
}
