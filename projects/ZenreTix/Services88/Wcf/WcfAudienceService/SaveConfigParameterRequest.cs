/*
 * Defines the wrapped WCF request message for SaveConfigParameter, whose body holds a layout name
 * and then an AudienceConfigParameter. The constructors either leave both null or set them
 * alongside the headers passed to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "SaveConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SaveConfigParameterRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string LayoutName;
    /// <summary>
    /// Order 1 puts ConfigParameter after LayoutName inside the wrapper. Changing either Order
    /// value changes the element sequence on the wire.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
    public AudienceConfigParameter ConfigParameter;

    public SaveConfigParameterRequest()
    {
    }

    public SaveConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public SaveConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, AudienceConfigParameter configParameter) : base(soCredentials, timeZone)
    {
        LayoutName = layoutName;
        ConfigParameter = configParameter;
    }
}
