/*
 * Maps Associate objects between the CRM service type and the Services88 type, both ways, as
 * extension methods. A null object or array gives null. Otherwise a new object receives the copied
 * fields, with Type passed through UserTypeConverter in the matching direction, and
 * CustomConverters gets the source and the filled result last. The array methods keep length and
 * position and convert each element with the single-object overload. Other converters in this
 * document call these methods for their CreatedBy and UpdatedBy values.
 */
using System;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class AssociateConverter
	{
		public static ZenreTix.Services88.Associate ToServices88(this ZenreTix.CRM.Services.Associate source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.Associate
						{
							AssociateId = source.AssociateId,
							Name = source.Name,
							PersonId = source.PersonId,
							Rank = source.Rank,
							Tooltip = source.Tooltip,
							Type = UserTypeConverter.ToServices88(source.Type),
							GroupIdx = source.GroupIdx,
							FullName = source.FullName,
							FormalName = source.FormalName,
							Deleted = source.Deleted,
							EjUserId = source.EjUserId,
							UserName = source.UserName

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.Associate FromServices88(this ZenreTix.Services88.Associate source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Associate
						{
							AssociateId = source.AssociateId,
							Name = source.Name,
							PersonId = source.PersonId,
							Rank = source.Rank,
							Tooltip = source.Tooltip,
							Type = UserTypeConverter.FromServices88(source.Type),
							GroupIdx = source.GroupIdx,
							FullName = source.FullName,
							FormalName = source.FormalName,
							Deleted = source.Deleted,
							EjUserId = source.EjUserId,
							UserName = source.UserName

								};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.Associate[] ToServices88(this ZenreTix.CRM.Services.Associate[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.Associate[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Associate[] FromServices88(this ZenreTix.Services88.Associate[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.Associate[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
