/*
 * Converts SMS settings between the CRM service model and the Services85 model in both directions.
 * DefaultSmsCountry, NetServerSmsProvider and NsPluginSender are assigned directly, while
 * NsPluginConfig goes through its own conversion extension. Afterwards the new object is passed to
 * a two-argument overload. The array methods reuse the single-object ones slot by slot.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class SmsConfigConverter
    {
        public static SmsConfig ToServices85(this ZenreTix.CRM.Services.SmsConfig source)
        {
            if (source is null)
                return null;
            SmsConfig result = new SmsConfig
            {
				DefaultSmsCountry = source.DefaultSmsCountry
				,NetServerSmsProvider = source.NetServerSmsProvider
				,NsPluginSender = source.NsPluginSender
				,NsPluginConfig = source.NsPluginConfig.ToServices85()};
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.SmsConfig FromServices85(this SmsConfig source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.SmsConfig result = new ZenreTix.CRM.Services.SmsConfig
            {
				DefaultSmsCountry = source.DefaultSmsCountry
				,NetServerSmsProvider = source.NetServerSmsProvider
				,NsPluginSender = source.NsPluginSender
				,NsPluginConfig = source.NsPluginConfig.FromServices85()}; ;
            source.FromServices85(result);
            return result;
        }		
		
		public static SmsConfig[] ToServices85(this ZenreTix.CRM.Services.SmsConfig[] source)
		{		
            if (source is null)
                return null;
			
			// Length and order follow the source, and null elements stay null.
			SmsConfig[] items = new SmsConfig[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.SmsConfig[] FromServices85(this SmsConfig[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.CRM.Services.SmsConfig[] items = new ZenreTix.CRM.Services.SmsConfig[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
