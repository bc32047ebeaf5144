/*
 * Restricts the ticket archive list to the most recent tickets by adding a lower bound on ticketId
 * before the base TicketProvider applies any restrictions. SetRestriction copies the caller's
 * restrictions and appends "ticketId >= n". Here n is the ticket table's NextId from the sequence
 * table minus a ticket limit read from the registry, with a floor of 0. Each SetRestriction call
 * runs both lookups again.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.TranslationProvider;
using ZenreTix.Data;
using ZenreTix.Plugins;
using ZenreTix.SuperField;
using System.Collections.Generic;
using System.Linq;
using Archive = ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the ticket entity to archive lists.
    /// </summary>
    [ArchiveProvider(Name, 1073741823)]
    public class LastTicketsProvider : TicketProvider
    {
        public new const string Name = "LastTickets";

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            var res = AddMandatoryRestrictions(restrictions);
            return base.SetRestriction(res);
        }

        private ArchiveRestrictionInfo[] AddMandatoryRestrictions(ArchiveRestrictionInfo[] restrictions)
        {
            // Work on a copy so the caller's array is left unchanged.
            var restrictionsWithMandatoryRestrictions = restrictions.ToList();
            AddLimitRestriction(restrictionsWithMandatoryRestrictions);
            return restrictionsWithMandatoryRestrictions.ToArray();
        }


        private void AddLimitRestriction(List<ArchiveRestrictionInfo> restrictions)
        {
            int limit = GetTicketLimitFromRegistry();
            int latestTicketId = GetLatestTicketId();
            // Example: NextId 1250 and limit 100 give 1150. NextId 60 gives -40, which the next
            // line turns into 0, so every ticket matches.
            int lastPage = latestTicketId - limit;
            lastPage = (lastPage < 0) ? 0 : lastPage;
            restrictions.Add(new ArchiveRestrictionInfo("ticketId", ">=", lastPage));
        }

        private int GetLatestTicketId()
        {
            var ticketTableName = TablesInfo.GetTicketTableInfo().TableName;
            return S.NewSelect<SequenceTableInfo>(t => t.TableName.Equal(ticketTableName)).ExecuteScalar<int>(r => r.NextId);
        }

        private int GetTicketLimitFromRegistry()
        {
            int defaultValue = 100;
            // A null or non-numeric registry value fails TryParse below and falls back to 100.
            string ticketLimitStr = S.NewSelect<RegistryTableInfo>(x => x.RegId.Equal((int) ZenreTix.Data.Registry.LastRequestTicketLimit)).ExecuteScalar<string>(t => t.RegValue);

            if (!int.TryParse(ticketLimitStr, out var ticketLimit))
            {
                ticketLimit = defaultValue;
            }

            return ticketLimit;
        }
    }
}
