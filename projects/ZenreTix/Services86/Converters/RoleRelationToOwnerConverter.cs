/*
 * Converts RoleRelationToOwner values between ZenreTix.CRM.Services.Util and the unqualified
 * RoleRelationToOwner type, one value or a whole array at a time. Values are matched by number,
 * not by member name. Each array overload builds a new array and fills it by calling the
 * single-value overload for each element.
 */
using ZenreTix.CRM.Services.Util;
namespace ZenreTix.Services86.Converters
{
    public static class RoleRelationToOwnerConverter
	{
		public static RoleRelationToOwner ToServices86(this ZenreTix.CRM.Services.Util.RoleRelationToOwner source)
		{
            // The value passes through short on the way, so a number outside the short range would
            // not arrive unchanged.
            return (RoleRelationToOwner)(short)source;
		}
		public static ZenreTix.CRM.Services.Util.RoleRelationToOwner FromServices86(this RoleRelationToOwner source)
		{
            return (ZenreTix.CRM.Services.Util.RoleRelationToOwner)(short)source;
		}

		public static RoleRelationToOwner[] ToServices86(this ZenreTix.CRM.Services.Util.RoleRelationToOwner[] source)
		{
			RoleRelationToOwner[] result = new RoleRelationToOwner[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.CRM.Services.Util.RoleRelationToOwner[] FromServices86(this RoleRelationToOwner[] source)
		{
            ZenreTix.CRM.Services.Util.RoleRelationToOwner[] result = new ZenreTix.CRM.Services.Util.RoleRelationToOwner[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
