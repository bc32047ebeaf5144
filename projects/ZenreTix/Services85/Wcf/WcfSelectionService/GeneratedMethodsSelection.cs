/*
 * Defines the typed reply messages for the operations in the WcfSelectionService namespace, one
 * wrapped WCF message contract per operation. Each class derives from SoWcfResponse and either
 * adds nothing of its own or adds one public Response body member at Order 0 that holds the
 * operation's result. The WrapperName and namespace on each attribute set how the reply appears on
 * the wire: renaming a C# class leaves the message unchanged, but editing either string changes
 * what clients must expect. Each class has a parameterless constructor and one that takes a
 * SoTimeZoneHeader and passes it to the base constructor.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Selections;
using ZenreTix.Util;
using System.ServiceModel;




using ZenreTix.CRM.Database;


 namespace ZenreTix.Services85.Wcf.WcfSelectionService {
  #region MessageContracts
/// <summary>
/// IsWrapped = true puts the body members inside one element named by WrapperName in the given
/// namespace. A reply that declares no body member of its own, like this one, sends only what
/// SoWcfResponse contributes.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="StartMailMergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class StartMailMergeResponse :  SoWcfResponse {
    /// <summary>
    /// The parameterless constructor gives the framework a way to create an empty instance, for
    /// example when a client reads this message back.
    /// </summary>
    public StartMailMergeResponse() : base() {
    }
    /// <summary>
    /// Server-side code uses this constructor to hand the time zone header to SoWcfResponse; this
    /// class does nothing else with it.
    /// </summary>
    public StartMailMergeResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}
/// <summary>
/// Adds no body member, so the reply carries only what the base class defines.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class SetDuplicateRulesStatusResponse :  SoWcfResponse {
    public SetDuplicateRulesStatusResponse() : base() {
    }
    public SetDuplicateRulesStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}
/// <summary>
/// Carries an array of DuplicateEntry values as its only body part.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class GetDuplicatesResponse :  SoWcfResponse {
    /// <summary>
    /// Order=0 fixes this member's place in the wrapped body. Any member added later needs a
    /// distinct order, or the element sequence clients rely on may change.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public DuplicateEntry[] Response;
    public GetDuplicatesResponse() : base() {
    }
    /// <summary>
    /// Stores the array reference as given, without copying, so later changes to the caller's array
    /// are visible through this message until it is serialized.
    /// </summary>
    public GetDuplicatesResponse(SoTimeZoneHeader timeZone, DuplicateEntry[] response) : base(timeZone) {
        this.Response = response;
    }
}
[System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRulesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class GetDuplicateRulesResponse :  SoWcfResponse {
    /// <summary>
    /// Same layout as GetDuplicatesResponse, but the single body part is an array of DuplicateRule.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public DuplicateRule[] Response;
    public GetDuplicateRulesResponse() : base() {
    }
    public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, DuplicateRule[] response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Returns one int as its body. Because Response is a value type, an instance made with the
/// parameterless constructor sends 0.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class CreateNewEntryResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public int Response;
    public CreateNewEntryResponse() : base() {
    }
    public CreateNewEntryResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Adds no body member, so the reply carries only what the base class defines.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class DeleteContactsResponse :  SoWcfResponse {
    public DeleteContactsResponse() : base() {
    }
    public DeleteContactsResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}
/// <summary>
/// Returns one int body member. It defaults to 0 when the parameterless constructor is used and
/// Response is never set.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="AddSelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class AddSelectionMembersResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public int Response;
    public AddSelectionMembersResponse() : base() {
    }
    public AddSelectionMembersResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Adds no body member; only base-class content is sent.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class RemoveSelectionMembersResponse :  SoWcfResponse {
    public RemoveSelectionMembersResponse() : base() {
    }
    public RemoveSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}
/// <summary>
/// Has the same shape as RemoveSelectionMembersResponse but its own wrapper name, so the two
/// replies stay distinct on the wire.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class RemoveSelectionMembersByIdResponse :  SoWcfResponse {
    public RemoveSelectionMembersByIdResponse() : base() {
    }
    public RemoveSelectionMembersByIdResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}
/// <summary>
/// Returns one int body member under its own wrapper element.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="AddSelectionMembersFromSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class AddSelectionMembersFromSearchResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public int Response;
    public AddSelectionMembersFromSearchResponse() : base() {
    }
    public AddSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Returns one int body member; apart from the wrapper name, its layout matches
/// AddSelectionMembersFromSearchResponse.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersFromSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class RemoveSelectionMembersFromSearchResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public int Response;
    public RemoveSelectionMembersFromSearchResponse() : base() {
    }
    public RemoveSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Adds no body member; only base-class content is sent.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="CopySelectionMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class CopySelectionMembersResponse :  SoWcfResponse {
    public CopySelectionMembersResponse() : base() {
    }
    public CopySelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}
/// <summary>
/// Carries a single SelectionEntity as its body.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporarySelectionFromIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class CreateTemporarySelectionFromIdsResponse :  SoWcfResponse {
    /// <summary>
    /// A reference-type member, so it stays null unless set, either by the second constructor or by
    /// direct assignment.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public SelectionEntity Response;
    public CreateTemporarySelectionFromIdsResponse() : base() {
    }
    public CreateTemporarySelectionFromIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Same layout as CreateTemporarySelectionFromIdsResponse, with a single SelectionEntity body part
/// under its own wrapper name.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="CreateSelectionFromSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class CreateSelectionFromSelectionResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public SelectionEntity Response;
    public CreateSelectionFromSelectionResponse() : base() {
    }
    public CreateSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Also returns a single SelectionEntity; only the wrapper element name tells it apart from the two
/// replies above.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="CreateContactSelectionFromShadowSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class CreateContactSelectionFromShadowSelectionResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public SelectionEntity Response;
    public CreateContactSelectionFromShadowSelectionResponse() : base() {
    }
    public CreateContactSelectionFromShadowSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Adds no body member; only base-class content is sent.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class DeleteEntitiesResponse :  SoWcfResponse {
    public DeleteEntitiesResponse() : base() {
    }
    public DeleteEntitiesResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}
/// <summary>
/// Carries an int array as its only body part.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetParentCombinedSelectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class GetParentCombinedSelectionsResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public int[] Response;
    public GetParentCombinedSelectionsResponse() : base() {
    }
    /// <summary>
    /// Keeps the caller's array reference rather than a copy.
    /// </summary>
    public GetParentCombinedSelectionsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Carries an ArchiveListItem array as its only body part.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionMembersArchiveRowsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class GetSelectionMembersArchiveRowsResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public ArchiveListItem[] Response;
    public GetSelectionMembersArchiveRowsResponse() : base() {
    }
    public GetSelectionMembersArchiveRowsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone) {
        this.Response = response;
    }
}
/// <summary>
/// Has the same shape as GetSelectionMembersArchiveRowsResponse; the separate wrapper name keeps
/// the two operations' replies distinct.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionShadowMembersArchiveRowsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
 public class GetSelectionShadowMembersArchiveRowsResponse :  SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)] 
    public ArchiveListItem[] Response;
    public GetSelectionShadowMembersArchiveRowsResponse() : base() {
    }
    public GetSelectionShadowMembersArchiveRowsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone) {
        // Stores the given ArchiveListItem array reference unchanged; a null argument leaves
        // Response null.
        this.Response = response;
    }
  #endregion
}
}
