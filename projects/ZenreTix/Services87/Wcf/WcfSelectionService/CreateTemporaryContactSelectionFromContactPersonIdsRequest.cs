/*
 * Holds the CreateTemporaryContactSelectionFromContactPersonIds request, whose wrapped body is a
 * single array of contact person ids, while the authenticated base receives the credential and
 * time zone headers.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateTemporaryContactSelectionFromContactPersonIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromContactPersonIdsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body element, at Order 0, and this class accepts null, an empty array
        /// or duplicate entries unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ContactPersonId[] ContactPersonIds;

        public CreateTemporaryContactSelectionFromContactPersonIdsRequest()
        {
        }

        public CreateTemporaryContactSelectionFromContactPersonIdsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the array reference itself, so changing the caller's array after construction
        /// also changes the request.
        /// </summary>
        public CreateTemporaryContactSelectionFromContactPersonIdsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ContactPersonId[] contactPersonIds) :
                base(soCredentials, timeZone)
        {
            this.ContactPersonIds = contactPersonIds;
        }
    }
}
