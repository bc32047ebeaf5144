/*
 * Converts consent records between the CRM service model and the Services85 model, one object or a
 * whole array at a time. Each single-object method copies the properties one by one, then passes
 * the source and the new object to CustomConverters. The array methods call the single-object
 * method for every slot. Going to Services85, the two timestamps have their Kind reset to
 * Unspecified; coming back, they are copied unchanged. A null input at either level returns null.
 */
using ZenreTix.CRM.Services;
using System;
namespace ZenreTix.Services85.Converters
{
    public static class ConsentInfoConverter
    {
        public static Services85.ConsentInfo ToServices85(this ZenreTix.CRM.Services.ConsentInfo source)
        {
            if (source == null)
            {
                return null;
            }
            // Legal base, purpose and source arrive as flat id, key and name properties here, so
            // no nested converter is involved.
            var result = new Services85.ConsentInfo()
            {
                ConsentPersonId = source.ConsentPersonId,
                Comment = source.Comment,
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                LegalBaseId = source.LegalBaseId,
                LegalBaseKey = source.LegalBaseKey,
                LegalBaseName = source.LegalBaseName,
                ConsentPurposeId = source.ConsentPurposeId,
                ConsentPurposeKey = source.ConsentPurposeKey,
                ConsentPurposeName = source.ConsentPurposeName,
                ConsentSourceId = source.ConsentSourceId,
                ConsentSourceKey = source.ConsentSourceKey,
                ConsentSourceName = source.ConsentSourceName,
            };
            // Runs after the initializer, so the hook sees every copied property already set on
            // result.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.ConsentInfo FromServices85(this Services85.ConsentInfo source)
        {
            if (source == null)
            {
                return null;
            }
            // No SpecifyKind in this direction: Registered and Updated keep whatever Kind the
            // Services85 value carries, so a value sent out and back returns with the same ticks
            // and Kind Unspecified.
            var result = new ZenreTix.CRM.Services.ConsentInfo()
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
                ConsentSourceName = source.ConsentSourceName,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.ConsentInfo[] ToServices85(this ZenreTix.CRM.Services.ConsentInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output has the same length and order as the input. A null element comes out as
            // null and an empty array gives an empty array, so [a, null, b] becomes [a', null,
            // b'].
            var result = new ZenreTix.Services85.ConsentInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.ConsentInfo[] FromServices85(this ZenreTix.Services85.ConsentInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.ConsentInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
