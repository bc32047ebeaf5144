/*
 * Converts RelationToOwner entries, each an Id, a Value and a Tooltip, between the CRM and
 * Services85 models. The single-object methods copy the three fields and then call
 * CustomConverters with both objects. The array methods build a same-length array and fill it
 * through the single-object methods.
 */
namespace ZenreTix.Services85.Converters
{
    public static class RelationToOwnerConverter
    {
        public static ZenreTix.Services85.RelationToOwner ToServices85(this ZenreTix.CRM.Services.RelationToOwner source)
        {
            if (source == null)
            {
                return null;
            }

            // All three fields are assigned as they are, with no lookup or validation of Id.
            ZenreTix.Services85.RelationToOwner destination = new()
            { 
                Id = source.Id, 
                Value = source.Value, 
                Tooltip = source.Tooltip
            };
            // Because it runs last, this call can override Id, Value or Tooltip.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.RelationToOwner FromServices85(this ZenreTix.Services85.RelationToOwner source)
        {
            if (source == null)
            {
                return null;
            }

            // The reverse mapping assigns the same three fields in the same way.
            ZenreTix.CRM.Services.RelationToOwner destination = new()
            { 
                Id = source.Id, 
                Value = source.Value, 
                Tooltip = source.Tooltip
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.RelationToOwner[] ToServices85(this ZenreTix.CRM.Services.RelationToOwner[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A null element yields a null slot rather than an exception, since the element
            // converter returns null for it.
            var destination = new ZenreTix.Services85.RelationToOwner[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.RelationToOwner[] FromServices85(this ZenreTix.Services85.RelationToOwner[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.RelationToOwner[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
