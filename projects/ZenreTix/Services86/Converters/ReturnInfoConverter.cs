/*
 * Converts ReturnInfo between the ZenreTix.CRM type and the Services86 type in both directions and
 * for arrays. Unlike the converters that end with a CustomConverters call, neither direction has
 * one, so the result is exactly what the initializer sets. Type goes through ReturnTypeConverter.
 * The reference, version id, success flag, value and additional info are assigned directly.
 */
using ZenreTix.CRM;

namespace ZenreTix.Services86.Converters
{
	public static class ReturnInfoConverter
	{
		public static ReturnInfo ToServices86(this ZenreTix.CRM.ReturnInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ReturnInfo
			{
				ExternalReference = source.ExternalReference,
				VersionId = source.VersionId,
				Success = source.Success,
				Type = ReturnTypeConverter.ToServices86(source.Type),
				Value = source.Value,
				AdditionalInfo = source.AdditionalInfo
			};
			
			return result;
		}

		public static ZenreTix.CRM.ReturnInfo FromServices86(this ReturnInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.ReturnInfo
			{
				ExternalReference = source.ExternalReference,
				VersionId = source.VersionId,
				Success = source.Success,
				Type = ReturnTypeConverter.FromServices86(source.Type),
				Value = source.Value,
				AdditionalInfo = source.AdditionalInfo
			};
			
			return result;
		}

		public static ReturnInfo[] ToServices86(this ZenreTix.CRM.ReturnInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ReturnInfo[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// Each element goes through the single-object extension; an input of length 0
				// returns a new empty array.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.ReturnInfo[] FromServices86(this ReturnInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.ReturnInfo[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
