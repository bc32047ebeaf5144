/*
 * Converts role values between the CRM.Services and Services87 models, singly or as arrays. Id,
 * Value and Tooltip are copied unchanged in both directions. The Carrier extension then runs on
 * the source and the new result, both cast to Carrier. The array methods call the single
 * conversion for each element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class RoleConverter
    {
		public static ZenreTix.Services87.Role ToServices87(this ZenreTix.CRM.Services.Role source)
		{
			if (source is null)
			{
				return null;
			}

			// The three members are copied directly, and the object must be built before the
			// Carrier step, which uses it as its target.
			var result = new ZenreTix.Services87.Role
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.Role FromServices87(this ZenreTix.Services87.Role source)
		{
			if (source is null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Role
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.Role[] ToServices87(this ZenreTix.CRM.Services.Role[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.Role[source.Length];
			// The output keeps the length and order of the input, and null elements stay null.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Role[] FromServices87(this ZenreTix.Services87.Role[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Role[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
