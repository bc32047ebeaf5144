/*
 * Maps an entity name, a TableName and its TableDescription, between the CRM service type and the
 * Services84 type in both directions. The single-object methods copy both properties unchanged and
 * then pass the source and the result to CustomConverters. The array methods call the
 * single-object method for each index.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class EntityNameConverter
    {
        public static ZenreTix.Services84.EntityName ToServices84(this SC.EntityName source)
        {
            if (source == null) return null;
            // Both properties are assigned without any check or change; the only later step on the
            // target is the CustomConverters call.
            DC.EntityName ret = new DC.EntityName() { TableName = source.TableName, TableDescription = source.TableDescription, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.EntityName FromServices84(this DC.EntityName source)
        {
            if (source == null) return null;
            SC.EntityName ret = new SC.EntityName() { TableName = source.TableName, TableDescription = source.TableDescription, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.EntityName[] ToServices84(this SC.EntityName[] source)
        {
            if (source == null) return null;
            // Each slot is set from the matching index, so null elements stay null at the same
            // position.
            DC.EntityName[] ret = new ZenreTix.Services84.EntityName[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.EntityName[] FromServices84(this DC.EntityName[] source)
        {
            if (source == null) return null;
            SC.EntityName[] ret = new ZenreTix.CRM.Services.EntityName[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
