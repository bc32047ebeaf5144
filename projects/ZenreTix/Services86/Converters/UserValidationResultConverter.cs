/*
 * Converts UserValidationResult objects between the CRM service type and the Services86 type.
 * Reason and Result are copied unchanged in both directions. CustomConverters is then given both
 * objects, and the array overloads convert each element while keeping length and order.
 */
using SRService = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class UserValidationResultConverter
    {
        public static UserValidationResult ToServices86(this SRService.UserValidationResult source)
        {
            if (source == null)
                return null;
            var result = new UserValidationResult
            {
                Reason = source.Reason,
                Result = source.Result
            };
            // The custom step runs after the copy and sees both fields already set.
            CustomConverters.ToServices86(source, result);
            return result;
        }

        public static SRService.UserValidationResult FromServices86(this UserValidationResult source)
        {
            if (source == null)
                return null;
            var result = new SRService.UserValidationResult
            {
                Reason = source.Reason,
                Result = source.Result
            };
            CustomConverters.FromServices86(source, result);
            return result;
        }

        public static UserValidationResult[] ToServices86(this SRService.UserValidationResult[] source)
        {
            if (source == null)
                return null;
            // Null array gives null, empty array gives empty array, and null elements stay null.
            var result = new UserValidationResult[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = ToServices86(source[index]);
            return result;
        }

        public static SRService.UserValidationResult[] FromServices86(this UserValidationResult[] source)
        {
            if (source == null)
                return null;
            var result = new SRService.UserValidationResult[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = FromServices86(source[index]);
            return result;
        }
    }
}
