/*
 * Converts AudienceConfigParameter objects between the CRM service type and the Services88 type,
 * both ways. The single-object methods return null for null, copy the fields into a new object and
 * then call the CustomConverters hook. The array methods convert element by element into a new
 * array of the same length. Going to Services88, CreatedDate and UpdatedDate pass through
 * DateTime.SpecifyKind, so their Kind becomes Unspecified; coming back, they are copied unchanged.
 */
using System;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class AudienceConfigParameterConverter
	{
		public static ZenreTix.Services88.AudienceConfigParameter ToServices88(this ZenreTix.CRM.Services.AudienceConfigParameter source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.AudienceConfigParameter
						{
							AudienceLayoutId = source.AudienceLayoutId,
							Name = source.Name,
							Value = source.Value,
							CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
							UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
							CreatedBy = source.CreatedBy,
							UpdatedBy = source.UpdatedBy

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.AudienceConfigParameter FromServices88(this ZenreTix.Services88.AudienceConfigParameter source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.AudienceConfigParameter
						{
							AudienceLayoutId = source.AudienceLayoutId,
							Name = source.Name,
							Value = source.Value,
							CreatedDate = source.CreatedDate,
							UpdatedDate = source.UpdatedDate,
							CreatedBy = source.CreatedBy,
							UpdatedBy = source.UpdatedBy

								};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.AudienceConfigParameter[] ToServices88(this ZenreTix.CRM.Services.AudienceConfigParameter[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.AudienceConfigParameter[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.AudienceConfigParameter[] FromServices88(this ZenreTix.Services88.AudienceConfigParameter[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.AudienceConfigParameter[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
