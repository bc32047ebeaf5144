/*
 * Defines the reply messages of three find operations: two carry a CriteriaInformation result and
 * one carries no body member. Each class wraps its body in an element named by WrapperName in a
 * shared namespace. An operation builds its reply by passing the caller's SoTimeZoneHeader and its
 * result to the two-argument constructor, which hands the header to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [MessageContract(WrapperName = "GetCriteriaInformationResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCriteriaInformationResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CriteriaInformation Response;

        public GetCriteriaInformationResponse()
        {
        }

        public GetCriteriaInformationResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetCriteriaInformationResponse, so clients can tell the two replies apart only
    /// by the wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetCriteriaInformationWithContextResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCriteriaInformationWithContextResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CriteriaInformation Response;

        public GetCriteriaInformationWithContextResponse()
        {
        }

        public GetCriteriaInformationWithContextResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) : base(timeZone)
        {
            this.Response = response;
        }
    }

     /// <summary>
     /// With no body member, the wrapped reply holds only what the SoWcfResponse base adds.
     /// </summary>
     [MessageContract(WrapperName = "SaveRestrictionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveRestrictionsResponse : SoWcfResponse
    {
        public SaveRestrictionsResponse()
        {
        }

        public SaveRestrictionsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
