/*
 * Converts a user validation outcome (Result and Reason) between the CRM services type and the
 * local type in both directions. It passes each pair to CustomConverters, and the array overloads
 * map each element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class UserValidationResultConverter
	{
		public static UserValidationResult ToServices88(this ZenreTix.CRM.Services.UserValidationResult source)
		{
			if (source is null)
				return null;
			// Both members are assigned directly with no converter, so their values cross
			// unchanged in either direction.
			var result = new UserValidationResult
			{
				Reason = source.Reason,
				 Result = source.Result
			};
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.UserValidationResult FromServices88(this UserValidationResult source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.UserValidationResult
			{
				Reason = source.Reason,
				 Result = source.Result
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static UserValidationResult[] ToServices88(this ZenreTix.CRM.Services.UserValidationResult[] source)
		{
			if (source is null)
				return null;
			// A null array gives null; otherwise each index holds the converted element or null.
			var result = new UserValidationResult[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.UserValidationResult[] FromServices88(this UserValidationResult[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.UserValidationResult[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
