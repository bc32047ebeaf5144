/*
 * Narrows the ticket list to open tickets owned by the signed-in user. Each SetRestriction call
 * appends a status restriction and an owner restriction to the caller's restrictions.
 */
using ZenreTix.Metadata;
using ZenreTix.SoCRM;
using ZenreTix.CRM;
using ZenreTix.SoData;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.SoCRM.ArchiveLists;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
   [ArchiveProvider("UserOpenTickets")]
   public class UserOpenTicketsProvider : TicketProvider
    {
        public const string Name = "UserOpenTickets";

       public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
       {
           return base.SetRestriction(AddMandatoryRestrictions(restrictions));
       }

       private ArchiveRestrictionInfo[] AddMandatoryRestrictions(ArchiveRestrictionInfo[] restrictions)
       {
           var newRestrictions = restrictions.ToList();
           newRestrictions.Add(new ArchiveRestrictionInfo("status",  "=", 1 ));  // Ticket status 1 - Open
           // The owner value is read from the current principal each time the restrictions are
           // built.
           newRestrictions.Add(new ArchiveRestrictionInfo("ownedBy", "=", SoContext.CurrentPrincipal.EjUserId));
           return newRestrictions.ToArray();
       }
   }
}
