/*
 * Converts History records in both directions between the CRM service type (aliased SRService) and
 * the Services86 type of the same name, as extension methods. Each single-object method returns
 * null for null input. Otherwise it copies the seven fields one to one into a new object, then
 * passes source and result to CustomConverters for further mapping. The array methods build an
 * output of equal length and convert each element through the single-object method.
 */
using SRService = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class HistoryConverter
    {
        public static History ToServices86(this SRService.History source)
        {
            if (source == null)
                return null;
            var result = new History
            {
                Rank = source.Rank,
                Id = source.Id,
                HistoryName = source.HistoryName,
                HistoryId = source.HistoryId,
                AssociateId = source.AssociateId,
                Name = source.Name,
                ItemInfo = source.ItemInfo
            };
            // CustomConverters runs after the initializer, so it sees every copied field, and
            // anything it assigns overrides the plain copy.
            CustomConverters.ToServices86(source, result);
            return result;
        }

        public static SRService.History FromServices86(this History source)
        {
            if (source == null)
                return null;
            var result = new SRService.History
            {
                Rank = source.Rank,
                Id = source.Id,
                HistoryName = source.HistoryName,
                HistoryId = source.HistoryId,
                AssociateId = source.AssociateId,
                Name = source.Name,
                ItemInfo = source.ItemInfo
            };
            CustomConverters.FromServices86(source, result);
            return result;
        }

        public static History[] ToServices86(this SRService.History[] source)
        {
            if (source == null)
                return null;
            // A null element stays null at the same index: input length 3 with null at index 1
            // gives output length 3 with null at index 1.
            var result = new History[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = ToServices86(source[index]);
            return result;
        }

        public static SRService.History[] FromServices86(this History[] source)
        {
            // An empty array yields a new empty array rather than null; only a null array yields
            // null.
            if (source == null)
                return null;
            var result = new SRService.History[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = FromServices86(source[index]);
            return result;
        }
    }
}
