/*
 * Converts ControlInfo descriptors between the CRM.Services and Services86 types, singly or as
 * arrays. Each single conversion assigns seven properties one to one, Type and Dimension among
 * them, and then lets CustomConverters work on the new object. The array methods reuse that step
 * per element, so a null input stays null at both the array and the element level.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    public static class ControlInfoConverter
    {
        public static ZenreTix.Services86.ControlInfo ToServices86(this ZenreTix.CRM.Services.ControlInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // Type is assigned directly here, unlike Associate's Type, which goes through
            // UserTypeConverter. The compiler therefore requires the two ControlInfo.Type
            // declarations to be assignment-compatible.
            var target = new ZenreTix.Services86.ControlInfo
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText,
            };
            // The list-provider fields are already set before this call, so any change the custom
            // step makes to them is what the caller gets back.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ControlInfo FromServices86(this ZenreTix.Services86.ControlInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ControlInfo
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText,
            };
            CustomConverters.FromServices86(source, target);

            return target;
        }
        public static ZenreTix.Services86.ControlInfo[] ToServices86(this ZenreTix.CRM.Services.ControlInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output has the same length as the input, so an empty input gives an empty array
            // rather than null, and callers can tell an empty array from an absent one.
            var target = new ZenreTix.Services86.ControlInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.ControlInfo[] FromServices86(this ZenreTix.Services86.ControlInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ControlInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
