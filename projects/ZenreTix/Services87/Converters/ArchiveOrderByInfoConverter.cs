/*
 * Maps archive sort entries between the CRM archive-list type and the Services87 type, in both
 * directions, as extension methods. Each single-object method copies Name and routes Direction
 * through OrderBySortTypeConverter. Each array method allocates a result of the same length and
 * fills it element by element through the single-object overload.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class ArchiveOrderByInfoConverter
    {
        public static ZenreTix.Services87.ArchiveOrderByInfo ToServices87(this ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo source)
        {
            // A null source yields null rather than an empty object, so absence survives the
            // mapping in either direction.
            if (source == null)
                return null;
            return new ZenreTix.Services87.ArchiveOrderByInfo
            {
                Name = source.Name,
                Direction = ZenreTix.Services87.Converters.OrderBySortTypeConverter.ToServices87(source.Direction),
            };
        }
        public static ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo FromServices87(this ZenreTix.Services87.ArchiveOrderByInfo source)
        {
            if (source == null)
                return null;
            return new ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo
            {
                Name = source.Name,
                Direction = ZenreTix.Services87.Converters.OrderBySortTypeConverter.FromServices87(source.Direction),
            };
        }
        public static ZenreTix.Services87.ArchiveOrderByInfo[] ToServices87(this ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] source)
        {
            if (source == null)
                return null;

            Services87.ArchiveOrderByInfo[] _result = new Services87.ArchiveOrderByInfo[source.Length];
            // Index order is kept: element i of the result comes from element i of the source. An
            // empty array gives an empty array.
            for (int i = 0; i < source.Length; i++)
            {
				// A null element reaches the extension method as a null receiver without throwing
				// and comes back as a null entry.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] FromServices87(this ZenreTix.Services87.ArchiveOrderByInfo[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] _result = new ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
