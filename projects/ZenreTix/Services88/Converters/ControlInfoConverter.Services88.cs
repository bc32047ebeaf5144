/*
 * Copies ControlInfo values, including the list-provider settings, between the
 * ZenreTix.CRM.Services type and the unqualified ControlInfo type in both directions. Each of the
 * seven members is assigned directly, after which CustomConverters gets the source and the result.
 * The single-object conversions are the building block for the array methods.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using System;

    using ZenreTix;

    public static class ControlInfoConverter
    {
        public static ControlInfo? ToServices88(this ZenreTix.CRM.Services.ControlInfo? source)
        {
            // A null ControlInfo maps to null rather than to an empty instance.
            if (source == null)
            {
                return null;
            }
            var result = new ControlInfo
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText,
            };
            // The hook runs after the initialiser, so it can override any of the seven copied
            // members.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.ControlInfo? FromServices88(this ControlInfo? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.ControlInfo
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText,
            };
            // The reverse direction uses the same member list, so both initialisers must stay in
            // step when a member is added.
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static ControlInfo?[]? ToServices88(this ZenreTix.CRM.Services.ControlInfo?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Output length equals input length, index i of the result always comes from index i
            // of the source, and null slots stay null.
            var result = new ControlInfo?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.ControlInfo?[]? FromServices88(this ControlInfo?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same per-slot rule for the FromServices88 direction, and an empty array returns an
            // empty array.
            var result = new ZenreTix.CRM.Services.ControlInfo?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
