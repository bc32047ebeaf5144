/*
 * Plugin contract whose Register method receives a configuration object passed untyped as object.
 */
using ZenreTix.Factory;

namespace ZenreTix.Plugins.Application
{
	public interface IWebApiRegistrationPlugin : IPlugin
	{
		/// <param name="config">IWebApiConfig config</param>
		void Register(object config);
	}
}
