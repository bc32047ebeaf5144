/*
 * Converts e-mail account records between the ZenreTix.CRM.Services model and the Services88
 * model, in both directions, for one object or a whole array. Each single-object method copies the
 * plain fields, sends both credential objects through ServiceAuthConverter, then hands source and
 * target to CustomConverters for any further mapping. The array methods build a result of the same
 * length by calling the single-object method on each element, so order is kept and null elements
 * stay null.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EMailAccountConverter
    {
        /// <summary>
        /// Returns null for a null source, which lets the array loops below pass missing entries
        /// through without their own check.
        /// </summary>
        public static EMailAccount ToServices88(this ZenreTix.CRM.Services.EMailAccount source)
        {
            if (source == null)
                return null;

            var target = new EMailAccount()
            {
                EMailAccountId = source.EMailAccountId,
                EMailAddress = source.EMailAddress,
                AssociateId = source.AssociateId,
                IncomingCredentials = ServiceAuthConverter.ToServices88(source.IncomingCredentials),
                OutgoingCredentials = ServiceAuthConverter.ToServices88(source.OutgoingCredentials),
                AccountStatus = source.AccountStatus,
                ErrorCount = source.ErrorCount,
                ErrorReason = source.ErrorReason,
                InboxFolder = source.InboxFolder,
                SentFolder = source.SentFolder
            };

            // Runs after every property above has been set, so anything it writes to target
            // overrides the plain copies.
            CustomConverters.ToServices88(source, target);
            return target;
        }

        /// <summary>
        /// Mirror of the method above, with the credentials going back through
        /// ServiceAuthConverter.FromServices88.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailAccount FromServices88(this EMailAccount source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailAccount()
            {
                EMailAccountId = source.EMailAccountId,
                EMailAddress = source.EMailAddress,
                AssociateId = source.AssociateId,
                IncomingCredentials = ServiceAuthConverter.FromServices88(source.IncomingCredentials),
                OutgoingCredentials = ServiceAuthConverter.FromServices88(source.OutgoingCredentials),
                AccountStatus = source.AccountStatus,
                ErrorCount = source.ErrorCount,
                ErrorReason = source.ErrorReason,
                InboxFolder = source.InboxFolder,
                SentFolder = source.SentFolder
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// An empty array gives an empty array; each element has the CRM element type, so the call
        /// in the loop resolves to the single-object overload above.
        /// </summary>
        public static EMailAccount[] ToServices88(this ZenreTix.CRM.Services.EMailAccount[] source)
        {
            if (source == null)
                return null;

            var target = new EMailAccount[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EMailAccount[] FromServices88(this EMailAccount[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailAccount[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
