/*
 * Converts a DataRights grid between the CRM service model and Services84 in both directions.
 * ColumnsInfo and RowsInfo go through the extension converters that match their types, while
 * Rights is handed to an explicit CustomConverters overload. After the initializer,
 * CustomConverters is called again with the whole source and target pair. Arrays of grids are
 * handled by looping over the single-object methods.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class DataRightsConverter
    {
        public static ZenreTix.Services84.DataRights ToServices84(this SC.DataRights source)
        {
            if (source == null) return null;
            // Rights is converted through a call on the class name rather than as an extension, so
            // the overload is picked from CustomConverters by the type of source.Rights.
            DC.DataRights ret = new DC.DataRights() { ColumnsInfo = source.ColumnsInfo.ToServices84(), RowsInfo = source.RowsInfo.ToServices84(), Rights = ZenreTix.Services84.Converters.CustomConverters.ToServices84(source.Rights), };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.DataRights FromServices84(this DC.DataRights source)
        {
            if (source == null) return null;
            SC.DataRights ret = new SC.DataRights() { ColumnsInfo = source.ColumnsInfo.FromServices84(), RowsInfo = source.RowsInfo.FromServices84(), Rights = ZenreTix.Services84.Converters.CustomConverters.FromServices84(source.Rights), };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.DataRights[] ToServices84(this SC.DataRights[] source)
        {
            if (source == null) return null;
            DC.DataRights[] ret = new ZenreTix.Services84.DataRights[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.DataRights[] FromServices84(this DC.DataRights[] source)
        {
            if (source == null) return null;
            SC.DataRights[] ret = new ZenreTix.CRM.Services.DataRights[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
