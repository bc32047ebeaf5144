/*
 * Maps consent records between the CRM service model and the Services88 model. Each record holds
 * the person link, a comment and audit fields, and side by side the id, key and name of its legal
 * base, purpose and source. All three of those groups are copied as flat values, with no lookup.
 * Conversion into Services88 sets both timestamps to DateTimeKind.Unspecified, while the other
 * direction copies them unchanged. CustomConverters runs last on each converted pair.
 */
#nullable enable
using System;
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    using System;

    public static class ConsentInfoConverter
    {
        public static ConsentInfo ToServices88(this CrmData.ConsentInfo source)
        {
            // The cast to object forces a reference comparison that bypasses any == overload, and
            // a null record converts to null.
            if ((object)source == null) return null;
            // SpecifyKind changes only the Kind, never the clock value. A Local Registered of
            // 09:30 is still 09:30 afterwards, with Kind Unspecified.
            var target = new ConsentInfo
            {
                ConsentPersonId = source.ConsentPersonId,
                Comment = source.Comment,
                Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                LegalBaseId = source.LegalBaseId,
                LegalBaseKey = source.LegalBaseKey,
                LegalBaseName = source.LegalBaseName,
                ConsentPurposeId = source.ConsentPurposeId,
                ConsentPurposeKey = source.ConsentPurposeKey,
                ConsentPurposeName = source.ConsentPurposeName,
                ConsentSourceId = source.ConsentSourceId,
                ConsentSourceKey = source.ConsentSourceKey,
                ConsentSourceName = source.ConsentSourceName
            };
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.ConsentInfo FromServices88(this ConsentInfo source)
        {
            if ((object)source == null) return null;
            // No SpecifyKind is applied here. A record converted in and then back out therefore
            // ends with Kind Unspecified instead of its starting Kind, unless CustomConverters
            // sets it again.
            var target = new CrmData.ConsentInfo
            {
                ConsentPersonId = source.ConsentPersonId,
                Comment = source.Comment,
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
                LegalBaseId = source.LegalBaseId,
                LegalBaseKey = source.LegalBaseKey,
                LegalBaseName = source.LegalBaseName,
                ConsentPurposeId = source.ConsentPurposeId,
                ConsentPurposeKey = source.ConsentPurposeKey,
                ConsentPurposeName = source.ConsentPurposeName,
                ConsentSourceId = source.ConsentSourceId,
                ConsentSourceKey = source.ConsentSourceKey,
                ConsentSourceName = source.ConsentSourceName
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static ConsentInfo[] ToServices88(this CrmData.ConsentInfo[] source)
        {
            if (source == null) return null;
            var target = new ConsentInfo[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                // Each element goes through the single-record method, so a null entry simply
                // becomes a null entry at the same index.
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.ConsentInfo[] FromServices88(this ConsentInfo[] source)
        {
            if (source == null) return null;
            var target = new CrmData.ConsentInfo[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
