/*
 * Calls a service facade method by name. The arguments object is serialized to JSON with
 * Newtonsoft.Json and passed, with the cancellation token, to a ServiceFacade taken from
 * ClassFactory; the returned string is given back as-is or deserialized into T.
 */
namespace ZenreTix.CRM
{
    using Newtonsoft.Json;
    using ZenreTix.CRM.Services.Implementation.ServiceFacades;
    using ZenreTix.Factory;
    using System.Threading;
    using System.Threading.Tasks;

    public static class FacadeHelper
    {
        public static async Task<string> CallFacadeMethodAsync(string methodName, object arguments, CancellationToken cancellationToken = default)
        {
            var serialized = JsonConvert.SerializeObject(arguments);
            var service = ClassFactory.CreateRequired<ServiceFacade>();
            return await service.CallServiceAsync(methodName, serialized, cancellationToken);
        }

        public static async Task<T> CallFacadeMethodAsync<T>(string methodName, object arguments, CancellationToken cancellationToken = default)
        {
            // The generic form expects the facade to return JSON that matches T.
            return JsonConvert.DeserializeObject<T>(await CallFacadeMethodAsync(methodName, arguments, cancellationToken));
        }
    }
}
