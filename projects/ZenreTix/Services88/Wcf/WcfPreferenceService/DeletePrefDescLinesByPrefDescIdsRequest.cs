/*
 * Defines the wrapped WCF request message for DeletePrefDescLinesByPrefDescIds, whose body is an
 * array of integer ids. It is the multi-id form of DeletePrefDescLinesByPrefDescIdRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService;

[MessageContract(WrapperName = "DeletePrefDescLinesByPrefDescIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeletePrefDescLinesByPrefDescIdsRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public int[] PrefDescIds;

    public DeletePrefDescLinesByPrefDescIdsRequest()
    {
    }

    public DeletePrefDescLinesByPrefDescIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public DeletePrefDescLinesByPrefDescIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] prefDescIds) : base(soCredentials, timeZone)
    {
        // The array reference is stored, not copied. Changes the caller makes to that array before
        // the message is sent therefore show up in it.
        PrefDescIds = prefDescIds;
    }
}
