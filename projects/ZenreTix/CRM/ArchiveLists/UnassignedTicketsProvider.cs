/*
 * Narrows the ticket list to open tickets whose owner id is below 2. Each SetRestriction call
 * appends these two restrictions to whatever the caller passes.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Metadata;
using ZenreTix.SoCRM;
using ZenreTix.CRM;
using ZenreTix.SoData;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.SoCRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
   [ArchiveProvider("UnassignedTickets")]
   public class UnassignedTicketsProvider : TicketProvider
    {
        public const string Name = "UnassignedTickets";
        /// <summary>
        /// Owner ids below this value, 0 and 1 included, match the ownedBy restriction.
        /// </summary>
        private const int MinUserId = 2;

       public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
       {
           return base.SetRestriction(AddMandatoryRestrictions(restrictions));
       }

       private ArchiveRestrictionInfo[] AddMandatoryRestrictions(ArchiveRestrictionInfo[] restrictions)
       {
           // ToList builds a new list, so the caller's array is left as it was; its restrictions
           // are kept and the mandatory ones are added after them.
           List<ArchiveRestrictionInfo> newRestrictions = restrictions.ToList();
           newRestrictions.Add(new ArchiveRestrictionInfo("status",  "=", 1 ));  // Ticket status 1 - Open
           newRestrictions.Add(new ArchiveRestrictionInfo("ownedBy", "<", MinUserId));
           return newRestrictions.ToArray();
       }
   }
}
