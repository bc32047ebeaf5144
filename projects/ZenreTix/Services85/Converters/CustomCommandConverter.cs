using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.CustomCommand
    /// </summary>
    public static class CustomCommandConverter
    {

        /// <summary>
        /// Converts an CustomCommand-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>CustomCommand in the format for external consumers.</returns>
        public static ZenreTix.Services85.CustomCommand ToServices85(this ZenreTix.CRM.Services.CustomCommand source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // Actions converts element by element, while ActionData is assigned by reference.
            ZenreTix.Services85.CustomCommand converted = new ZenreTix.Services85.CustomCommand()
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Description = source.Description,
                ToolTip = source.ToolTip,
                Actions = source.Actions.ToServices85(),
                ActionData = source.ActionData
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a CustomCommand-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>CustomCommand in its internal format.</returns>
        public static ZenreTix.CRM.Services.CustomCommand FromServices85(this ZenreTix.Services85.CustomCommand source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.CustomCommand converted = new ZenreTix.CRM.Services.CustomCommand()
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Description = source.Description,
                ToolTip = source.ToolTip,
                Actions = source.Actions.FromServices85(),
                ActionData = source.ActionData
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of CustomCommand-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of CustomCommand-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.CustomCommand[] ToServices85(this ZenreTix.CRM.Services.CustomCommand[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.CustomCommand[] result = new ZenreTix.Services85.CustomCommand[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of CustomCommand-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of CustomCommand-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.CustomCommand[] FromServices85(this ZenreTix.Services85.CustomCommand[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.CustomCommand[] result = new ZenreTix.CRM.Services.CustomCommand[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
