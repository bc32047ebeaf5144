/*
 * Defines the wrapped RemoveLicenses request, which sends a single associate id as its body
 * alongside what SoWcfAuthenticatedRequest carries.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "RemoveLicenses",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveLicensesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, at Order 0; it stays 0 unless the three-argument constructor or
        /// the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;

        public RemoveLicensesRequest()
        {
        }

        public RemoveLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public RemoveLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
}
