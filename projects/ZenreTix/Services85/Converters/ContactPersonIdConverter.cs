using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.ContactPersonId
    /// </summary>
    public static class ContactPersonIdConverter
    {

        /// <summary>
        /// Converts an ContactPersonId-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>ContactPersonId in the format for external consumers.</returns>
        public static ZenreTix.Services85.ContactPersonId ToServices85(this ZenreTix.CRM.Services.ContactPersonId source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // Both ids are copied as they are; no check is made for zero or for a mismatch between
            // them.
            ZenreTix.Services85.ContactPersonId converted = new ZenreTix.Services85.ContactPersonId()
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a ContactPersonId-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>ContactPersonId in its internal format.</returns>
        public static ZenreTix.CRM.Services.ContactPersonId FromServices85(this ZenreTix.Services85.ContactPersonId source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.ContactPersonId converted = new ZenreTix.CRM.Services.ContactPersonId()
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of ContactPersonId-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of ContactPersonId-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.ContactPersonId[] ToServices85(this ZenreTix.CRM.Services.ContactPersonId[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.ContactPersonId[] result = new ZenreTix.Services85.ContactPersonId[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of ContactPersonId-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of ContactPersonId-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.ContactPersonId[] FromServices85(this ZenreTix.Services85.ContactPersonId[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.ContactPersonId[] result = new ZenreTix.CRM.Services.ContactPersonId[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
