/*
 * Holds the XML namespace used by the data contracts, both internally and as a public constant.
 */
namespace ZenreTix.CRM.Services
{
    public class ServiceDefinitions
    {
        internal const string WebServiceNameSpace = "http://www.crm-services.example/ws/crm/NetServer/11.13.0.0";

        public const string WebServiceNameSpaceUri = WebServiceNameSpace;
    }
}
