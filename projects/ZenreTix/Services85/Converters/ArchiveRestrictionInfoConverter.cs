using System;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ArchiveRestrictionInfo
    /// </summary>
    public static class ArchiveRestrictionInfoConverter
    {
        /// <summary>
        /// Converts an ArchiveRestrictionInfo-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>ArchiveRestrictionInfo in the format for external consumers.</returns>
        public static ZenreTix.Services85.ArchiveRestrictionInfo ToServices85(this ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo source)
        {
            // A null source maps to null rather than throwing, so nested calls such as
            // SubRestrictions.ToServices85() can pass missing parts straight through.
            if (source == null) { return null; }

            // Values and DisplayValues are assigned by reference, so the converted object and the
            // source share those arrays; a change to one shows in the other.
            return new ZenreTix.Services85.ArchiveRestrictionInfo()
            {
                Name = source.Name,
                Operator = source.Operator,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                ColumnInfo = source.ColumnInfo.ToServices85(),
                IsActive = source.IsActive,
                SubRestrictions = source.SubRestrictions.ToServices85(),
                InterParenthesis = source.InterParenthesis,
                InterOperator = source.InterOperator.ToServices85(),
                UniqueHash = source.UniqueHash,
            };
        }

        /// <summary>
        /// Converts a ArchiveRestrictionInfo-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>ArchiveRestrictionInfo in its internal format.</returns>
        public static ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo FromServices85(this ZenreTix.Services85.ArchiveRestrictionInfo source)
        {
            // Null in gives null out, matching ToServices85, so a round trip keeps missing
            // restrictions missing.
            if (source == null) { return null; }

            // SubRestrictions converts recursively through the array overload, so a nested
            // restriction tree keeps its depth and order.
            return new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo()
            {
                Name = source.Name,
                Operator = source.Operator,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                ColumnInfo = source.ColumnInfo.FromServices85(),
                IsActive = source.IsActive,
                SubRestrictions = source.SubRestrictions.FromServices85(),
                InterParenthesis = source.InterParenthesis,
                InterOperator = source.InterOperator.FromServices85(),
                UniqueHash = source.UniqueHash
            };
        }

        /// <summary>
        /// Converts an array of ArchiveRestrictionInfo-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of ArchiveRestrictionInfo-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.ArchiveRestrictionInfo[] ToServices85(this ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] source)
        {
            // A null array returns null, while an empty array returns a new empty array; callers
            // can still tell "absent" from "none".
            if (source == null) { return null; }

            // The result has the same length and order as the source, and a null element stays
            // null at the same index.
            ZenreTix.Services85.ArchiveRestrictionInfo[] result = new ZenreTix.Services85.ArchiveRestrictionInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of ArchiveRestrictionInfo-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of ArchiveRestrictionInfo-objects in its internal format.</returns>
        public static ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] FromServices85(this ZenreTix.Services85.ArchiveRestrictionInfo[] source)
        {
            // Null and empty arrays are kept apart here as well, so a round trip keeps that
            // difference.
            if (source == null) { return null; }

            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] result = new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }}
