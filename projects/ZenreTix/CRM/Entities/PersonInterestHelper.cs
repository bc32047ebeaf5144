/*
 * Connects the shared interest selection logic to person interest rows. The base class keys
 * selected rows by PinterestIdx, creates a row when an interest is first selected, and uses
 * Registered as that item's last-change date.
 */
using System;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Entities
{
    ///<summary>
    ///Specialization of interesthelper for a person
    ///</summary>
    public sealed class PersonInterestHelper : InterestHelper
    {
        internal PersonInterestHelper(PersonInterestRows linkRows, int personId)
            : base(linkRows, "PersInt", personId)
        {
        }

        public override HistoryInfo HistoryInfo
        {
            get { return null; }
        }

        protected override DateTime GetInterestDate(TableRowBase row)
        {
            return (row as PersonInterestRow).Registered;
        }

        protected override TableRowBase CreateInterest(int interestId)
        {
            // The new row gets the person id and the interest index and is added to the link rows.
            // The base then records it by interest id.
            PersonInterestRow psir = PersonInterestRow.CreateNew();
            psir.PersonId = _parentEntityId;
            psir.PinterestIdx = interestId;
            // The start and end dates span the full DateTime range.
            psir.StartDate = DateTime.MinValue;
            psir.EndDate = DateTime.MaxValue;

            (_selectedInterests as PersonInterestRows).Add(psir);
            return psir;
        }

        protected override int GetInterestId(TableRowBase row)
        {
            return (row as PersonInterestRow).PinterestIdx;
        }
    }
}
