/*
 * Converts a ContactRelationEntity, with its source and destination contact and person members,
 * between the CRM Services type and the Services87 type, in both directions and for arrays.
 * Identifiers, names, texts and the Reversed flag are copied directly. CreatedBy and UpdatedBy go
 * through their own conversion extensions, and the two timestamps have their Kind reset only when
 * going to Services87. Each single-object method ends with a CustomConverters call on source and
 * target.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class ContactRelationEntityConverter
    {
        public static ContactRelationEntity ToServices87(this ZenreTix.CRM.Services.ContactRelationEntity source)
        {
            if (source == null)
                return null;
            // Reversed is copied as a plain value, and nothing here swaps the source and
            // destination members, so both sides keep the same orientation. SpecifyKind leaves the
            // ticks of UpdatedDate and CreatedDate alone and sets Kind to Unspecified: a Utc value
            // keeps its clock reading but loses the Utc label.
            var target = new ContactRelationEntity
            {
                SourceContactId = source.SourceContactId,
                SourcePersonId = source.SourcePersonId,
                DestinationContactId = source.DestinationContactId,
                DestinationPersonId = source.DestinationPersonId,
                RelationId = source.RelationId,
                Comment = source.Comment,
                RelationDefinitionId = source.RelationDefinitionId,
                Reversed = source.Reversed,
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
                CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy.ToServices87(),
                UpdatedBy = source.UpdatedBy.ToServices87(),
                SourceContactName = source.SourceContactName,
                SourcePersonName = source.SourcePersonName,
                DestinationContactName = source.DestinationContactName,
                DestinationPersonName = source.DestinationPersonName,
                ActiveText = source.ActiveText,
                PassiveText = source.PassiveText,
            };
            // This runs last, so the hook sees every copied member.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ContactRelationEntity FromServices87(this ContactRelationEntity source)
        {
            if (source == null)
                return null;
            // In this direction the timestamps are copied without touching Kind.
            var target = new ZenreTix.CRM.Services.ContactRelationEntity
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
                CreatedBy = source.CreatedBy.FromServices87(),
                UpdatedBy = source.UpdatedBy.FromServices87(),
                SourceContactName = source.SourceContactName,
                SourcePersonName = source.SourcePersonName,
                DestinationContactName = source.DestinationContactName,
                DestinationPersonName = source.DestinationPersonName,
                ActiveText = source.ActiveText,
                PassiveText = source.PassiveText,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static ContactRelationEntity[] ToServices87(this ZenreTix.CRM.Services.ContactRelationEntity[] source)
        {
            if (source == null)
                return null;
            // The result keeps the input's length and order. Null entries remain null, and an
            // empty input returns an empty array.
            var target = new ContactRelationEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.ContactRelationEntity[] FromServices87(this ContactRelationEntity[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ContactRelationEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
