/*
 * Converts a user group between the CRM service model and Services84. Value, Tooltip, Id and Rank
 * are copied as they are, but Deleted changes form: it is a bool on the CRM side and a short on
 * the Services84 side. CustomConverters runs after each copy, and arrays are converted one element
 * at a time.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class UserGroupConverter
    {
        public static ZenreTix.Services84.UserGroup ToServices84(this SC.UserGroup source)
        {
            if (source == null) return null;
            // true is written as 1 and false as 0, so this direction never produces any other
            // short value.
            DC.UserGroup ret = new DC.UserGroup() { Value = source.Value, Tooltip = source.Tooltip, Id = source.Id, Rank = source.Rank, Deleted = source.Deleted ? (short)1 : (short)0, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.UserGroup FromServices84(this DC.UserGroup source)
        {
            if (source == null) return null;
            // Any nonzero short counts as deleted, so a value of 2 becomes true here and turns
            // into 1 if converted back; only 0 gives false.
            SC.UserGroup ret = new SC.UserGroup() { Value = source.Value, Tooltip = source.Tooltip, Id = source.Id, Rank = source.Rank, Deleted = source.Deleted != (short)0, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.UserGroup[] ToServices84(this SC.UserGroup[] source)
        {
            if (source == null) return null;
            DC.UserGroup[] ret = new ZenreTix.Services84.UserGroup[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.UserGroup[] FromServices84(this DC.UserGroup[] source)
        {
            if (source == null) return null;
            SC.UserGroup[] ret = new ZenreTix.CRM.Services.UserGroup[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
