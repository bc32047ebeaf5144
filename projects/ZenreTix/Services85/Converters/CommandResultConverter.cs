using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.CommandResult
    /// </summary>
    public static class CommandResultConverter
    {

        /// <summary>
        /// Converts an CommandResult-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>CommandResult in the format for external consumers.</returns>
        public static ZenreTix.Services85.CommandResult ToServices85(this ZenreTix.CRM.Services.CommandResult source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // Result converts through its own converter, so a null Result stays null.
            ZenreTix.Services85.CommandResult converted = new ZenreTix.Services85.CommandResult()
            {
                Success = source.Success,
                Message = source.Message,
                Result = source.Result.ToServices85()
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a CommandResult-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>CommandResult in its internal format.</returns>
        public static ZenreTix.CRM.Services.CommandResult FromServices85(this ZenreTix.Services85.CommandResult source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.CommandResult converted = new ZenreTix.CRM.Services.CommandResult()
            {
                Success = source.Success,
                Message = source.Message,
                Result = source.Result.FromServices85()
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of CommandResult-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of CommandResult-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.CommandResult[] ToServices85(this ZenreTix.CRM.Services.CommandResult[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.CommandResult[] result = new ZenreTix.Services85.CommandResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of CommandResult-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of CommandResult-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.CommandResult[] FromServices85(this ZenreTix.Services85.CommandResult[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.CommandResult[] result = new ZenreTix.CRM.Services.CommandResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
