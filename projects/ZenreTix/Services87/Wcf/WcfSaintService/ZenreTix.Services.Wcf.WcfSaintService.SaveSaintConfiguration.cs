/*
 * Carries a SaintConfiguration value as the sole body member of a SaveSaintConfiguration wrapper.
 * The longer constructors pass the headers to the base class, and only the three-argument
 * constructor sets the configuration.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for SaveSaintConfiguration.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveSaintConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class SaveSaintConfigurationRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Neither headers nor configuration are set here.
        /// </summary>
        public SaveSaintConfigurationRequest()
        {
        }
        
        public SaveSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.SaintConfiguration saintConfiguration)
            : 
                base(soCredentials, timeZone)
        {
            // The argument is stored as given. Null is not rejected here.
            this.SaintConfiguration = saintConfiguration;
        }

        /// <summary>
        /// The member stays unassigned when either of the shorter constructors is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaintConfiguration SaintConfiguration;
        
    }
}
