using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.Associate
    /// </summary>
    public static class AssociateConverter
    {
        /// <summary>
        /// Converts an Associate-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>Associate in the format for external consumers.</returns>
        public static ZenreTix.Services85.Associate ToServices85(this ZenreTix.CRM.Services.Associate source)
        {
            // Null maps to null, so an absent CreatedBy or UpdatedBy on a blob converts without a
            // check at the call site.
            if (source == null) { return null; }

            // Only the fields listed here are mapped; a property added to either Associate type is
            // dropped until it is added here and in FromServices85.
            ZenreTix.Services85.Associate converted = new ZenreTix.Services85.Associate()
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                PersonId = source.PersonId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Type = source.Type.ToServices85(),
                GroupIdx = source.GroupIdx,
                FullName = source.FullName,
                FormalName = source.FormalName,
                Deleted = source.Deleted,
                EjUserId = source.EjUserId
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            // The Carrier base-class fields are copied onto the same instance just before it is
            // returned, so the result carries both the typed fields and the base data.
            return converted;
        }

        /// <summary>
        /// Converts a Associate-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>Associate in its internal format.</returns>
        public static ZenreTix.CRM.Services.Associate FromServices85(this ZenreTix.Services85.Associate source)
        {
            // Null in gives null out, keeping the two directions symmetric.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.Associate converted = new ZenreTix.CRM.Services.Associate()
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                PersonId = source.PersonId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Type = source.Type.FromServices85(),
                GroupIdx = source.GroupIdx,
                FullName = source.FullName,
                FormalName = source.FormalName,
                Deleted = source.Deleted,
                EjUserId = source.EjUserId
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of Associate-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of Associate-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.Associate[] ToServices85(this ZenreTix.CRM.Services.Associate[] source)
        {
            // The result keeps the source length and index order; null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.Associate[] result = new ZenreTix.Services85.Associate[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of Associate-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of Associate-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.Associate[] FromServices85(this ZenreTix.Services85.Associate[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.Associate[] result = new ZenreTix.CRM.Services.Associate[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
