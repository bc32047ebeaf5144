/*
 * Carries relations between contacts or persons across the CRM.Services ContactRelationEntity and
 * the unqualified type, in both directions and for arrays. Ids, names, texts and the Reversed flag
 * are copied as they are, while CreatedBy and UpdatedBy go through their own converters. Each
 * single conversion ends with the CustomConverters hook.
 */
#nullable disable
using System;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class ContactRelationEntityConverter
    {
        /// <summary>
        /// Reversed is only copied. The source and destination ids and names stay in their own
        /// fields whatever its value.
        /// </summary>
        public static ContactRelationEntity ToServices88(this ZenreTix.CRM.Services.ContactRelationEntity source)
        {
            if (source == null)
                return null;

            // UpdatedDate and CreatedDate keep their ticks with Kind set to Unspecified, so a
            // Local 09:30 becomes 09:30 of unknown kind.
            var result = new ContactRelationEntity()
            {
                SourceContactId = source.SourceContactId,
                SourcePersonId = source.SourcePersonId,
                DestinationContactId = source.DestinationContactId,
                DestinationPersonId = source.DestinationPersonId,
                RelationId = source.RelationId,
                Comment = source.Comment,
                RelationDefinitionId = source.RelationDefinitionId,
                Reversed = source.Reversed,
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy.ToServices88(),
                UpdatedBy = source.UpdatedBy.ToServices88(),
                SourceContactName = source.SourceContactName,
                SourcePersonName = source.SourcePersonName,
                DestinationContactName = source.DestinationContactName,
                DestinationPersonName = source.DestinationPersonName,
                ActiveText = source.ActiveText,
                PassiveText = source.PassiveText,
            };

            // Last step, so the hook sees a fully populated relation; properties it assigns take
            // precedence.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        /// <summary>
        /// Dates pass through with their current Kind, unlike the other direction, so Unspecified
        /// values stay Unspecified on the way back.
        /// </summary>
        public static ZenreTix.CRM.Services.ContactRelationEntity FromServices88(this ContactRelationEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactRelationEntity()
            {
                SourceContactId = source.SourceContactId,
                SourcePersonId = source.SourcePersonId,
                DestinationContactId = source.DestinationContactId,
                DestinationPersonId = source.DestinationPersonId,
                RelationId = source.RelationId,
                Comment = source.Comment,
                RelationDefinitionId = source.RelationDefinitionId,
                Reversed = source.Reversed,
                UpdatedDate = source.UpdatedDate,
                CreatedDate = source.CreatedDate,
                CreatedBy = source.CreatedBy.FromServices88(),
                UpdatedBy = source.UpdatedBy.FromServices88(),
                SourceContactName = source.SourceContactName,
                SourcePersonName = source.SourcePersonName,
                DestinationContactName = source.DestinationContactName,
                DestinationPersonName = source.DestinationPersonName,
                ActiveText = source.ActiveText,
                PassiveText = source.PassiveText,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Element-wise copy into an array of the same length; a null array or null element maps to
        /// null.
        /// </summary>
        public static ContactRelationEntity[] ToServices88(this ZenreTix.CRM.Services.ContactRelationEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ContactRelationEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        /// <summary>
        /// Reverse array conversion with identical null and order handling.
        /// </summary>
        public static ZenreTix.CRM.Services.ContactRelationEntity[] FromServices88(this ContactRelationEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactRelationEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
