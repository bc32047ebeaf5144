/*
 * Converts SMS configuration between the CRM.Services type and the Services86 type, singly or as
 * arrays. The default country, provider and plugin sender are assigned directly. The plugin
 * configuration passes through its own extension. The built target is then handed to the source's
 * two-argument overload before it is returned.
 */
namespace ZenreTix.Services86.Converters
{
	public static class SmsConfigConverter
	{

		public static SmsConfig ToServices86(this global::ZenreTix.CRM.Services.SmsConfig source)
		{
			if (source == null)
			{
				return null;
			}
	
			// NsPluginConfig is the only member converted rather than assigned. The target
			// therefore holds a converted object instead of the source's own.
			var target = new SmsConfig
			{
				DefaultSmsCountry = source.DefaultSmsCountry,
				NetServerSmsProvider = source.NetServerSmsProvider,
				NsPluginSender = source.NsPluginSender,
				NsPluginConfig = source.NsPluginConfig.ToServices86()
			};
	
			// This runs after the initializer, so its writes override any member set there.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.SmsConfig FromServices86(this SmsConfig source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.SmsConfig
			{
				DefaultSmsCountry = source.DefaultSmsCountry,
				NetServerSmsProvider = source.NetServerSmsProvider,
				NsPluginSender = source.NsPluginSender,
				NsPluginConfig = source.NsPluginConfig.FromServices86()
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static SmsConfig[] ToServices86(this global::ZenreTix.CRM.Services.SmsConfig[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Each element is converted in place order. A null config yields a null entry, and an
			// empty array stays empty.
			var target = new SmsConfig[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.SmsConfig[] FromServices86(this SmsConfig[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.SmsConfig[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
