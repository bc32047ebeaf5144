/*
 * Defines the DeleteSelectionEntity message, whose wrapped body carries only the id of the
 * selection entity, while the headers come from the authenticated base.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "DeleteSelectionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteSelectionEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays 0 unless the three-argument constructor or a direct assignment sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SelectionEntityId;

        public DeleteSelectionEntityRequest()
        {
        }

        public DeleteSelectionEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base call runs first and the id is stored after it, with no range check on the
        /// value.
        /// </summary>
        public DeleteSelectionEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int selectionEntityId) :
                base(soCredentials, timeZone)
        {
            this.SelectionEntityId = selectionEntityId;
        }
    }
}
