/*
 * Converts selection records between the internal ZenreTix.CRM.Services model and the Services85
 * model. Nested objects go through their own converters: Associate, CreatedBy and UpdatedBy
 * through AssociateConverter, and SelectionCategory, SelectionType, SelectionUnionType and
 * VisibleFor through theirs; the rest is copied. CustomConverters then gets source and target, and
 * the array overloads repeat this per element.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class SelectionEntityConverter
    {
        /// <summary>
        /// CreatedDate and UpdatedDate keep their clock values but get Kind Unspecified on the way
        /// out, e.g. 09:30 marked Local becomes 09:30 with no Kind; no other value gets time
        /// handling. VisibleFor is null when the source has none, since VisibleForConverter returns
        /// null for null input.
        /// </summary>
        public static SelectionEntity ToServices85(this Internal.SelectionEntity source)
        {
            if (source == null) 
                return null;

            var target = new SelectionEntity
            {
                Description = source.Description,
                Postit = source.Postit,
                Associate = AssociateConverter.ToServices85(source.Associate),
                CreatedBy = AssociateConverter.ToServices85(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices85(source.UpdatedBy),
                SelectionCategory = SelectionCategoryConverter.ToServices85(source.SelectionCategory),
                GroupIdx = source.GroupIdx,
                IncludePerson = source.IncludePerson,
                MemberCount = source.MemberCount,
                Name = source.Name,
                PostitTextId = source.PostitTextId,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                SelectionId = source.SelectionId,
                SoundEx = source.SoundEx,
                Source = source.Source,
                TextId = source.TextId,
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                UpdatedCount = source.UpdatedCount,
                Visibility = source.Visibility,
                SelectionType = SelectionTypeConverter.ToServices85(source.SelectionType),
                CompanyUnique = source.CompanyUnique,
                TargetTableNumber = source.TargetTableNumber,
                TargetTableName = source.TargetTableName,
                Completed = source.Completed,
                LeftSelectionId = source.LeftSelectionId,
                RightSelectionId = source.RightSelectionId,
                SelectionUnionType = SelectionUnionTypeConverter.ToServices85(source.SelectionUnionType),
                VisibleFor = VisibleForConverter.ToServices85(source.VisibleFor),
            };
            
            // Runs after all nested conversions have completed, including VisibleForConverter,
            // which makes its own CustomConverters call first, so this hook sees a fully built
            // target.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        /// <summary>
        /// The dates come back as stored, without SpecifyKind, so after a round trip their Kind is
        /// Unspecified. As in ToServices85, LeftSelectionId, RightSelectionId and
        /// SelectionUnionType are carried together in one object.
        /// </summary>
        public static Internal.SelectionEntity FromServices85(this SelectionEntity source)
        {
            if (source == null) 
                return null;

            var target = new Internal.SelectionEntity
            {
                Description = source.Description,
                Postit = source.Postit,
                Associate = AssociateConverter.FromServices85(source.Associate),
                CreatedBy = AssociateConverter.FromServices85(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices85(source.UpdatedBy),
                SelectionCategory = SelectionCategoryConverter.FromServices85(source.SelectionCategory),
                GroupIdx = source.GroupIdx,
                IncludePerson = source.IncludePerson,
                MemberCount = source.MemberCount,
                Name = source.Name,
                PostitTextId = source.PostitTextId,
                CreatedDate = source.CreatedDate,
                SelectionId = source.SelectionId,
                SoundEx = source.SoundEx,
                Source = source.Source,
                TextId = source.TextId,
                UpdatedDate = source.UpdatedDate,
                UpdatedCount = source.UpdatedCount,
                Visibility = source.Visibility,
                SelectionType = SelectionTypeConverter.FromServices85(source.SelectionType),
                CompanyUnique = source.CompanyUnique,
                TargetTableNumber = source.TargetTableNumber,
                TargetTableName = source.TargetTableName,
                Completed = source.Completed,
                LeftSelectionId = source.LeftSelectionId,
                RightSelectionId = source.RightSelectionId,
                SelectionUnionType = SelectionUnionTypeConverter.FromServices85(source.SelectionUnionType),
                VisibleFor = VisibleForConverter.FromServices85(source.VisibleFor),
            };
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Null in, null out; otherwise there is one slot per source element in the same order,
        /// with null elements kept as null.
        /// </summary>
        public static SelectionEntity[] ToServices85(this Internal.SelectionEntity[] source)
        {
            if (source == null)
                return null;

            var target = new SelectionEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static Internal.SelectionEntity[] FromServices85(this SelectionEntity[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.SelectionEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
