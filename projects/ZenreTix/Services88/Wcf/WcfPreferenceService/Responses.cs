/*
 * Defines the WCF reply messages for the preference service, each a wrapped message contract named
 * after its class in the shared service namespace. Replies that return data expose one body part,
 * Response, at Order 0. The two delete replies, SavePreference and SaveTabOrder have no body
 * member, so their wrapper holds nothing beyond what SoWcfResponse contributes. Every class has a
 * parameterless constructor and one that forwards a time zone header to the base, together with
 * the result where there is one. The three CreateDefault replies mark Response nullable for
 * XmlSerializer; the Save and Get replies do not.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService { 
[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="CreateDefaultPreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class CreateDefaultPreferenceResponse : SoWcfResponse  {
    
    /// <summary>
    /// With IsNullable=true on the next attribute, XmlSerializer writes a null Response as an
    /// element marked xsi:nil instead of leaving it out. The reply then always contains a Response
    /// element.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Preference Response;
    
    public CreateDefaultPreferenceResponse() {
    }
    
    /// <summary>
    /// A null response argument is accepted and becomes that nil element when XmlSerializer formats
    /// the message.
    /// </summary>
    public CreateDefaultPreferenceResponse(SoTimeZoneHeader timeZone, Preference response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="CreateDefaultPreferenceDescriptionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class CreateDefaultPreferenceDescriptionResponse : SoWcfResponse  {
    
    /// <summary>
    /// Nullable like the other CreateDefault replies. By contrast,
    /// SavePreferenceDescriptionResponse carries the same type without IsNullable, so a null there
    /// is simply omitted.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public PreferenceDescription Response;
    
    public CreateDefaultPreferenceDescriptionResponse() {
    }
    
    public CreateDefaultPreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="SavePreferenceDescriptionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class SavePreferenceDescriptionResponse : SoWcfResponse  {
    
    /// <summary>
    /// No IsNullable here, so under XmlSerializer a null Response produces no element at all.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public PreferenceDescription Response;
    
    public SavePreferenceDescriptionResponse() {
    }
    
    public SavePreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="DeletePreferenceDescriptionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class DeletePreferenceDescriptionResponse : SoWcfResponse  {
    
    /// <summary>
    /// No body member: this reply carries no result, only whatever the base type supplies.
    /// </summary>
    public DeletePreferenceDescriptionResponse() {
    }
    
    /// <summary>
    /// Takes just the time zone header, since there is no result to store.
    /// </summary>
    public DeletePreferenceDescriptionResponse(SoTimeZoneHeader timeZone) : 
            base(timeZone) {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="CreateDefaultPreferenceDescriptionLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class CreateDefaultPreferenceDescriptionLineResponse : SoWcfResponse  {
    
    /// <summary>
    /// Nullable element, following the same rule as the other CreateDefault replies.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public PreferenceDescriptionLine Response;
    
    public CreateDefaultPreferenceDescriptionLineResponse() {
    }
    
    public CreateDefaultPreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="SavePreferenceDescriptionLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class SavePreferenceDescriptionLineResponse : SoWcfResponse  {
    
    /// <summary>
    /// Sends the saved line back, unlike the delete reply below, which returns nothing.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public PreferenceDescriptionLine Response;
    
    public SavePreferenceDescriptionLineResponse() {
    }
    
    public SavePreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="DeletePreferenceDescriptionLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class DeletePreferenceDescriptionLineResponse : SoWcfResponse  {
    
    /// <summary>
    /// Empty reply with no body member, matching DeletePreferenceDescriptionResponse.
    /// </summary>
    public DeletePreferenceDescriptionLineResponse() {
    }
    
    public DeletePreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone) : 
            base(timeZone) {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="SavePreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class SavePreferenceResponse : SoWcfResponse  {
    
    /// <summary>
    /// Returns nothing, whereas SavePreferenceDescription and SavePreferenceDescriptionLine send
    /// the saved object back.
    /// </summary>
    public SavePreferenceResponse() {
    }
    
    public SavePreferenceResponse(SoTimeZoneHeader timeZone) : 
            base(timeZone) {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="SaveTabOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class SaveTabOrderResponse : SoWcfResponse  {
    
    /// <summary>
    /// No body member, so the saved tab order is not echoed here; it is read back through
    /// GetTabOrderResponse.
    /// </summary>
    public SaveTabOrderResponse() {
    }
    
    public SaveTabOrderResponse(SoTimeZoneHeader timeZone) : 
            base(timeZone) {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetTabOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class GetTabOrderResponse : SoWcfResponse  {
    
    /// <summary>
    /// A TabOrder result without IsNullable, so under XmlSerializer a null leaves the element out.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public TabOrder Response;
    
    public GetTabOrderResponse() {
    }
    
    public GetTabOrderResponse(SoTimeZoneHeader timeZone, TabOrder response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetPreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class GetPreferenceResponse : SoWcfResponse  {
    
    /// <summary>
    /// Same Preference type as CreateDefaultPreferenceResponse but without IsNullable. Under
    /// XmlSerializer a null here is omitted rather than sent as nil.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public Preference Response;
    
    public GetPreferenceResponse() {
    }
    
    public GetPreferenceResponse(SoTimeZoneHeader timeZone, Preference response) : 
            base(timeZone) {
        // Stores the Preference reference as given; the time zone header has already been handed
        // to the base constructor.
        this.Response = response;
    }
}
}
