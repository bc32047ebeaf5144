/*
 * Converts a data rights set between the CRM.Services and Services86 types in both directions. All
 * three members, ColumnsInfo, RowsInfo and Rights, go through their own extension methods rather
 * than being assigned, so this mapping depends on the converters for each member's type. The
 * filled target then goes to a two-argument overload of the same name, and arrays are mapped
 * element by element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class DataRightsConverter
    {
        public static ZenreTix.Services86.DataRights ToServices86(this ZenreTix.CRM.Services.DataRights source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.DataRights data1 = new ZenreTix.Services86.DataRights();
            // These are extension calls, so a null member does not throw at the call itself; what
            // comes back depends on that member's converter.
            data1.ColumnsInfo = source.ColumnsInfo.ToServices86();
            data1.RowsInfo = source.RowsInfo.ToServices86();
            data1.Rights = source.Rights.ToServices86();
            ZenreTix.Services86.DataRights data = data1;
            // Runs after all three members are converted, so the overload sees a complete target.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.DataRights FromServices86(this ZenreTix.Services86.DataRights source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.DataRights data1 = new ZenreTix.CRM.Services.DataRights();
            data1.ColumnsInfo = source.ColumnsInfo.FromServices86();
            data1.RowsInfo = source.RowsInfo.FromServices86();
            data1.Rights = source.Rights.FromServices86();
            ZenreTix.CRM.Services.DataRights data = data1;
            source.FromServices86(data);
            return data;
        }


        public static ZenreTix.Services86.DataRights[] ToServices86(this ZenreTix.CRM.Services.DataRights[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.DataRights[] data = new ZenreTix.Services86.DataRights[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        /// <summary>
        /// A null array gives null; otherwise the result keeps the input's length and order.
        /// </summary>
        public static ZenreTix.CRM.Services.DataRights[] FromServices86(this ZenreTix.Services86.DataRights[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.DataRights[] data = new ZenreTix.CRM.Services.DataRights[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
