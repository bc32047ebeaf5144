/*
 * Defines the WCF reply messages for the license service. Each class is a wrapped message contract
 * whose wrapper element is named after the class and placed in the shared service namespace.
 * Inside it is one body part, Response, which holds the operation's result. Every class has an
 * empty constructor and one that hands a time zone header to the SoWcfResponse base and stores the
 * result. No class holds logic of its own; together they only shape the SOAP body the client
 * receives.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;

namespace ZenreTix.Services88.Wcf.WcfLicenseService { 
[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RemoveLicenseFromDBResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class RemoveLicenseFromDBResponse : SoWcfResponse  {
    
    /// <summary>
    /// Order=0 makes this the first and only body part inside the wrapper. Renaming the field or
    /// changing its namespace changes the element name the other side matches on.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public LicenseResult Response;
    
    /// <summary>
    /// Leaves Response null, so an instance can be built empty and filled field by field
    /// afterwards.
    /// </summary>
    public RemoveLicenseFromDBResponse() {
    }
    
    /// <summary>
    /// The time zone header goes to the SoWcfResponse constructor, which runs before Response is
    /// assigned below.
    /// </summary>
    public RemoveLicenseFromDBResponse(SoTimeZoneHeader timeZone, LicenseResult response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetLicenseFromFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class GetLicenseFromFileResponse : SoWcfResponse  {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ExtendedLicenseInfo Response;
    
    /// <summary>
    /// An instance made this way carries no license info until Response is set.
    /// </summary>
    public GetLicenseFromFileResponse() {
    }
    
    public GetLicenseFromFileResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) : 
            base(timeZone) {
        // Stores the ExtendedLicenseInfo reference as given, without copying it.
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetShopUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class GetShopUrlResponse : SoWcfResponse  {
    
    /// <summary>
    /// The result is a single string, the only primitive-typed body among these license replies.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string Response;
    
    public GetShopUrlResponse() {
    }
    
    public GetShopUrlResponse(SoTimeZoneHeader timeZone, string response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetUserLicensesMDOListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class GetUserLicensesMDOListResponse : SoWcfResponse  {
    
    /// <summary>
    /// Result is an array of SelectableMDOListItem rather than a single object.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public SelectableMDOListItem[] Response;
    
    public GetUserLicensesMDOListResponse() {
    }
    
    public GetUserLicensesMDOListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
            base(timeZone) {
        // Stores the caller's array reference, not a copy, so changes the caller makes to that
        // array before serialization show up in the reply.
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetModuleLicenseFromDBResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class GetModuleLicenseFromDBResponse : SoWcfResponse  {
    
    /// <summary>
    /// A single ModuleLicense object, unlike the ModuleLicenseLink arrays returned by the
    /// third-party assignment replies below.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ModuleLicense Response;
    
    public GetModuleLicenseFromDBResponse() {
    }
    
    public GetModuleLicenseFromDBResponse(SoTimeZoneHeader timeZone, ModuleLicense response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="AddLicenseFromFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class AddLicenseFromFileResponse : SoWcfResponse  {
    
    /// <summary>
    /// Same body type as GetLicenseFromFileResponse; only the wrapper name tells the two replies
    /// apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ExtendedLicenseInfo Response;
    
    public AddLicenseFromFileResponse() {
    }
    
    public AddLicenseFromFileResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetThirdPartyLicenseAssignmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class GetThirdPartyLicenseAssignmentsResponse : SoWcfResponse  {
    
    /// <summary>
    /// The get, assign and unassign third-party replies all share the ModuleLicenseLink[] body type
    /// and differ only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ModuleLicenseLink[] Response;
    
    public GetThirdPartyLicenseAssignmentsResponse() {
    }
    
    public GetThirdPartyLicenseAssignmentsResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="AssignThirdPartyLicensesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class AssignThirdPartyLicensesResponse : SoWcfResponse  {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ModuleLicenseLink[] Response;
    
    public AssignThirdPartyLicensesResponse() {
    }
    
    /// <summary>
    /// As with the other array replies, the array is stored by reference.
    /// </summary>
    public AssignThirdPartyLicensesResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : 
            base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="UnassignThirdPartyLicensesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public partial class UnassignThirdPartyLicensesResponse : SoWcfResponse  {
    
    /// <summary>
    /// Same ModuleLicenseLink[] body as the assign reply, so client code can read both the same
    /// way.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public ModuleLicenseLink[] Response;
    
    public UnassignThirdPartyLicensesResponse() {
    }
    
    public UnassignThirdPartyLicensesResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : 
            base(timeZone) {
        // Assigns the array reference unchanged; a null argument leaves Response null.
        this.Response = response;
    }
}
}
