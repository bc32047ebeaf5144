/*
 * Converts ZenreTix.CRM.ReturnInfo to the unqualified ReturnInfo type and back, for one object or
 * an array. The whole result is built in one object initializer with no CustomConverters hook, so
 * only the listed members are carried. A null source returns null.
 */
using System;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class ReturnInfoConverter
    {
        public static ReturnInfo ToServices84(this ZenreTix.CRM.ReturnInfo source)
        {
            if (source is null) return null;
            // Type is the only member converted through another overload; ExternalReference,
            // VersionId, Success, Value and AdditionalInfo are assigned directly.
            return new ReturnInfo
            {
                ExternalReference = source.ExternalReference,
                VersionId = source.VersionId,
                Success = source.Success,
                Type = source.Type.ToServices84(),
                Value = source.Value,
                AdditionalInfo = source.AdditionalInfo,
            };
        }

        public static ZenreTix.CRM.ReturnInfo FromServices84(this ReturnInfo source)
        {
            if (source is null) return null;
            // The same six members in reverse, with Type going back through FromServices84.
            return new ZenreTix.CRM.ReturnInfo
            {
                ExternalReference = source.ExternalReference,
                VersionId = source.VersionId,
                Success = source.Success,
                Type = source.Type.FromServices84(),
                Value = source.Value,
                AdditionalInfo = source.AdditionalInfo,
            };
        }

        public static ReturnInfo[] ToServices84(this ZenreTix.CRM.ReturnInfo[] source)
        {
            if (source is null) return null;
            var result = new ReturnInfo[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.ReturnInfo[] FromServices84(this ReturnInfo[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.ReturnInfo[source.Length];
            // Each element is converted by the single-object overload at the same index, so null
            // elements stay null.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
