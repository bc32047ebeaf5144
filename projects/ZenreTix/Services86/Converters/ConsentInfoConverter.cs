/*
 * Maps consent records between the CRM service model and the Services86 model, in both directions,
 * for single objects and for arrays. Each single-object method returns null for null input and
 * builds a new target by copying every listed property. It then passes source and target to
 * CustomConverters, so that hook sees a fully populated target. The array methods allocate an
 * array of the same length and convert each element, in order, through the single-object methods.
 * Dates leaving the CRM model have their Kind reset to Unspecified, while dates coming back are
 * copied unchanged.
 */
using System;

namespace ZenreTix.Services86.Converters
{
    public static class ConsentInfoConverter
    {
        public static ConsentInfo ToServices86(this ZenreTix.CRM.Services.ConsentInfo source)
        {
            if (source == null)
                return null;

            // SpecifyKind keeps the ticks and changes only the Kind of Registered and Updated, so
            // a Utc value of 14:00 arrives as 14:00 Unspecified and is not shifted to local time.
            var target = new ConsentInfo()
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

            // Runs after the initializer, so any value CustomConverters writes into target
            // replaces the copied one.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ConsentInfo FromServices86(this ConsentInfo source)
        {
            if (source == null)
                return null;

            // Registered and Updated keep whatever Kind the Services86 object carries, so the Kind
            // cleared by ToServices86 is not restored on a round trip.
            var target = new ZenreTix.CRM.Services.ConsentInfo()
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

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static ConsentInfo[] ToServices86(this ZenreTix.CRM.Services.ConsentInfo[] source)
        {
            if (source == null)
                return null;

            // The result always has the source's length, so an empty input gives an empty array
            // rather than null.
            var target = new ConsentInfo[source.Length];

            // A null element is still a valid receiver for the extension call, which returns null,
            // so nulls keep their positions instead of throwing.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.ConsentInfo[] FromServices86(this ConsentInfo[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.ConsentInfo[source.Length];

            // Index-for-index copy: element i of the result is element i of the source converted,
            // with null elements staying null.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}
