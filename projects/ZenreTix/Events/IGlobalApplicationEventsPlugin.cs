/*
 * Plugin contract receiving ASP.NET application start, error and end events with the
 * HttpApplication; only start also gets a cloud role name.
 */
using ZenreTix.Factory;

namespace ZenreTix.Events
{
    public interface IGlobalApplicationEventsPlugin : IPlugin
    {
        void Application_Start(System.Web.HttpApplication application, object sender, System.EventArgs e, string cloudRoleName);
        void Application_Error(System.Web.HttpApplication application, object sender, System.EventArgs e);
        void Application_End(System.Web.HttpApplication application, object sender, System.EventArgs e);
    }
}
