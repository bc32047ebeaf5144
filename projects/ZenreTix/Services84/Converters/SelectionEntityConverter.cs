/*
 * Maps a selection record between the internal service type and the Services84 contract type, in
 * both directions, for single objects and for arrays. Each single-object method returns null for a
 * null source. Otherwise it builds a new target in one object initializer, which copies the plain
 * fields and sends nested values through their own ToServices84 or FromServices84 extensions. It
 * then hands the source and the target to CustomConverters before returning. The array methods
 * allocate an array of the same length and call the single-object method on each element, so every
 * element passes through the same hook.
 */
using System;

using SelectionEntityProxy84 = ZenreTix.CRM.Services.SelectionEntity;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converts SelectionEntity both ways, including nested associates, category, type and
    /// visibility.
    /// </summary>
    public static class SelectionEntityConverter
    {
        /// <summary>
        /// In this direction CreatedDate and UpdatedDate are the only values whose form changes.
        /// SpecifyKind sets their Kind to Unspecified and keeps the same ticks, so a Utc value of
        /// 14:00 leaves as 14:00 with no zone marker.
        /// </summary>
        public static SelectionEntity ToServices84(this ZenreTix.CRM.Services.SelectionEntity source)
        {
            // A null source returns here, before any nested converter or the custom hook runs, so
            // neither of them is called for a missing parent.
            if (source == null)
                return null;

            // Each nested reference goes through its own converter and stays null when the source
            // is null.
            var converted = new SelectionEntity
            {
                Description = source.Description,
                Postit = source.Postit,
                Associate = source.Associate.ToServices84(),
                CreatedBy = source.CreatedBy.ToServices84(),
                UpdatedBy = source.UpdatedBy.ToServices84(),
                SelectionCategory = source.SelectionCategory.ToServices84(),
                GroupIdx = source.GroupIdx,
                IncludePerson = source.IncludePerson,
                MemberCount = source.MemberCount,
                Name = source.Name,
                PostitTextId = source.PostitTextId,
                CreatedDate = System.DateTime.SpecifyKind( source.CreatedDate, DateTimeKind.Unspecified ),
                SelectionId = source.SelectionId,
                SoundEx = source.SoundEx,
                Source = source.Source,
                TextId = source.TextId,
                UpdatedDate = System.DateTime.SpecifyKind( source.UpdatedDate, DateTimeKind.Unspecified ),
                UpdatedCount = source.UpdatedCount,
                Visibility = source.Visibility,
                SelectionType = source.SelectionType.ToServices84(),
                CompanyUnique = source.CompanyUnique,
                TargetTableNumber = source.TargetTableNumber,
                TargetTableName = source.TargetTableName,
                Completed = source.Completed,
                LeftSelectionId = source.LeftSelectionId,
                RightSelectionId = source.RightSelectionId,
                SelectionUnionType = source.SelectionUnionType.ToServices84(),
                VisibleFor = source.VisibleFor.ToServices84(),
            };
            // The custom hook runs last and may override any field set above.
            CustomConverters.ToServices84( source, converted );
            // The returned object is the same instance the hook received, so any changes the hook
            // made are part of the result.
            return converted;
        }

        /// <summary>
        /// Obsolete, so use the server-side method instead.
        /// </summary>
        [Obsolete( "Use server-side method from SelectionEntity type instead" )]
        public static ZenreTix.CRM.Services.SelectionEntity FromServices84(this SelectionEntity source)
        {
            // Null in gives null out, with no hook call, as in the outbound method.
            if (source == null)
                return null;

            // Unlike the outbound method, CreatedDate and UpdatedDate are copied without
            // SpecifyKind, so whatever Kind the contract object holds is kept. Visibility is a
            // direct copy here, while VisibleFor goes through its converter.
            var converted = new ZenreTix.CRM.Services.SelectionEntity
            {
                Description = source.Description,
                Postit = source.Postit,
                Associate = source.Associate.FromServices84(),
                CreatedBy = source.CreatedBy.FromServices84(),
                UpdatedBy = source.UpdatedBy.FromServices84(),
                SelectionCategory = source.SelectionCategory.FromServices84(),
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
                SelectionType = source.SelectionType.FromServices84(),
                CompanyUnique = source.CompanyUnique,
                TargetTableNumber = source.TargetTableNumber,
                TargetTableName = source.TargetTableName,
                Completed = source.Completed,
                LeftSelectionId = source.LeftSelectionId,
                RightSelectionId = source.RightSelectionId,
                SelectionUnionType = source.SelectionUnionType.FromServices84(),
                VisibleFor = source.VisibleFor.FromServices84(),
            };
            // The inbound hook gets the contract object as its source and the new service object
            // to fill or adjust.
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        /// <summary>
        /// A null array gives null, and the order and length of elements are kept.
        /// </summary>
        public static SelectionEntity[] ToServices84(this ZenreTix.CRM.Services.SelectionEntity[] source)
        {
            // Returning null rather than an empty array keeps a missing list distinct from an
            // empty one.
            if (source == null)
                return null;

            // An input of length zero gives an empty output array.
            var converted = new SelectionEntity[source.Length];

            // Each slot is filled by the single-object converter, so each non-null element gets
            // its own hook call. A three-element array causes three hook calls.
            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        /// <summary>
        /// Mirrors the outbound array overload.
        /// </summary>
        public static ZenreTix.CRM.Services.SelectionEntity[] FromServices84(this SelectionEntity[] source)
        {
            if (source == null)
                return null;

            var converted = new ZenreTix.CRM.Services.SelectionEntity[source.Length];

            // Each element goes through the single-object FromServices84, so this overload uses
            // exactly its field list and date handling.
            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            // The loop writes only to the new array, so the input array is left as it was.
            return converted;
        }
    }
}
