using System;
using System.ComponentModel;

namespace ZenreTix
{
    /// <summary>
    /// Extension methods on enum values.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the member's [Description] attribute, or the member name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = field == null ? null : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
