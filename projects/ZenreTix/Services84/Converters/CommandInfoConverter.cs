/*
 * Converts CommandInfo between the ZenreTix.CRM.Documents type and the unqualified type, singly or
 * as arrays, in both directions. The result is built entirely in one object initializer and
 * returned at once, with no CustomConverters hook. A member takes part in the mapping only if it
 * is listed there, and a null source returns null.
 */
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services84.Converters
{
    public static class CommandInfoConverter
    {
        public static CommandInfo ToServices84(this ZenreTix.CRM.Documents.CommandInfo source)
        {
            if (source is null) return null;
            // ReturnType is the only member that goes through another converter overload; Name,
            // DisplayName, DisplayTooltip and IconHint are assigned directly.
            return new CommandInfo
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IconHint = source.IconHint,
                ReturnType = source.ReturnType.ToServices84(),
            };
        }

        public static ZenreTix.CRM.Documents.CommandInfo FromServices84(this CommandInfo source)
        {
            if (source is null) return null;
            return new ZenreTix.CRM.Documents.CommandInfo
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IconHint = source.IconHint,
                ReturnType = source.ReturnType.FromServices84(),
            };
        }

        public static CommandInfo[] ToServices84(this ZenreTix.CRM.Documents.CommandInfo[] source)
        {
            if (source is null) return null;
            var result = new CommandInfo[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Documents.CommandInfo[] FromServices84(this CommandInfo[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Documents.CommandInfo[source.Length];
            // Element by element through FromServices84, so a three-element input with a null in
            // the middle gives three elements with null in the middle.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
