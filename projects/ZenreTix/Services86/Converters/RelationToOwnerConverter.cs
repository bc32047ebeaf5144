/*
 * Converts owner relation records between the CRM.Services and Services86 types in both
 * directions. Id, Value and Tooltip are assigned directly, so the same three values appear on both
 * sides. Each single-object method then hands the filled target to a two-argument overload of the
 * same name. The array methods fill a same-length result element by element through the
 * single-object methods.
 */
namespace ZenreTix.Services86.Converters
{
    public static class RelationToOwnerConverter
    {
        public static ZenreTix.Services86.RelationToOwner ToServices86(this ZenreTix.CRM.Services.RelationToOwner source)
        {
            // Null input returns null, so a missing relation stays missing after conversion.
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.RelationToOwner data1 = new ZenreTix.Services86.RelationToOwner();
            data1.Id = source.Id;
            data1.Value = source.Value;
            data1.Tooltip = source.Tooltip;
            ZenreTix.Services86.RelationToOwner data = data1;
            // Called only after Id, Value and Tooltip are set, so the overload sees them on the
            // target.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.RelationToOwner FromServices86(this ZenreTix.Services86.RelationToOwner source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.RelationToOwner data1 = new ZenreTix.CRM.Services.RelationToOwner();
            data1.Id = source.Id;
            data1.Value = source.Value;
            data1.Tooltip = source.Tooltip;
            ZenreTix.CRM.Services.RelationToOwner data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// An empty array gives an empty array, and a null element stays null at its index.
        /// </summary>
        public static ZenreTix.Services86.RelationToOwner[] ToServices86(this ZenreTix.CRM.Services.RelationToOwner[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.RelationToOwner[] data = new ZenreTix.Services86.RelationToOwner[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.RelationToOwner[] FromServices86(this ZenreTix.Services86.RelationToOwner[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.RelationToOwner[] data = new ZenreTix.CRM.Services.RelationToOwner[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
