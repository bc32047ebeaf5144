/*
 * Reads consent source rows into ConsentSource objects, either every row or only those whose id is
 * in a given list. Both public paths go through one private query builder that takes an optional
 * restriction callback.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ConsentSourceListImplementation
    {
        public static ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            return GetConsentSources(x =>
            {
                x.RestrictionAnd(x.Table.ConsentSourceId
                    .In(consentSourceIds));
            });
        }
        public static ConsentSource[] GetConsentSources()
        {
            return GetConsentSources(null);
        }
        public static ConsentSource[] GetAllConsentSource()
        {
            return GetConsentSources();
        }

        /// <summary>
        /// The callback changes the select before it runs. A null callback adds no filter, so rows
        /// flagged deleted are returned too.
        /// </summary>
        private static ConsentSource[] GetConsentSources(Action<TargetedSelect<ConsentSourceTableInfo>> restrictAction)
        {
            var query = S.NewSelect<ConsentSourceTableInfo>();
            if (restrictAction != null)
                restrictAction(query);

            // Any non-zero Deleted value reads as true. Rank is narrowed with Convert.ToInt16,
            // which throws if the stored value does not fit a short.
            return query.Records(t => t.All).Select(r => new ConsentSource
            {
                ConsentSourceId = r.Table.ConsentSourceId[r],
                Deleted = r.Table.Deleted[r] != 0,
                Key = r.Table.Key[r],
                MailTemplateId = r.Table.MailTemplateId[r],
                Name = r.Table.Name[r],
                Rank = Convert.ToInt16(r.Table.Rank[r]),
                Tooltip = r.Table.Tooltip[r],
            }).ToArray();
        }
    }
}
