/*
 * Describes the SaveDiaryViewEntity message, whose wrapper element contains one DiaryViewEntity
 * object, with credentials and time zone handed to SoWcfAuthenticatedRequest. It pairs with
 * DeleteDiaryViewEntityRequest, which sends only an integer id instead of the whole entity.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (SaveDiaryViewEntity) of message SaveDiaryViewEntityRequest does not match the default value (SaveDiaryViewEntityRequest)
    [MessageContract(WrapperName = "SaveDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DiaryViewEntity DiaryViewEntity;

        public SaveDiaryViewEntityRequest()
        {
        }

        public SaveDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the entity after the base constructor runs; no check is made for null.
        /// </summary>
        public SaveDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DiaryViewEntity diaryViewEntity) :
                base(soCredentials, timeZone)
        {
            this.DiaryViewEntity = diaryViewEntity;
        }
    }
}
