/*
 * Converts archive configurations between the ZenreTix.CRM.Services type and the Services86 type,
 * both ways, singly or as arrays. The single-item methods pass the column, entity and order-by
 * parts to ArchiveColumnInfoConverter, SelectableMDOListItemConverter and
 * ArchiveOrderByInfoConverter. They then call CustomConverters with the filled target. The array
 * methods map each element through the single-item method.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class ArchiveConfigurationConverter
    {
        public static ZenreTix.Services86.ArchiveConfiguration ToServices86(this SOVCSVC.ArchiveConfiguration source)
        {
            if (source == null)
            {
                return null;
            }
            // None of the three members is copied directly. Each goes through its own converter,
            // which returns null for null, so a missing part stays missing.
            var target = new ZenreTix.Services86.ArchiveConfiguration
            {
                ArchiveColumnInfo = ArchiveColumnInfoConverter.ToServices86(source.ArchiveColumnInfo),
                ArchiveEntityInfo = SelectableMDOListItemConverter.ToServices86(source.ArchiveEntityInfo),
                ArchiveOrderByInfo = ArchiveOrderByInfoConverter.ToServices86(source.ArchiveOrderByInfo),
            };
            // This is called only after all three parts have been converted, so it sees a fully
            // populated target.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.ArchiveConfiguration FromServices86(this ZenreTix.Services86.ArchiveConfiguration source)
        {
            if (source == null)
            {
                return null;
            }
            // This reverses the mapping above through the FromServices86 overloads of the same
            // three converters.
            var target = new SOVCSVC.ArchiveConfiguration
            {
                ArchiveColumnInfo = ArchiveColumnInfoConverter.FromServices86(source.ArchiveColumnInfo),
                ArchiveEntityInfo = SelectableMDOListItemConverter.FromServices86(source.ArchiveEntityInfo),
                ArchiveOrderByInfo = ArchiveOrderByInfoConverter.FromServices86(source.ArchiveOrderByInfo),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.ArchiveConfiguration[] ToServices86(this SOVCSVC.ArchiveConfiguration[] source)
        {
            if (source == null)
            {
                return null;
            }
            // A null element in the input becomes a null element in the output, and the array
            // keeps its length.
            ZenreTix.Services86.ArchiveConfiguration[] target = new ZenreTix.Services86.ArchiveConfiguration[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.ArchiveConfiguration[] FromServices86(this ZenreTix.Services86.ArchiveConfiguration[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.ArchiveConfiguration[] target = new SOVCSVC.ArchiveConfiguration[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
