/*
 * Translates AudienceLayoutEntity objects between the CRM service type and the Services88 type, in
 * both directions, singly or as arrays. Each single conversion returns null for null input, builds
 * a new object from the source fields and ends with the CustomConverters hook; arrays keep their
 * length and order. Towards Services88 the two dates get an Unspecified Kind, while the way back
 * copies them as they are. CreatedBy and UpdatedBy are Associate objects and are converted through
 * AssociateConverter rather than assigned directly.
 */
using System;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class AudienceLayoutEntityConverter
	{
		public static ZenreTix.Services88.AudienceLayoutEntity ToServices88(this ZenreTix.CRM.Services.AudienceLayoutEntity source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.AudienceLayoutEntity
						{
							AudienceLayoutId = source.AudienceLayoutId,
							InstanceLayout = source.InstanceLayout,
							InstanceName = source.InstanceName,
							CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
							UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
							CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
							UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy)

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.AudienceLayoutEntity FromServices88(this ZenreTix.Services88.AudienceLayoutEntity source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.AudienceLayoutEntity
						{
							AudienceLayoutId = source.AudienceLayoutId,
							InstanceLayout = source.InstanceLayout,
							InstanceName = source.InstanceName,
							CreatedDate = source.CreatedDate,
							UpdatedDate = source.UpdatedDate,
							CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
							UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy)

								};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.AudienceLayoutEntity[] ToServices88(this ZenreTix.CRM.Services.AudienceLayoutEntity[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.AudienceLayoutEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.AudienceLayoutEntity[] FromServices88(this ZenreTix.Services88.AudienceLayoutEntity[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.AudienceLayoutEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
