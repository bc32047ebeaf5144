/*
 * Declares the WCF message contracts that carry license results back to callers. Each class
 * derives from SoWcfResponse and hands the time zone header to that base through its constructor.
 * Each class wraps its single body member in an element named by WrapperName in the Services87
 * namespace. The wire names therefore come from those strings, not from the class names.
 */
namespace ZenreTix.Services87.Wcf.WcfLicenseService
{
    using ZenreTix.Services87.Wcf;
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseForAllOwnersFromDBResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLicenseForAllOwnersFromDBResponse : SoWcfResponse
    {
        /// <summary>
        /// This array is the only body part. The constructor stores the reference rather than a
        /// copy, so later changes by the caller show in the response. A null array and an empty
        /// array both pass through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ExtendedLicenseInfo[] Response;

        public GetLicenseForAllOwnersFromDBResponse()
        {
        }

        public GetLicenseForAllOwnersFromDBResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseFromLicenseServerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLicenseFromLicenseServerResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ExtendedLicenseInfo Response;

        public GetLicenseFromLicenseServerResponse()
        {
        }

        public GetLicenseFromLicenseServerResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModuleLicenseHistoryFromLicenseServerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetModuleLicenseHistoryFromLicenseServerResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the other two responses, the history result travels as a plain string body member
        /// rather than as a license object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;

        public GetModuleLicenseHistoryFromLicenseServerResponse()
        {
        }

        public GetModuleLicenseHistoryFromLicenseServerResponse(SoTimeZoneHeader timeZone, string response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
}
