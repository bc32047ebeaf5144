/*
 * Defines the wrapped WCF request message for SaveAudienceLayoutEntity, whose only body member is
 * one AudienceLayoutEntity object. The credentials and time zone headers go to
 * SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "SaveAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SaveAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public AudienceLayoutEntity AudienceLayoutEntity;

    public SaveAudienceLayoutEntityRequest()
    {
    }

    public SaveAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public SaveAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AudienceLayoutEntity audienceLayoutEntity) : base(soCredentials, timeZone)
    {
        // The field has the same name as its type, and this. makes it plain that the field, not
        // the type, is being assigned.
        this.AudienceLayoutEntity = audienceLayoutEntity;
    }
}
