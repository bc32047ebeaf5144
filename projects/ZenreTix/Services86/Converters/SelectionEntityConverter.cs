/*
 * Converts selection records between the CRM service model and the Services86 model, singly or as
 * arrays. The associate references, the category, the selection type, the union type and
 * VisibleFor go through their own extension conversions. CreatedDate and UpdatedDate are
 * relabelled as Unspecified on the way to Services86, and the remaining members, including
 * Visibility and Completed, are assigned directly. Each single-object conversion ends with a
 * CustomConverters pass over the source and the new target.
 */
#pragma warning disable 1591

namespace ZenreTix.Services86.Converters
{
    using System;
    using ZenreTix.Services86;
    using ZenreTix.Util;
    using Service = ZenreTix.CRM.Services;

    public static class SelectionEntityConverter
    {
        #region From Service to Services
        /// <summary>
        /// Null in gives null out; otherwise a new Services86 SelectionEntity is returned.
        /// </summary>
        public static SelectionEntity ToServices86(this Service.SelectionEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind leaves the ticks of CreatedDate and UpdatedDate alone and only sets Kind
            // to Unspecified, so a Utc value reading 14:30 still reads 14:30. Completed and
            // Visibility are copied without conversion, unlike VisibleFor, so their types must
            // match on both sides.
            var target = new SelectionEntity
            {
                Description = source.Description,
                Postit = source.Postit,
                Associate = source.Associate.ToServices86(),
                CreatedBy = source.CreatedBy.ToServices86(),
                UpdatedBy = source.UpdatedBy.ToServices86(),
                SelectionCategory = source.SelectionCategory.ToServices86(),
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
                SelectionType = source.SelectionType.ToServices86(),
                CompanyUnique = source.CompanyUnique,
                TargetTableNumber = source.TargetTableNumber,
                TargetTableName = source.TargetTableName,
                Completed = source.Completed,
                LeftSelectionId = source.LeftSelectionId,
                RightSelectionId = source.RightSelectionId,
                SelectionUnionType = source.SelectionUnionType.ToServices86(),
                VisibleFor = source.VisibleFor.ToServices86(),
            };

            // Final pass, which runs after every member above is set.
            CustomConverters.ToServices86(source, target);
            return target;
        }
        #endregion

        #region From Services to Service
        public static Service.SelectionEntity FromServices86(this SelectionEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // Dates come back without SpecifyKind, so after a round trip they keep Kind
            // Unspecified. All other members mirror the ToServices86 mapping.
            var target = new Service.SelectionEntity
            {
                Description = source.Description,
                Postit = source.Postit,
                Associate = source.Associate.FromServices86(),
                CreatedBy = source.CreatedBy.FromServices86(),
                UpdatedBy = source.UpdatedBy.FromServices86(),
                SelectionCategory = source.SelectionCategory.FromServices86(),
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
                SelectionType = source.SelectionType.FromServices86(),
                CompanyUnique = source.CompanyUnique,
                TargetTableNumber = source.TargetTableNumber,
                TargetTableName = source.TargetTableName,
                Completed = source.Completed,
                LeftSelectionId = source.LeftSelectionId,
                RightSelectionId = source.RightSelectionId,
                SelectionUnionType = source.SelectionUnionType.FromServices86(),
                VisibleFor = source.VisibleFor.FromServices86(),
            };

            // Same override point as in ToServices86.
            CustomConverters.FromServices86(source, target);
            return target;
        }
        #endregion

        #region Array
        /// <summary>
        /// SelectionEntity
        /// </summary>
        /// <param name="source">SelectionEntity</param>
        /// <returns>Services.SelectionEntity</returns>
        public static SelectionEntity[] ToServices86(this Service.SelectionEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Produces one converted element per source index; null stays null, and empty stays
            // empty.
            var target = new SelectionEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// SelectionEntity
        /// </summary>
        /// <param name="source">SelectionEntity</param>
        /// <returns>SelectionEntity</returns>
        public static Service.SelectionEntity[] FromServices86(this SelectionEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same as the array ToServices86, but through FromServices86.
            var target = new Service.SelectionEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion
    }
}
