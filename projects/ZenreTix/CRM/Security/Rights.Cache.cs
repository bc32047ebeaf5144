using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.Security
{
	public class RightsFactory
	{
		private static readonly Dictionary<int, TableRight> _TableCache = new Dictionary<int, TableRight>();
		private static readonly Dictionary<int, FieldRight> _FieldCache = new Dictionary<int, FieldRight>();

		/// <summary>
		/// Cache key, for example mask 3 with an empty reason gives hash("") + 0 + 30000. Different
		/// inputs can collide, which is why hits are rechecked against mask and reason.
		/// </summary>
		private static int GetHash(int mask, string reason)
		{
			return (reason.GetHashCode() + (reason.Length * 100) + (mask * 10000));
		}

		public static TableRight Get(ETableRight mask, string reason = "")
		{
			TableRight retval = null;
			try
			{
				reason = reason ?? "";
				// Reason is dropped for FULL so that every full right shares one cached instance.
				if (mask == ETableRight.FULL) reason = "";

				//Try to obtain it from cache
				int hash = GetHash((int)mask, reason);
				// Read under the lock, since writers may be adding. Any exception is swallowed,
				// and a fresh uncached right is returned instead.
				bool found;
				lock (_TableCache) found = _TableCache?.TryGetValue(hash, out retval) ?? false;
				// A cache hit is used only if mask and reason match; on a collision the entry is
				// replaced.
				if (!found || retval == null || retval.Mask != mask || retval.Reason != reason)
				{
					//Cache the new object. 
					lock (_TableCache)
					{
						retval = new TableRight(mask, reason);
						_TableCache[hash] = retval;
					}
				}
			}
			catch { }

			// A right is always returned, even if caching failed.
			return retval ?? new TableRight(mask, reason);
		}

		public static FieldRight Get(EFieldRight mask, string reason = "")
		{
			FieldRight retval = null;
			try
			{
				reason = reason ?? "";
				// Update rights ignore the reason, so all of them share one cache entry.
				if (mask == EFieldRight.Update) reason = "";

				//Try to obtain it from cache
				int hash = GetHash((int)mask, reason);
				bool found;
				lock (_FieldCache) found = _FieldCache?.TryGetValue(hash, out retval) ?? false;
				if (!found || retval == null || retval.Mask != mask || retval.Reason != reason)
				{
					//Cache the new object. 
					lock (_FieldCache)
					{
						retval = new FieldRight(mask, reason);
						_FieldCache[hash] = retval;
					}
				}
			}
			catch { }

			return retval ?? new FieldRight(mask, reason);
		}

	}
}
