/*
 * Two-way mapping of Favourite between CRM.Services and Services87, with array versions built on
 * the single-object ones. The five properties TableName, RecordId, AssociateId, ExtraInfo and Rank
 * are copied directly, and CustomConverters gets the last say on each converted object.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FavouriteConverter
    {
        public static ZenreTix.Services87.Favourite ToServices87(this ZenreTix.CRM.Services.Favourite source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.Favourite
            {
                TableName = source.TableName,
                RecordId = source.RecordId,
                AssociateId = source.AssociateId,
                ExtraInfo = source.ExtraInfo,
                Rank = source.Rank,
            };
            // Receives the already populated result, so any value it sets there wins over the
            // direct copy.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.Favourite FromServices87(this ZenreTix.Services87.Favourite source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.Favourite
            {
                TableName = source.TableName,
                RecordId = source.RecordId,
                AssociateId = source.AssociateId,
                ExtraInfo = source.ExtraInfo,
                Rank = source.Rank,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        public static ZenreTix.Services87.Favourite[] ToServices87(this ZenreTix.CRM.Services.Favourite[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.Favourite[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        /// <summary>
        /// Output length always equals input length. Each element goes through the single-object
        /// FromServices87, so a two-item input whose second item is null gives one converted
        /// Favourite followed by null.
        /// </summary>
        public static ZenreTix.CRM.Services.Favourite[] FromServices87(this ZenreTix.Services87.Favourite[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Favourite[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
