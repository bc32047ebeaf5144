/*
 * Converts MailboxEntity between the CRM service model and Services88. The address, login and
 * server fields are assigned directly, ServerType goes through its own overload, and then
 * CustomConverters receives source and target. The array overloads convert each element in order.
 */
namespace ZenreTix.Services88.Converters
{
    public static class MailboxEntityConverter
    {
        public static MailboxEntity ToServices88(this ZenreTix.CRM.Services.MailboxEntity source)
        {
            if (source == null) return null;

            MailboxEntity
            target = new MailboxEntity
            {
                MailInFilterId = source.MailInFilterId,
                ServerType = source.ServerType.ToServices88(),
                Address = source.Address,
                Username = source.Username,
                Password = source.Password,
                Server = source.Server,
                Port = source.Port,
            };
            // This runs after the initializer, so CustomConverters sees every copied field and may
            // change any of them.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.MailboxEntity FromServices88(this MailboxEntity source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.MailboxEntity
            target = new ZenreTix.CRM.Services.MailboxEntity
            {
                MailInFilterId = source.MailInFilterId,
                ServerType = source.ServerType.FromServices88(),
                Address = source.Address,
                Username = source.Username,
                Password = source.Password,
                Server = source.Server,
                Port = source.Port,
            };
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static MailboxEntity[] ToServices88(this ZenreTix.CRM.Services.MailboxEntity[] source)
        {
            if (source == null) return null;
            // Null gives null, and a null element maps to null through the single-object null
            // check.
            MailboxEntity[] target = new MailboxEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.MailboxEntity[] FromServices88(this MailboxEntity[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.MailboxEntity[] target = new ZenreTix.CRM.Services.MailboxEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
