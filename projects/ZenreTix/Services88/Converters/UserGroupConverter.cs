/*
 * Maps user groups (value, tooltip, id, rank, deleted flag) both ways between the CRM services
 * type and the local type. It runs CustomConverters after each single-item copy, and the array
 * overloads map each slot.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class UserGroupConverter
	{
		public static UserGroup ToServices88(this ZenreTix.CRM.Services.UserGroup source)
		{
			if (source is null)
				return null;
			// No member needs a converter here; all five are assigned straight across, including
			// the Deleted flag.
			var result = new UserGroup
			{
				Value = source.Value,
				 Tooltip = source.Tooltip,
				 Id = source.Id,
				 Rank = source.Rank,
				 Deleted = source.Deleted
			};
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.UserGroup FromServices88(this UserGroup source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.UserGroup
			{
				Value = source.Value,
				 Tooltip = source.Tooltip,
				 Id = source.Id,
				 Rank = source.Rank,
				 Deleted = source.Deleted
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static UserGroup[] ToServices88(this ZenreTix.CRM.Services.UserGroup[] source)
		{
			if (source is null)
				return null;
			// A null array gives null, and element order and null slots are preserved.
			var result = new UserGroup[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.UserGroup[] FromServices88(this UserGroup[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.UserGroup[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
