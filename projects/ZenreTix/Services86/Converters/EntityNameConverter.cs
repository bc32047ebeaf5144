/*
 * Converts entity name records, each a TableName with a TableDescription, between the CRM.Services
 * and Services86 types in both directions. Each single-object method returns null for null.
 * Otherwise it assigns the two members to a fresh target and passes that target to a two-argument
 * overload of the same name. The array methods apply the single-object method to each element in
 * order.
 */
namespace ZenreTix.Services86.Converters
{
    public static class EntityNameConverter
    {
        public static ZenreTix.Services86.EntityName ToServices86(this ZenreTix.CRM.Services.EntityName source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.EntityName data1 = new ZenreTix.Services86.EntityName();
            // Both members are copied by plain assignment, with no nested conversion.
            data1.TableName = source.TableName;
            data1.TableDescription = source.TableDescription;
            ZenreTix.Services86.EntityName data = data1;
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.EntityName FromServices86(this ZenreTix.Services86.EntityName source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.EntityName data1 = new ZenreTix.CRM.Services.EntityName();
            data1.TableName = source.TableName;
            data1.TableDescription = source.TableDescription;
            ZenreTix.CRM.Services.EntityName data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// The result has one slot per source element, so two input names give two output names,
        /// with null elements kept as null.
        /// </summary>
        public static ZenreTix.Services86.EntityName[] ToServices86(this ZenreTix.CRM.Services.EntityName[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.EntityName[] data = new ZenreTix.Services86.EntityName[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.EntityName[] FromServices86(this ZenreTix.Services86.EntityName[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.EntityName[] data = new ZenreTix.CRM.Services.EntityName[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
