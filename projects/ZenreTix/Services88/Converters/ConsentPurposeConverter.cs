/*
 * Maps consent purposes between the CRM service model and the Services88 model. Text fields,
 * flags, rank and the privacy statement details are copied by value. UpdatedBy is converted as a
 * nested object through AssociateConverter, and UpdatedDate is set to DateTimeKind.Unspecified on
 * the way into Services88 only. Each single-object method ends with the CustomConverters hook, and
 * the array methods reuse the single-object methods for each element.
 */
#nullable enable
using System;
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    using System;

    public static class ConsentPurposeConverter
    {
        public static ConsentPurpose ToServices88(this CrmData.ConsentPurpose source)
        {
            if ((object)source == null) return null;
            // UpdatedBy is the one nested object and goes through AssociateConverter. UpdatedDate
            // keeps its ticks and only changes its Kind.
            var target = new ConsentPurpose
            {
                ConsentPurposeId = source.ConsentPurposeId,
                Name = source.Name,
                ConsentText = source.ConsentText,
                FormText = source.FormText,
                Key = source.Key,
                Tooltip = source.Tooltip,
                Active = source.Active,
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
                UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy),
                Deleted = source.Deleted,
                Rank = source.Rank,
                PrivacyStatementDesc = source.PrivacyStatementDesc,
                PrivacyStatementUrl = source.PrivacyStatementUrl
            };
            // The hook receives a target whose fields are already filled, so it can adjust them
            // instead of setting them from scratch.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.ConsentPurpose FromServices88(this ConsentPurpose source)
        {
            if ((object)source == null) return null;
            // Here UpdatedDate is copied without SpecifyKind, so its Kind passes through
            // unchanged.
            var target = new CrmData.ConsentPurpose
            {
                ConsentPurposeId = source.ConsentPurposeId,
                Name = source.Name,
                ConsentText = source.ConsentText,
                FormText = source.FormText,
                Key = source.Key,
                Tooltip = source.Tooltip,
                Active = source.Active,
                UpdatedDate = source.UpdatedDate,
                UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy),
                Deleted = source.Deleted,
                Rank = source.Rank,
                PrivacyStatementDesc = source.PrivacyStatementDesc,
                PrivacyStatementUrl = source.PrivacyStatementUrl
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static ConsentPurpose[] ToServices88(this CrmData.ConsentPurpose[] source)
        {
            // A null array returns null, and a zero-length array returns a new zero-length array.
            if (source == null) return null;
            var target = new ConsentPurpose[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.ConsentPurpose[] FromServices88(this ConsentPurpose[] source)
        {
            if (source == null) return null;
            var target = new CrmData.ConsentPurpose[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
