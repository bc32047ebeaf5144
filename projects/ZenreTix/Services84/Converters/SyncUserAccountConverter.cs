/*
 * Converts sync user accounts, an account id with its associate name and id, between the CRM
 * service and Services84 types. Both single-object methods copy the three properties and then call
 * CustomConverters, and the array methods apply them per element.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class SyncUserAccountConverter
    {
        /// <summary>
        /// Returns null for null. Any mapping beyond the three copied properties has to come from
        /// CustomConverters.ToServices84, which runs last.
        /// </summary>
        public static SyncUserAccount ToServices84(this ZenreTix.CRM.Services.SyncUserAccount source)
        {
            if (source == null) return null;
            var target = new SyncUserAccount
            {
                AccountId = source.AccountId,
                AssociateName = source.AssociateName,
                AssociateId = source.AssociateId,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse direction over the same three properties, so a round trip keeps AccountId,
        /// AssociateName and AssociateId unless the hook changes them.
        /// </summary>
        public static ZenreTix.CRM.Services.SyncUserAccount FromServices84(this SyncUserAccount source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.SyncUserAccount
            {
                AccountId = source.AccountId,
                AssociateName = source.AssociateName,
                AssociateId = source.AssociateId,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Output length and order match the input. Null entries convert to null, and an empty
        /// array gives an empty array.
        /// </summary>
        public static SyncUserAccount[] ToServices84(this ZenreTix.CRM.Services.SyncUserAccount[] source)
        {
            if (source == null) return null;
            var converted = new SyncUserAccount[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.SyncUserAccount[] FromServices84(this SyncUserAccount[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.SyncUserAccount[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
