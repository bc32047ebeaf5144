/*
 * Translates RoleRelationToOwner between the CRM.Services.Util enum and the Services88 enum by
 * numeric value, with extension methods for single values and for arrays.
 */
namespace ZenreTix.Services88.Converters
{
	public static class RoleRelationToOwnerConverter
	{
		public static RoleRelationToOwner ToServices88(this global::ZenreTix.CRM.Services.Util.RoleRelationToOwner source)
		{
			// The short cast maps by number alone. A relation numbered 3 becomes Services88
			// relation 3, so the pair of enums must keep matching numbers for matching meanings.
			return (RoleRelationToOwner)(short)source;
		}

		public static global::ZenreTix.CRM.Services.Util.RoleRelationToOwner FromServices88(this RoleRelationToOwner source)
		{
			return (global::ZenreTix.CRM.Services.Util.RoleRelationToOwner)(short)source;
		}

		public static RoleRelationToOwner[] ToServices88(this global::ZenreTix.CRM.Services.Util.RoleRelationToOwner[] source)
		{
			if (source == null)
				return null;
			RoleRelationToOwner[] result = new RoleRelationToOwner[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.CRM.Services.Util.RoleRelationToOwner[] FromServices88(this RoleRelationToOwner[] source)
		{
			// Null input returns null. For other input, the loop fills a fresh array in the same
			// order as the source.
			if (source == null)
				return null;
			global::ZenreTix.CRM.Services.Util.RoleRelationToOwner[] result = new global::ZenreTix.CRM.Services.Util.RoleRelationToOwner[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
