/*
 * Moves customer center configuration records between the CRM.Services CustomerCenterConfig and
 * the unqualified type, one at a time or as arrays. Type is converted through its own overload,
 * while Config and the ids are copied as they are. Registered and Updated have their Kind cleared
 * on the way in, and the CustomConverters hook runs on each finished single result.
 */
#nullable disable
using System;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class CustomerCenterConfigConverter
    {
        /// <summary>
        /// SpecifyKind changes only the Kind, not the time: a Registered value of 08:00 Utc becomes
        /// 08:00 Unspecified.
        /// </summary>
        public static CustomerCenterConfig ToServices88(this ZenreTix.CRM.Services.CustomerCenterConfig source)
        {
            if (source == null)
                return null;

            var result = new CustomerCenterConfig()
            {
                CustConfigId = source.CustConfigId,
                Type = source.Type.ToServices88(),
                Config = source.Config,
                CustLangId = source.CustLangId,
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
            };

            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        /// <summary>
        /// Registered and Updated are copied with their Kind unchanged, so the reverse trip does
        /// not bring back Utc or Local.
        /// </summary>
        public static ZenreTix.CRM.Services.CustomerCenterConfig FromServices88(this CustomerCenterConfig source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.CustomerCenterConfig()
            {
                CustConfigId = source.CustConfigId,
                Type = source.Type.FromServices88(),
                Config = source.Config,
                CustLangId = source.CustLangId,
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Null gives null. Otherwise the result is a same-length array in which each element, null
        /// included, is converted by the single overload.
        /// </summary>
        public static CustomerCenterConfig[] ToServices88(this ZenreTix.CRM.Services.CustomerCenterConfig[] source)
        {
            if (source == null)
                return null;

            var result = new CustomerCenterConfig[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        public static ZenreTix.CRM.Services.CustomerCenterConfig[] FromServices88(this CustomerCenterConfig[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.CustomerCenterConfig[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
