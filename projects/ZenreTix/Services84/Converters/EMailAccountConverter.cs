/*
 * Maps e-mail account records between the CRM service types and the Services84 types. Plain fields
 * copy straight across. Both credential properties are handed to ServiceAuthConverter in the same
 * direction as the outer call. CustomConverters then receives the finished target, and the array
 * overloads convert element by element.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class EMailAccountConverter
    {
        /// <summary>
        /// Null in gives null out. IncomingCredentials and OutgoingCredentials each go through
        /// ServiceAuthConverter.ToServices84, so how a null credential is handled is up to that
        /// converter. That runs before the CustomConverters hook.
        /// </summary>
        public static EMailAccount ToServices84(this ZenreTix.CRM.Services.EMailAccount source)
        {
            if (source == null) return null;
            var target = new EMailAccount
            {
                EMailAccountId = source.EMailAccountId,
                EMailAddress = source.EMailAddress,
                AssociateId = source.AssociateId,
                IncomingCredentials = ServiceAuthConverter.ToServices84(source.IncomingCredentials),
                OutgoingCredentials = ServiceAuthConverter.ToServices84(source.OutgoingCredentials),
                AccountStatus = source.AccountStatus,
                ErrorCount = source.ErrorCount,
                ErrorReason = source.ErrorReason,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse of ToServices84 with the same field set. A round trip keeps AccountStatus,
        /// ErrorCount and ErrorReason unless CustomConverters or ServiceAuthConverter changes
        /// something.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailAccount FromServices84(this EMailAccount source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailAccount
            {
                EMailAccountId = source.EMailAccountId,
                EMailAddress = source.EMailAddress,
                AssociateId = source.AssociateId,
                IncomingCredentials = ServiceAuthConverter.FromServices84(source.IncomingCredentials),
                OutgoingCredentials = ServiceAuthConverter.FromServices84(source.OutgoingCredentials),
                AccountStatus = source.AccountStatus,
                ErrorCount = source.ErrorCount,
                ErrorReason = source.ErrorReason,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// The result has the source length and order. Null elements stay null, since calling the
        /// extension on a null element hits its null check.
        /// </summary>
        public static EMailAccount[] ToServices84(this ZenreTix.CRM.Services.EMailAccount[] source)
        {
            if (source == null) return null;
            var converted = new EMailAccount[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailAccount[] FromServices84(this EMailAccount[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailAccount[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
