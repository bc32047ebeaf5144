/*
 * Converts document command descriptions between the CRM documents model and Services87, in both
 * directions. Name, display name, display tooltip and icon hint are copied, and ReturnType is
 * translated through ReturnTypeConverter. The objects are returned straight from their
 * initializers with no CustomConverters step, and the array methods repeat the mapping for each
 * element.
 */
using ZenreTix.CRM.Documents;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class CommandInfoConverter
    {
        public static ZenreTix.Services87.CommandInfo ToServices87(this ZenreTix.CRM.Documents.CommandInfo source)
        {
            if (source == null)
                return null;
            // ReturnType is the one field routed through a converter; the other four are assigned
            // as they are.
            return new ZenreTix.Services87.CommandInfo
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IconHint = source.IconHint,
                ReturnType = ZenreTix.Services87.Converters.ReturnTypeConverter.ToServices87(source.ReturnType),
            };
        }
        public static ZenreTix.CRM.Documents.CommandInfo FromServices87(this ZenreTix.Services87.CommandInfo source)
        {
            if (source == null)
                return null;
            // The reverse direction uses ReturnTypeConverter.FromServices87 and copies the same
            // four fields.
            return new ZenreTix.CRM.Documents.CommandInfo
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IconHint = source.IconHint,
                ReturnType = ZenreTix.Services87.Converters.ReturnTypeConverter.FromServices87(source.ReturnType),
            };
        }
        public static ZenreTix.Services87.CommandInfo[] ToServices87(this ZenreTix.CRM.Documents.CommandInfo[] source)
        {
            if (source == null)
                return null;

            Services87.CommandInfo[] _result = new Services87.CommandInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// A null element maps to null, and the output has the same length and order as the
				// input.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Documents.CommandInfo[] FromServices87(this ZenreTix.Services87.CommandInfo[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Documents.CommandInfo[] _result = new ZenreTix.CRM.Documents.CommandInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
