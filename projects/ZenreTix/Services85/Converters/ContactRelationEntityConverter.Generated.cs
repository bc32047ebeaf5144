/*
 * Converts contact relation records between the CRM.Services and Services85 shapes in both
 * directions, for single objects and arrays. Identifier, name and text properties are copied by
 * name, the CreatedBy and UpdatedBy associates go through AssociateConverter in the matching
 * direction, and the two timestamps have their Kind reset only on the way to Services85. After
 * each object is built, CustomConverters receives the source and the filled target as a final
 * step. The array methods call the single-object methods for every element.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    public static class ContactRelationEntityConverter
    {
        public static ZenreTix.Services85.ContactRelationEntity ToServices85(this ZenreTix.CRM.Services.ContactRelationEntity source)
        {
            if (source == null)
                return null;
            
            // Toward Services85, UpdatedDate and CreatedDate pass through DateTime.SpecifyKind
            // with Unspecified: the ticks stay the same and no time-zone shift happens, only the
            // Kind flag changes, so a Utc or Local value arrives as Unspecified with the same
            // clock reading. CreatedBy and UpdatedBy use the Services85-bound overload, so the
            // target gets Services85 associate objects.
            var target = new ZenreTix.Services85.ContactRelationEntity
                {
                    SourceContactId = source.SourceContactId,
                    SourcePersonId = source.SourcePersonId,
                    DestinationContactId = source.DestinationContactId,
                    DestinationPersonId = source.DestinationPersonId,
                    RelationId = source.RelationId,
                    Comment = source.Comment,
                    RelationDefinitionId = source.RelationDefinitionId,
                    Reversed = source.Reversed,
                    UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified), // System.DateTimeKind
                    CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified), // System.DateTimeKind
                    CreatedBy = AssociateConverter.ToServices85(source.CreatedBy),
                    UpdatedBy = AssociateConverter.ToServices85(source.UpdatedBy),
                    SourceContactName = source.SourceContactName,
                    SourcePersonName = source.SourcePersonName,
                    DestinationContactName = source.DestinationContactName,
                    DestinationPersonName = source.DestinationPersonName,
                    ActiveText = source.ActiveText,
                    PassiveText = source.PassiveText
                };
            // Called last, with target already filled, so its changes to target are what the
            // caller receives.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.ContactRelationEntity FromServices85(this ZenreTix.Services85.ContactRelationEntity source)
        {
            if (source == null)
                return null;
            
            // On the way back the timestamps are copied as they are, so their Kind is whatever the
            // Services85 object held; a round trip that starts from CRM.Services therefore comes
            // back with Kind Unspecified, not the starting Kind.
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
                    UpdatedDate = source.UpdatedDate, // System.DateTimeKind
                    CreatedDate = source.CreatedDate, // System.DateTimeKind
                    CreatedBy = AssociateConverter.FromServices85(source.CreatedBy),
                    UpdatedBy = AssociateConverter.FromServices85(source.UpdatedBy),
                    SourceContactName = source.SourceContactName,
                    SourcePersonName = source.SourcePersonName,
                    DestinationContactName = source.DestinationContactName,
                    DestinationPersonName = source.DestinationPersonName,
                    ActiveText = source.ActiveText,
                    PassiveText = source.PassiveText
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// One output slot per input element in the same order; null input gives null and an empty
        /// array gives an empty array.
        /// </summary>
        public static ZenreTix.Services85.ContactRelationEntity[] ToServices85(this ZenreTix.CRM.Services.ContactRelationEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.ContactRelationEntity[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        public static ZenreTix.CRM.Services.ContactRelationEntity[] FromServices85(this ZenreTix.Services85.ContactRelationEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ContactRelationEntity[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
