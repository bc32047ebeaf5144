/*
 * Converts archive sort settings between the ZenreTix.CRM.ArchiveLists type and the Services86
 * type, both ways, singly or as arrays. Each single-item method copies Name and converts Direction
 * through OrderBySortTypeConverter. It makes no CustomConverters call, so only those two members
 * are carried.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCALC = ZenreTix.CRM.ArchiveLists;
    
    public static class ArchiveOrderByInfoConverter
    {
        public static ZenreTix.Services86.ArchiveOrderByInfo ToServices86(this SOVCALC.ArchiveOrderByInfo source)
        {
            if (source == null)
            {
                return null;
            }
            // Name is assigned directly. Direction is passed to OrderBySortTypeConverter, so how
            // sort directions correspond is decided there, not here.
            var target = new ZenreTix.Services86.ArchiveOrderByInfo
            {
                Name = source.Name,
                Direction = OrderBySortTypeConverter.ToServices86(source.Direction),
            };
            return target;
        }

        public static SOVCALC.ArchiveOrderByInfo FromServices86(this ZenreTix.Services86.ArchiveOrderByInfo source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new SOVCALC.ArchiveOrderByInfo
            {
                Name = source.Name,
                Direction = OrderBySortTypeConverter.FromServices86(source.Direction),
            };
            return target;
        }

        public static ZenreTix.Services86.ArchiveOrderByInfo[] ToServices86(this SOVCALC.ArchiveOrderByInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // An empty array gives an empty array, and a null slot stays null because the element
            // overload returns null.
            ZenreTix.Services86.ArchiveOrderByInfo[] target = new ZenreTix.Services86.ArchiveOrderByInfo[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCALC.ArchiveOrderByInfo[] FromServices86(this ZenreTix.Services86.ArchiveOrderByInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCALC.ArchiveOrderByInfo[] target = new SOVCALC.ArchiveOrderByInfo[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
