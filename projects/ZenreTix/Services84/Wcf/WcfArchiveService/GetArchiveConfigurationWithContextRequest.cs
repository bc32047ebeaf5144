using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to Get the archive GUI configuration with context.<br />
    /// </summary>
    [MessageContract(WrapperName="GetArchiveConfigurationWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetArchiveConfigurationWithContextRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first two members and their order match GetArchiveConfigurationRequest, and Context
        /// is added at Order=2 so it comes last. The wrapper name differs, so this is a separate
        /// operation, not an overload.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string GuiName;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string Context;
        /// <summary>Initializes a new instance of the GetArchiveConfigurationWithContextRequest class.</summary>
        public GetArchiveConfigurationWithContextRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetArchiveConfigurationWithContextRequest class.</summary>
        public GetArchiveConfigurationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetArchiveConfigurationWithContextRequest class.</summary>
        public GetArchiveConfigurationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string context):
                base(soCredentials, timeZone)
        {
            // No argument is checked. Any of the three strings may be null and is sent as given,
            // and the shorter constructors leave all three null.
            this.GuiName = guiName;
            this.ProviderName = providerName;
            this.Context = context;
        }
    }
}
