/*
 * Converts localized field values between the ZenreTix.CRM.Services and Services88 LocalizedField
 * types in both directions. Each single-object method copies Name, Value, Tooltip, Label,
 * ValueLength and AddressType into a new object, then calls CustomConverters. The array overloads
 * convert each element with those methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class LocalizedFieldConverter
    {
        public static LocalizedField ToServices88(this ZenreTix.CRM.Services.LocalizedField source)
        {
            if (source == null)
            {
                return null;
            }

            // ValueLength and AddressType are assigned as they are, with no enum or unit
            // conversion, alongside the four text-related properties.
            var result = new LocalizedField
            {
                Name = source.Name,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Label = source.Label,
                ValueLength = source.ValueLength,
                AddressType = source.AddressType,
            };

            // The hook gets the result with all six properties already in place.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.LocalizedField FromServices88(this LocalizedField source)
        {
            if (source == null)
            {
                return null;
            }

            // This reverses ToServices88 using the same six properties; null in gives null out.
            var result = new ZenreTix.CRM.Services.LocalizedField
            {
                Name = source.Name,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Label = source.Label,
                ValueLength = source.ValueLength,
                AddressType = source.AddressType,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static LocalizedField[] ToServices88(this ZenreTix.CRM.Services.LocalizedField[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Length and order are kept, so [f1, null, f2] yields [f1', null, f2'], and an empty
            // array yields a new empty array.
            var result = new LocalizedField[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.LocalizedField[] FromServices88(this LocalizedField[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.LocalizedField[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
