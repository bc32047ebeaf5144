/*
 * Builds the wrapped request message for SaveTabOrders, whose body carries an array of TabOrder
 * values. The constructors forward credentials and time zone to the base request, and the
 * three-argument one also sets the array.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SaveTabOrders", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveTabOrdersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the sole body member, and it holds the caller's array reference, or null if the
        /// request was built with a shorter constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public TabOrder[] TabOrders;

        public SaveTabOrdersRequest()
        {
        }

        public SaveTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TabOrder[] tabOrders)
            : base(soCredentials, timeZone)
        {
            this.TabOrders = tabOrders;
        }
    }
}
