/*
 * Converts favourite entries between the ZenreTix.CRM.Services and Services88 types; each entry
 * names a record by table name and record id and carries an associate id, extra info and a rank.
 * The five members are assigned directly, and then a two-argument overload gets source and target.
 * The array methods reuse the single-object ones for each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class FavouriteConverter
    {
        #region Converters

        public static Favourite ToServices88(this ZenreTix.CRM.Services.Favourite source)
        {
            if (source == null) return null;
            // Rank is copied as is, so any ordering built on it is the same on both sides.
            Favourite target = new Favourite
            {
                TableName = source.TableName,
                RecordId = source.RecordId,
                AssociateId = source.AssociateId,
                ExtraInfo = source.ExtraInfo,
                Rank = source.Rank
            };
            // This call is placed after the initializer, so values it writes take precedence over
            // the copied ones.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.Favourite FromServices88(this Favourite source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Favourite target = new ZenreTix.CRM.Services.Favourite
            {
                TableName = source.TableName,
                RecordId = source.RecordId,
                AssociateId = source.AssociateId,
                ExtraInfo = source.ExtraInfo,
                Rank = source.Rank
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null yields null; otherwise the result matches the input's length and order, including
        /// null slots.
        /// </summary>
        public static Favourite[] ToServices88(this ZenreTix.CRM.Services.Favourite[] source)
        {
            if (source == null) return null;
            Favourite[] target = new Favourite[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// This is the reverse counterpart of the array method above.
        /// </summary>
        public static ZenreTix.CRM.Services.Favourite[] FromServices88(this Favourite[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Favourite[] target = new ZenreTix.CRM.Services.Favourite[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
