/*
 * Declares wrapped WCF message contracts for time zone calls, each deriving from
 * SoWcfAuthenticatedRequest and passing its credentials and time zone headers to the base
 * constructor. GetDefaultTimeZonePreference and DeleteTimeZones carry no body, while
 * SetActiveTimeZoneRow sends an id followed by an active flag.
 */
namespace ZenreTix.Services87.Wcf.WcfTimeZoneService;

using System.ServiceModel;

[MessageContract(WrapperName = "GetDefaultTimeZonePreference",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetDefaultTimeZonePreferenceRequest : SoWcfAuthenticatedRequest
{
    public GetDefaultTimeZonePreferenceRequest()
    {
    }

    public GetDefaultTimeZonePreferenceRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }
}

/// <summary>
/// Has no body members, so the operation receives only the base headers.
/// </summary>
[MessageContract(WrapperName = "DeleteTimeZones",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class DeleteTimeZonesRequest : SoWcfAuthenticatedRequest
{
    public DeleteTimeZonesRequest()
    {
    }

    public DeleteTimeZonesRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }
}


[MessageContract(WrapperName = "SetActiveTimeZoneRow",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class SetActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Id is element 0 and Active is element 1; changing either Order value changes the body layout
    /// that clients must match.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int Id;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public bool Active;

    public SetActiveTimeZoneRowRequest()
    {
    }

    /// <summary>
    /// Leaves Id at 0 and Active at false.
    /// </summary>
    public SetActiveTimeZoneRowRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }

    public SetActiveTimeZoneRowRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        int id,
        bool active)
        : base(soCredentials, timeZone)
    {
        this.Id = id;
        Active = active;
    }
}
