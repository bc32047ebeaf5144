/*
 * Defines the wrapped WCF request message for DeletePrefDescLinesByPrefDescId, whose only body
 * member is one integer id. The credentials and time zone headers go to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService;

[MessageContract(WrapperName = "DeletePrefDescLinesByPrefDescId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeletePrefDescLinesByPrefDescIdRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// This field is an int, so it holds 0 unless the three-argument constructor or a direct
    /// assignment sets it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int PrefDescId;

    public DeletePrefDescLinesByPrefDescIdRequest()
    {
    }

    public DeletePrefDescLinesByPrefDescIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public DeletePrefDescLinesByPrefDescIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int prefDescId) : base(soCredentials, timeZone)
    {
        PrefDescId = prefDescId;
    }
}
