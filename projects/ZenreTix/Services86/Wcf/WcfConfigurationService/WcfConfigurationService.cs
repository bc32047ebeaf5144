/*
 * Response message contracts in the Services86 namespace. Each derives from SoWcfResponse and adds
 * one body member named Response, which its argument constructor sets.
 */
namespace ZenreTix.Services86.Wcf.WcfConfigurationService;

[System.ServiceModel.MessageContract(WrapperName = "SaveWindowPosSizesResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class SaveWindowPosSizesResponse : SoWcfResponse
{
    /// <summary>
    /// The constructor stores the array reference as given, so later changes to the caller's array
    /// show up in this response until it is serialized.
    /// </summary>
    [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        Order = 0)]
    public ZenreTix.Services86.WindowPosSize[] Response;

    public SaveWindowPosSizesResponse()
    {
    }

    public SaveWindowPosSizesResponse(SoTimeZoneHeader timeZone,
        ZenreTix.Services86.WindowPosSize[] response) : base(timeZone)
    {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContract(WrapperName = "GetSystemEventEntityResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class GetSystemEventEntityResponse : SoWcfResponse
{
    /// <summary>
    /// Response is null when the message is built with the parameterless constructor and never
    /// assigned.
    /// </summary>
    [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        Order = 0)]
    public ZenreTix.Services86.SystemEventEntity Response;

    public GetSystemEventEntityResponse()
    {
    }

    public GetSystemEventEntityResponse(SoTimeZoneHeader timeZone,
        ZenreTix.Services86.SystemEventEntity response) : base(timeZone)
    {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContract(WrapperName = "ExistsSystemEventResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class ExistsSystemEventResponse : SoWcfResponse
{
    /// <summary>
    /// Response is a bool, so a response built with the parameterless constructor reports false.
    /// </summary>
    [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        Order = 0)]
    public bool Response;

    public ExistsSystemEventResponse()
    {
    }

    public ExistsSystemEventResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
    {
        this.Response = response;
    }
}
