/*
 * Converts UserGroup objects between the CRM service type and the Services86 type in both
 * directions. Value, Tooltip, Id and Rank are copied unchanged. The Deleted flag changes
 * representation, a bool on the CRM side and a short on the Services86 side. CustomConverters is
 * applied after the copy, and the array overloads map each element in place.
 */
using SRService = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class UserGroupConverter
    {
        public static UserGroup ToServices86(this SRService.UserGroup source)
        {
            if (source == null)
                return null;
            // The cast to short is needed because the conditional yields int: true becomes 1,
            // false becomes 0.
            var result = new UserGroup
            {
                Value = source.Value,
                Tooltip = source.Tooltip,
                Id = source.Id,
                Rank = source.Rank,
                Deleted = (short)(source.Deleted ? 1 : 0)
            };
            CustomConverters.ToServices86(source, result);
            return result;
        }

        public static SRService.UserGroup FromServices86(this UserGroup source)
        {
            if (source == null)
                return null;
            // Any non-zero Deleted counts as true, so 2 or -1 both map to true; converting back
            // then yields 1, not the original number.
            var result = new SRService.UserGroup
            {
                Value = source.Value,
                Tooltip = source.Tooltip,
                Id = source.Id,
                Rank = source.Rank,
                Deleted = source.Deleted != 0
            };
            CustomConverters.FromServices86(source, result);
            return result;
        }

        public static UserGroup[] ToServices86(this SRService.UserGroup[] source)
        {
            if (source == null)
                return null;
            // Null array gives null, empty array gives empty array, and null elements stay null at
            // their index.
            var result = new UserGroup[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = ToServices86(source[index]);
            return result;
        }

        public static SRService.UserGroup[] FromServices86(this UserGroup[] source)
        {
            if (source == null)
                return null;
            var result = new SRService.UserGroup[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = FromServices86(source[index]);
            return result;
        }
    }
}
