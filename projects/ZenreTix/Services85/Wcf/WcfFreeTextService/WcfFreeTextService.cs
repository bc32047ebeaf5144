/*
 * Defines the reply messages of the free-text operations as wrapped message contracts. Each class
 * derives from SoWcfResponse and hands the time-zone header to it. The body, if there is one, sits
 * inside a wrapper element named after the reply. GetStatusResponse carries a single FreeText body
 * member. The three setter replies declare no body member, so their wrappers hold nothing of their
 * own.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFreeTextService
{
    #region GetStatus

    [MessageContract(WrapperName = "GetStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetStatusResponse : SoWcfResponse
    {

        /// <summary>
        /// With no Name given, the element is named after the field, Response, and it is the only
        /// child of the GetStatusResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FreeText Response;

        public GetStatusResponse()
        {
        }

        public GetStatusResponse(SoTimeZoneHeader timeZone,
                 FreeText response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    #endregion

    #region SetEnabled

    [MessageContract(WrapperName = "SetEnabledResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetEnabledResponse : SoWcfResponse
    {


        public SetEnabledResponse()
        {
        }

        /// <summary>
        /// Only the time-zone header reaches the base, because this reply has no result to store.
        /// </summary>
        public SetEnabledResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    #endregion

    #region SetAutoEnableTravelAreas

    [MessageContract(WrapperName = "SetAutoEnableTravelAreasResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetAutoEnableTravelAreasResponse : SoWcfResponse
    {


        public SetAutoEnableTravelAreasResponse()
        {
        }

        public SetAutoEnableTravelAreasResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    #endregion

    #region SetSingleWordOperator

    [MessageContract(WrapperName = "SetSingleWordOperatorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetSingleWordOperatorResponse : SoWcfResponse
    {


        public SetSingleWordOperatorResponse()
        {
        }

        public SetSingleWordOperatorResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    #endregion
}
