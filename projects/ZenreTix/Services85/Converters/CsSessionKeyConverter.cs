/*
 * Moves session key records, with their Key, LoginId and UserId, between the CRM service model and
 * the Services85 model. Each single-object method copies the three members in an initializer, then
 * passes the result to a two-argument overload. The array methods map element by element and
 * return null only for a null array.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class CsSessionKeyConverter
    {
        public static CsSessionKey ToServices85(this ZenreTix.CRM.Services.CsSessionKey source)
        {
            if (source is null)
                return null;
            CsSessionKey result = new CsSessionKey
            {
				Key = source.Key
				,LoginId = source.LoginId
				,UserId = source.UserId};
            // The overload is called only after Key, LoginId and UserId are set on result.
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.CsSessionKey FromServices85(this CsSessionKey source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.CsSessionKey result = new ZenreTix.CRM.Services.CsSessionKey
            {
				Key = source.Key
				,LoginId = source.LoginId
				,UserId = source.UserId}; ;
            source.FromServices85(result);
            return result;
        }		
		
		public static CsSessionKey[] ToServices85(this ZenreTix.CRM.Services.CsSessionKey[] source)
		{		
            if (source is null)
                return null;
			
			CsSessionKey[] items = new CsSessionKey[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.CsSessionKey[] FromServices85(this CsSessionKey[] source)
		{		
            if (source is null)
                return null;
			
			// An empty array converts to an empty array, not to null.
			ZenreTix.CRM.Services.CsSessionKey[] items = new ZenreTix.CRM.Services.CsSessionKey[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
