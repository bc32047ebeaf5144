/*
 * Describes the DeleteDiaryViewEntity request message: the integer DiaryViewEntityId is its single
 * wrapped body member, and the authentication and time zone values are handled by the
 * SoWcfAuthenticatedRequest base. The three constructors differ only in how much they fill in.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (DeleteDiaryViewEntity) of message DeleteDiaryViewEntityRequest does not match the default value (DeleteDiaryViewEntityRequest)
    [MessageContract(WrapperName = "DeleteDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DiaryViewEntityId;

        public DeleteDiaryViewEntityRequest()
        {
        }

        public DeleteDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The full form; the id is stored only after the base constructor has already taken the
        /// credentials and time zone.
        /// </summary>
        public DeleteDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int diaryViewEntityId) :
                base(soCredentials, timeZone)
        {
            this.DiaryViewEntityId = diaryViewEntityId;
        }
    }
}
