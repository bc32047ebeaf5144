/*
 * Declares an empty internal class that only it can instantiate.
 */
using ZenreTix.Security.Permissions;

namespace ZenreTix.Data.Cache
{
	internal class CacheCollection
	{
		private CacheCollection()
		{
		}
	}
}
