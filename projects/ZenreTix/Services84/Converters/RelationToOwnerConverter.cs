/*
 * Converts a relation-to-owner entry, an Id with a Value and a Tooltip, from the CRM service model
 * to Services84 and back. Fields are copied one for one with no nested types, and CustomConverters
 * is called on the finished pair. The array overloads repeat the single-object conversion for
 * every element.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class RelationToOwnerConverter
    {
        public static ZenreTix.Services84.RelationToOwner ToServices84(this SC.RelationToOwner source)
        {
            if (source == null) return null;
            // Id is copied as it is, so a converted list keeps the same identifiers as its source.
            DC.RelationToOwner ret = new DC.RelationToOwner() { Id = source.Id, Value = source.Value, Tooltip = source.Tooltip, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.RelationToOwner FromServices84(this DC.RelationToOwner source)
        {
            if (source == null) return null;
            SC.RelationToOwner ret = new SC.RelationToOwner() { Id = source.Id, Value = source.Value, Tooltip = source.Tooltip, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.RelationToOwner[] ToServices84(this SC.RelationToOwner[] source)
        {
            if (source == null) return null;
            DC.RelationToOwner[] ret = new ZenreTix.Services84.RelationToOwner[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.RelationToOwner[] FromServices84(this DC.RelationToOwner[] source)
        {
            if (source == null) return null;
            // A null array returns null rather than an empty array, so callers can still tell the
            // two cases apart.
            SC.RelationToOwner[] ret = new ZenreTix.CRM.Services.RelationToOwner[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
