/*
 * Converts a data-rights table between the CRM services model and Services87. ColumnsInfo goes
 * through RelationToOwnerConverter, RowsInfo through EntityNameConverter, and Rights through an
 * overload on CustomConverters itself. After all three, the two-argument CustomConverters hook
 * receives source and result, as in the other converters here.
 */
using DataRights = ZenreTix.Services87.DataRights;
using SourceDataRights = ZenreTix.CRM.Services.DataRights;

namespace ZenreTix.Services87.Converters
{
    public static class DataRightsConverter
    {
        public static DataRights ToServices87(this SourceDataRights source)
        {
            // A null table gives null, so none of the three nested conversions runs.
            if (source == null)
            {
                return null;
            }

            var result = new DataRights
            {
                ColumnsInfo = RelationToOwnerConverter.ToServices87(source.ColumnsInfo),
                RowsInfo = EntityNameConverter.ToServices87(source.RowsInfo),
                Rights = CustomConverters.ToServices87(source.Rights),

            };

            // This two-argument call is separate from the Rights conversion and runs after every
            // property is set.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceDataRights FromServices87(this DataRights source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceDataRights
            {
                ColumnsInfo = RelationToOwnerConverter.FromServices87(source.ColumnsInfo),
                RowsInfo = EntityNameConverter.FromServices87(source.RowsInfo),
                Rights = CustomConverters.FromServices87(source.Rights),

            };

            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static DataRights[] ToServices87(this SourceDataRights[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has one slot for each input table.
            var result = new DataRights[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null table in the array comes back as null.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceDataRights[] FromServices87(this DataRights[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceDataRights[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Per-element reverse conversion with the same null handling.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
