/*
 * Defines the GetCredited request message, which carries one integer id inside a GetCredited
 * wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCredited", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCreditedRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays 0 unless the three-argument
        /// constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public int CreditedId;

        public GetCreditedRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves CreditedId at its default of 0.
        /// </summary>
        public GetCreditedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetCreditedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int creditedId)
            : base(soCredentials, timeZone)
        {
            this.CreditedId = creditedId;
        }
    }
}
