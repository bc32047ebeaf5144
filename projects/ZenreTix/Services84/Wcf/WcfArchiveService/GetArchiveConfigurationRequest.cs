using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to Get the archive GUI configuration.<br />
    /// </summary>
    [MessageContract(WrapperName="GetArchiveConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetArchiveConfigurationRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GuiName is sent first and ProviderName second because of their Order values. The service
        /// reads the members by these element names, this order and this namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string GuiName;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;
        /// <summary>Initializes a new instance of the GetArchiveConfigurationRequest class.</summary>
        public GetArchiveConfigurationRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetArchiveConfigurationRequest class.</summary>
        public GetArchiveConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetArchiveConfigurationRequest class.</summary>
        public GetArchiveConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName):
                base(soCredentials, timeZone)
        {
            // Both strings stay null unless this constructor or direct field access sets them.
            // Null or empty values are sent as given.
            this.GuiName = guiName;
            this.ProviderName = providerName;
        }
    }
}
