/*
 * Converts a DataRights grid between the CRM and Services85 models. ColumnsInfo and RowsInfo go
 * through their own ToServices85 or FromServices85 extensions, while Rights is handed to a
 * separate one-argument CustomConverters overload. Finally, CustomConverters receives the whole
 * pair. RoleEntityConverter uses these methods for its DataRights field.
 */
namespace ZenreTix.Services85.Converters
{
    public static class DataRightsConverter
    {
        public static ZenreTix.Services85.DataRights ToServices85(this ZenreTix.CRM.Services.DataRights source)
        {
            if (source == null)
            {
                return null;
            }

            // Rights does not use an extension method like the other two fields; its mapping lives
            // entirely in CustomConverters.
            ZenreTix.Services85.DataRights destination = new()
            { 
                ColumnsInfo = source.ColumnsInfo.ToServices85(), 
                RowsInfo = source.RowsInfo.ToServices85(), 
                Rights = CustomConverters.ToServices85(source.Rights)
            };
            // This two-argument call differs from the one used for Rights: it takes both finished
            // objects.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.DataRights FromServices85(this ZenreTix.Services85.DataRights source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.DataRights destination = new()
            { 
                ColumnsInfo = source.ColumnsInfo.FromServices85(), 
                RowsInfo = source.RowsInfo.FromServices85(), 
                Rights = CustomConverters.FromServices85(source.Rights)
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.DataRights[] ToServices85(this ZenreTix.CRM.Services.DataRights[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Each element is converted independently, so one DataRights object's grid never
            // affects another's.
            var destination = new ZenreTix.Services85.DataRights[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.DataRights[] FromServices85(this ZenreTix.Services85.DataRights[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.DataRights[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
