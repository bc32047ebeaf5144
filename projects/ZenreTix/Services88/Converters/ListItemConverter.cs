/*
 * Converts list items between the ZenreTix.CRM.Services and Services88 types, singly or as arrays,
 * by copying Id, Name and ToolTip. No CustomConverters step runs for this type.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ListItemConverter
    {
        /// <summary>
        /// Null input returns null; otherwise a new item receives the three values.
        /// </summary>
        public static ListItem ToServices88(this ZenreTix.CRM.Services.ListItem source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ListItem
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
            };

            // The target is returned right after the initializer, so only these three properties
            // are set on it.
            return target;
        }

        /// <summary>
        /// Same three-property copy in the opposite direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ListItem FromServices88(this ListItem source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ListItem
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
            };

            return target;
        }

        public static ListItem[] ToServices88(this ZenreTix.CRM.Services.ListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has the input's length, and a null item stays null at its index.
            var target = new ListItem[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.ListItem[] FromServices88(this ListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ListItem[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
