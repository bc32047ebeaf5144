/*
 * Defines the SaveSelectionEntity request, in which one selection entity object forms the whole
 * wrapped body and the authenticated base class holds the credential and time zone headers.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "SaveSelectionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSelectionEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body element, at Order 0, and it stays null unless the three-argument
        /// constructor or a direct assignment sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.SelectionEntity SelectionEntity;

        public SaveSelectionEntityRequest()
        {
        }

        public SaveSelectionEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the entity reference itself rather than a copy, so changes made to that object
        /// afterwards appear in the request.
        /// </summary>
        public SaveSelectionEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SelectionEntity selectionEntity) :
                base(soCredentials, timeZone)
        {
            this.SelectionEntity = selectionEntity;
        }
    }
}
