/*
 * Maps a sync user account's account id, associate name and associate id between the
 * ZenreTix.CRM.Services type and the Services88 type, in both directions, for one object or an
 * array. The three values are assigned as they are, and then CustomConverters gets the source and
 * target.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class SyncUserAccountConverter
    {
        public static SyncUserAccount ToServices88(this ZenreTix.CRM.Services.SyncUserAccount source)
        {
            if (source == null)
                return null;

            var target = new SyncUserAccount()
            {
                AccountId = source.AccountId,
                AssociateName = source.AssociateName,
                AssociateId = source.AssociateId
            };

            // Called after the initializer, so its writes to target take precedence.
            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.SyncUserAccount FromServices88(this SyncUserAccount source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.SyncUserAccount()
            {
                AccountId = source.AccountId,
                AssociateName = source.AssociateName,
                AssociateId = source.AssociateId
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null and an empty one returns an empty array; other inputs map
        /// element by element at the same index.
        /// </summary>
        public static SyncUserAccount[] ToServices88(this ZenreTix.CRM.Services.SyncUserAccount[] source)
        {
            if (source == null)
                return null;

            var target = new SyncUserAccount[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        /// <summary>
        /// Inverse of the array method above, applying the single-object FromServices88 to each
        /// element.
        /// </summary>
        public static ZenreTix.CRM.Services.SyncUserAccount[] FromServices88(this SyncUserAccount[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.SyncUserAccount[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
