/*
 * Maps contact relation records between the CRM service model and the Services86 model, both ways,
 * singly and as arrays. Besides plain property copies, the two user references are converted
 * through their own ToServices86/FromServices86 extensions. Dates are treated differently per
 * direction: outgoing dates lose their DateTimeKind, while incoming ones are copied unchanged.
 * Each single-object method finishes by handing source and target to CustomConverters, and the
 * array forms call the single-object forms per element.
 */
using System;
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class ContactRelationEntityConverter
    {
	    /// <summary>
	    /// A null relation yields null rather than an exception.
	    /// </summary>
	    public static ContactRelationEntity ToServices86(this ZenreTix.CRM.Services.ContactRelationEntity source)
        {
            if (source == null) return null;
            // SpecifyKind keeps the ticks and only resets the Kind, so no time zone shift happens:
            // a Utc UpdatedDate of 10:00 comes out as 10:00 with Kind Unspecified. CreatedBy and
            // UpdatedBy are converted by the extension overload for their own type instead of
            // being assigned.
            ContactRelationEntity target = new ContactRelationEntity()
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
                CreatedBy = source.CreatedBy.ToServices86(),
                UpdatedBy = source.UpdatedBy.ToServices86(),
                SourceContactName = source.SourceContactName,
                SourcePersonName = source.SourcePersonName,
                DestinationContactName = source.DestinationContactName,
                DestinationPersonName = source.DestinationPersonName,
                ActiveText = source.ActiveText,
                PassiveText = source.PassiveText,
            };
            // Runs only once the whole initializer, including both user conversions, has finished.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ContactRelationEntity FromServices86(this ZenreTix.Services86.ContactRelationEntity source)
        {
            if (source == null) return null;
            // Incoming dates keep whatever Kind the Services86 value carries; only the outgoing
            // direction resets it.
            var target = new ZenreTix.CRM.Services.ContactRelationEntity()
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
                CreatedBy = source.CreatedBy.FromServices86(),
                UpdatedBy = source.UpdatedBy.FromServices86(),
                SourceContactName = source.SourceContactName,
                SourcePersonName = source.SourcePersonName,
                DestinationContactName = source.DestinationContactName,
                DestinationPersonName = source.DestinationPersonName,
                ActiveText = source.ActiveText,
                PassiveText = source.PassiveText,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// The result has the same length and order as source. A null element maps to null because
        /// the single-object method returns null for it, and an empty array gives a new empty
        /// array.
        /// </summary>
        public static ContactRelationEntity[] ToServices86(this ZenreTix.CRM.Services.ContactRelationEntity[] source)
        {
            if (source == null) return null;
            ContactRelationEntity[] target = new ContactRelationEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        public static ZenreTix.CRM.Services.ContactRelationEntity[] FromServices86(this ZenreTix.Services86.ContactRelationEntity[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ContactRelationEntity[] target = new ZenreTix.CRM.Services.ContactRelationEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
