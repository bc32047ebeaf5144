using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfAssociateService
{
    /// <summary>
    ///   Body Request object to save the associate note.<br />
    /// </summary>
    [MessageContract(WrapperName="SaveNote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveNoteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Associate whose note to save.</summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        /// <summary>
        /// The note is sent as a string array and comes after AssociateId because of Order=1.
        /// Changing the Order values changes the element order the service reads.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] Note;
        /// <summary>Initializes a new instance of the SaveNoteRequest class.</summary>
        public SaveNoteRequest()
        {
        }

        /// <summary>Initializes a new instance of the SaveNoteRequest class.</summary>
        public SaveNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the SaveNoteRequest class.</summary>
        public SaveNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string[] note):
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            // The array is kept by reference, not copied. A null note is not rejected here.
            this.Note = note;
        }
    }
}
