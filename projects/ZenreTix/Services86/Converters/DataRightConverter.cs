/*
 * Converts single data rights, each a Value with a Description, between the CRM.Services and
 * Services86 types in both directions. Each single-object method returns null for null. Otherwise
 * it copies the two members into a new target and passes that target to a two-argument overload of
 * the same name. The array methods build a result of the same length and fill each slot from the
 * single-object method.
 */
namespace ZenreTix.Services86.Converters
{
    public static class DataRightConverter
    {
        public static ZenreTix.Services86.DataRight ToServices86(this ZenreTix.CRM.Services.DataRight source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.DataRight data1 = new ZenreTix.Services86.DataRight();
            // Both members are plain assignments; no nested converter is involved.
            data1.Value = source.Value;
            data1.Description = source.Description;
            ZenreTix.Services86.DataRight data = data1;
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.DataRight FromServices86(this ZenreTix.Services86.DataRight source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.DataRight data1 = new ZenreTix.CRM.Services.DataRight();
            data1.Value = source.Value;
            data1.Description = source.Description;
            ZenreTix.CRM.Services.DataRight data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// Index i of the result always comes from index i of the source, so a three-element input
        /// gives three elements in the same order.
        /// </summary>
        public static ZenreTix.Services86.DataRight[] ToServices86(this ZenreTix.CRM.Services.DataRight[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.DataRight[] data = new ZenreTix.Services86.DataRight[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.DataRight[] FromServices86(this ZenreTix.Services86.DataRight[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.DataRight[] data = new ZenreTix.CRM.Services.DataRight[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
