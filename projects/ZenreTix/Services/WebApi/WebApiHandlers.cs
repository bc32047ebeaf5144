/*
 * Lets each web API registration plugin register its routes on the given configuration object.
 */
namespace ZenreTix.Services.WebApi
{
    using ZenreTix.Factory;
    using ZenreTix.Plugins.Application;
    
#pragma warning disable S2696
    public static class WebApiHandlers
    {

        /// <summary>
        /// Register all REST API routes.
        /// This is each Web Api-plugins responsibility.
        /// </summary>
        public static void RegisterAll(object config)
        {
            // While the class factory is still initializing, nothing is registered and the call
            // returns silently. Otherwise every plugin created by PluginFactory receives the same
            // config object in turn.
            if (!ClassFactoryState.Initializing)
            {
                var plugins = PluginFactory.Create<IWebApiRegistrationPlugin>();

                foreach (var webApiRegistrationPlugin in plugins)
                {
                    webApiRegistrationPlugin.Register(config);
                }
            }
        }

    }
#pragma warning restore S2696
}
