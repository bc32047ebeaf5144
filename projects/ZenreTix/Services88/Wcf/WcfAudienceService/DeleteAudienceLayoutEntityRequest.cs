/*
 * Defines the wrapped WCF request message for DeleteAudienceLayoutEntity, whose only body member
 * is one integer id. The constructors pass the credentials and time zone headers on to
 * SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "DeleteAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeleteAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Being an int, this field keeps its default 0 when either of the shorter constructors is
    /// used, and it is still written into the body.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int AudienceLayoutEntityId;

    public DeleteAudienceLayoutEntityRequest()
    {
    }

    public DeleteAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public DeleteAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int audienceLayoutEntityId) : base(soCredentials, timeZone)
    {
        AudienceLayoutEntityId = audienceLayoutEntityId;
    }
}
