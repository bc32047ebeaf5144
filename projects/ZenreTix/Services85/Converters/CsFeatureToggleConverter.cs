/*
 * Copies feature toggle name and state between the CRM service model and the Services85 model,
 * singly or as arrays. The single-object methods set Name and State in an initializer, then call a
 * two-argument overload with the new object. The array methods return null for null input and
 * otherwise convert each element in source order.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class CsFeatureToggleConverter
    {
        public static CsFeatureToggle ToServices85(this ZenreTix.CRM.Services.CsFeatureToggle source)
        {
            if (source is null)
                return null;
            CsFeatureToggle result = new CsFeatureToggle
            {
				Name = source.Name
				,State = source.State};
            // This runs after the initializer, so the overload sees Name and State already copied.
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.CsFeatureToggle FromServices85(this CsFeatureToggle source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.CsFeatureToggle result = new ZenreTix.CRM.Services.CsFeatureToggle
            {
				Name = source.Name
				,State = source.State}; ;
            source.FromServices85(result);
            return result;
        }		
		
		public static CsFeatureToggle[] ToServices85(this ZenreTix.CRM.Services.CsFeatureToggle[] source)
		{		
            if (source is null)
                return null;
			
			// A null element yields a null slot, since the single-object method returns null for
			// null.
			CsFeatureToggle[] items = new CsFeatureToggle[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.CsFeatureToggle[] FromServices85(this CsFeatureToggle[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.CRM.Services.CsFeatureToggle[] items = new ZenreTix.CRM.Services.CsFeatureToggle[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
