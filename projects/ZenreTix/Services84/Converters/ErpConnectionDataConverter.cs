/*
 * Converts ERP connection data between the CRM service and Services84 types. The field metadata,
 * the CRM actor type and the ERP actor types each go through their own converter, picking the
 * single or collection overload by argument type. ErpConnectionId, ConnectionName and Connected
 * copy directly. CustomConverters runs once all nested conversions are done.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class ErpConnectionDataConverter
    {
        /// <summary>
        /// Null gives null. ErpActorType and ErpActorTypes both use ErpActorTypeConverter, but as
        /// separate calls, so the single value is converted independently of the collection.
        /// </summary>
        public static ErpConnectionData ToServices84(this ZenreTix.CRM.Services.ErpConnectionData source)
        {
            if (source == null) return null;
            var target = new ErpConnectionData
            {
                ErpConnectionId = source.ErpConnectionId,
                ConnectionName = source.ConnectionName,
                Connected = source.Connected,
                ErpFields = FieldMetadataConverter.ToServices84(source.ErpFields),
                CrmActorType = CrmActorTypeConverter.ToServices84(source.CrmActorType),
                ErpActorType = ErpActorTypeConverter.ToServices84(source.ErpActorType),
                ErpActorTypes = ErpActorTypeConverter.ToServices84(source.ErpActorTypes),
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse of ToServices84 through the same nested converters' FromServices84 methods, so
        /// each nested type must convert both ways for a round trip to hold.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnectionData FromServices84(this ErpConnectionData source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.ErpConnectionData
            {
                ErpConnectionId = source.ErpConnectionId,
                ConnectionName = source.ConnectionName,
                Connected = source.Connected,
                ErpFields = FieldMetadataConverter.FromServices84(source.ErpFields),
                CrmActorType = CrmActorTypeConverter.FromServices84(source.CrmActorType),
                ErpActorType = ErpActorTypeConverter.FromServices84(source.ErpActorType),
                ErpActorTypes = ErpActorTypeConverter.FromServices84(source.ErpActorTypes),
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element at the same index, running all nested conversions for it. Null
        /// elements stay null.
        /// </summary>
        public static ErpConnectionData[] ToServices84(this ZenreTix.CRM.Services.ErpConnectionData[] source)
        {
            if (source == null) return null;
            var converted = new ErpConnectionData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.ErpConnectionData[] FromServices84(this ErpConnectionData[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.ErpConnectionData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
