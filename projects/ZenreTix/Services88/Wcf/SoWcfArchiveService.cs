/*
 * Defines the request message contracts for the archive service's WCF operations, one class per
 * operation, each named by its WrapperName. Every class derives from SoWcfAuthenticatedRequest and
 * passes the credentials and time-zone headers to the base constructor, so its own fields carry
 * only operation parameters. These fields are written as children of one wrapper element, in the
 * sequence set by their Order values. Each type has a parameterless constructor and one that sets
 * only the headers. All but GetProviderNamesRequest add a third that fills every body field in
 * Order sequence. Nothing here validates or transforms input: null arrays, empty strings and zero
 * page values are serialized exactly as assigned.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf
{
namespace WcfArchiveService {
/// <summary>
/// Because IsWrapped is true, GuiName, ProviderName and Entities become child elements of a single
/// SetChosenEntities element in the service namespace, rather than separate top-level body parts.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenEntities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class SetChosenEntitiesRequest : SoWcfAuthenticatedRequest {
    
    /// <summary>
    /// Order fixes each element's position inside the wrapper. Renumbering members, or giving two
    /// the same Order, changes the XML a peer expects, so a new member belongs at the next free
    /// value.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string GuiName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string ProviderName;
    
    /// <summary>
    /// A null array and an empty array are different values, and this class passes on whichever it
    /// receives without converting one into the other.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public string[] Entities;

    /// <summary>
    /// Leaves all three body fields null and implicitly calls the base parameterless constructor,
    /// so the headers are whatever that base default sets.
    /// </summary>
    public SetChosenEntitiesRequest() {
    }
    
    /// <summary>
    /// Fills only the headers. The body fields stay null until a caller assigns them, which allows
    /// building the request first and setting fields afterwards.
    /// </summary>
    public SetChosenEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Stores the entities array reference itself, so a change to the caller's array before the
    /// message is serialized changes what is sent.
    /// </summary>
    public SetChosenEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string[] entities) : 
            base(soCredentials, timeZone) {
        this.GuiName = guiName;
        this.ProviderName = providerName;
        this.Entities = entities;
    }
}

/// <summary>
/// Same wrapper layout as SetChosenEntitiesRequest, but the array at Order 2 is named
/// ChosenColumns. Its position matches while its element name differs, so the two contracts cannot
/// stand in for each other.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class SetChosenColumnsRequest : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string GuiName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public string[] ChosenColumns;

    /// <summary>
    /// Leaves GuiName, ProviderName and ChosenColumns null; only the implicit base constructor
    /// runs.
    /// </summary>
    public SetChosenColumnsRequest() {
    }
    
    public SetChosenColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Parameters follow Order 0 to 2: guiName, providerName, chosenColumns. The array reference is
    /// stored as given.
    /// </summary>
    public SetChosenColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string[] chosenColumns) : 
            base(soCredentials, timeZone) {
        this.GuiName = guiName;
        this.ProviderName = providerName;
        this.ChosenColumns = chosenColumns;
    }
}

/// <summary>
/// Carries four strings and no array. Context and OwnerKeys occupy Order 2 and 3 after GuiName and
/// ProviderName, the same slots the V2 setters in this file use.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfigurationV2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetArchiveConfigurationV2Request : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string GuiName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public string Context;
    
    /// <summary>
    /// OwnerKeys is one string, not an array; this class neither parses nor checks its content, and
    /// null is sent as is.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public string OwnerKeys;

    public GetArchiveConfigurationV2Request() {
    }
    
    public GetArchiveConfigurationV2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Argument order matches Order 0 to 3, so swapping context and ownerKeys at a call site
    /// compiles but puts each value in the other element.
    /// </summary>
    public GetArchiveConfigurationV2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string context, string ownerKeys) : 
            base(soCredentials, timeZone) {
        this.GuiName = guiName;
        this.ProviderName = providerName;
        this.Context = context;
        this.OwnerKeys = ownerKeys;
    }
}

/// <summary>
/// Shares the four leading strings of GetArchiveConfigurationV2Request at Order 0 to 3 and adds a
/// string array at Order 4.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="SetColumnWidthsV2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class SetColumnWidthsV2Request : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string GuiName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public string Context;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public string OwnerKeys;
    
    /// <summary>
    /// Widths travel as strings, not numbers. Nothing here checks that an entry is numeric or that
    /// the count matches any column list.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] ColumnWidths;

    public SetColumnWidthsV2Request() {
    }
    
    public SetColumnWidthsV2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Stores columnWidths by reference after the four strings, in the same sequence as their Order
    /// values.
    /// </summary>
    public SetColumnWidthsV2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string context, string ownerKeys, string[] columnWidths) : 
            base(soCredentials, timeZone) {
        this.GuiName = guiName;
        this.ProviderName = providerName;
        this.Context = context;
        this.OwnerKeys = ownerKeys;
        this.ColumnWidths = columnWidths;
    }
}

/// <summary>
/// Compared with SetChosenEntitiesRequest, Context and OwnerKeys take Order 2 and 3 and push
/// Entities from 2 to 4. The field names overlap, but the two wrappers differ in name, element
/// count and position.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenEntitiesV2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class SetChosenEntitiesV2Request : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string GuiName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public string Context;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public string OwnerKeys;
    
    /// <summary>
    /// Entities sits last, at Order 4, after the two context strings.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] Entities;

    public SetChosenEntitiesV2Request() {
    }
    
    public SetChosenEntitiesV2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// The five body arguments map to Order 0 to 4 in the order given. The entities array is kept
    /// by reference, not copied.
    /// </summary>
    public SetChosenEntitiesV2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string context, string ownerKeys, string[] entities) : 
            base(soCredentials, timeZone) {
        this.GuiName = guiName;
        this.ProviderName = providerName;
        this.Context = context;
        this.OwnerKeys = ownerKeys;
        this.Entities = entities;
    }
}

/// <summary>
/// Mirrors SetChosenEntitiesV2Request field for field, except that the Order 4 array is
/// ChosenColumns. Relative to SetChosenColumnsRequest, that array moves from Order 2 to 4.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenColumnsV2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class SetChosenColumnsV2Request : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string GuiName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public string Context;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public string OwnerKeys;
    
    /// <summary>
    /// As in the other V2 setters, the array follows Context and OwnerKeys instead of directly
    /// following ProviderName.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] ChosenColumns;

    public SetChosenColumnsV2Request() {
    }
    
    public SetChosenColumnsV2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Argument order equals Order 0 to 4; chosenColumns is stored as the same array instance the
    /// caller passed.
    /// </summary>
    public SetChosenColumnsV2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns) : 
            base(soCredentials, timeZone) {
        this.GuiName = guiName;
        this.ProviderName = providerName;
        this.Context = context;
        this.OwnerKeys = ownerKeys;
        this.ChosenColumns = chosenColumns;
    }
}

/// <summary>
/// Has no GuiName; ProviderName takes Order 0 and an explicit Columns array takes Order 1. From
/// SortOrder onward the Order values match GetArchiveListRequest, whose GuiName and ProviderName
/// fill slots 0 and 1 instead.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetArchiveListByColumnsRequest : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string[] Columns;
    
    /// <summary>
    /// SortOrder and Restriction are arrays of ArchiveOrderByInfo and ArchiveRestrictionInfo. This
    /// contract only carries them, passing the references through unchanged, and leaves them null
    /// unless set.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public ArchiveOrderByInfo[] SortOrder;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public ArchiveRestrictionInfo[] Restriction;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] Entities;
    
    /// <summary>
    /// Page and PageSize are plain ints with no range check. A request built with either shorter
    /// constructor sends both as 0, and negative values pass through unchanged.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
    public int Page;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
    public int PageSize;

    public GetArchiveListByColumnsRequest() {
    }
    
    public GetArchiveListByColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Parameters map one to one onto Order 0 to 6 (providerName, columns, sortOrder, restriction,
    /// entities, page, pageSize), so the argument sequence also gives the element sequence on the
    /// wire.
    /// </summary>
    public GetArchiveListByColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize) : 
            base(soCredentials, timeZone) {
        this.ProviderName = providerName;
        this.Columns = columns;
        this.SortOrder = sortOrder;
        this.Restriction = restriction;
        this.Entities = entities;
        this.Page = page;
        this.PageSize = pageSize;
    }
}

/// <summary>
/// Identical to GetArchiveListByColumnsRequest for Order 0 to 6 and adds Context at Order 7, the
/// last child of the wrapper, leaving every earlier element in place.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetArchiveListByColumnsWithContextRequest : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string[] Columns;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public ArchiveOrderByInfo[] SortOrder;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public ArchiveRestrictionInfo[] Restriction;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] Entities;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
    public int Page;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
    public int PageSize;
    
    /// <summary>
    /// Context is appended after PageSize rather than placed with the other strings, which is why
    /// its Order is 7.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
    public string Context;

    public GetArchiveListByColumnsWithContextRequest() {
    }
    
    public GetArchiveListByColumnsWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Same leading arguments as the GetArchiveListByColumnsRequest constructor, with context added
    /// at the end to match its Order 7 slot.
    /// </summary>
    public GetArchiveListByColumnsWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context) : 
            base(soCredentials, timeZone) {
        this.ProviderName = providerName;
        this.Columns = columns;
        this.SortOrder = sortOrder;
        this.Restriction = restriction;
        this.Entities = entities;
        this.Page = page;
        this.PageSize = pageSize;
        this.Context = context;
    }
}

/// <summary>
/// Puts GuiName at Order 0 and ProviderName at 1 and has no Columns member. From SortOrder onward
/// it shares slots 2 to 6 with the by-columns contracts.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetArchiveListRequest : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string GuiName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public ArchiveOrderByInfo[] SortOrder;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public ArchiveRestrictionInfo[] Restriction;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] Entities;
    
    /// <summary>
    /// Page and PageSize default to 0 and are not range-checked; for example, the header-only
    /// constructor yields Page 0 and PageSize 0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
    public int Page;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
    public int PageSize;

    public GetArchiveListRequest() {
    }
    
    public GetArchiveListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Arguments follow Order 0 to 6 exactly. Each array argument is stored by reference, including
    /// a null one.
    /// </summary>
    public GetArchiveListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize) : 
            base(soCredentials, timeZone) {
        this.GuiName = guiName;
        this.ProviderName = providerName;
        this.SortOrder = sortOrder;
        this.Restriction = restriction;
        this.Entities = entities;
        this.Page = page;
        this.PageSize = pageSize;
    }
}

/// <summary>
/// GetArchiveListRequest plus Context at Order 7, so the first seven elements match that contract
/// position for position.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetArchiveListWithContextRequest : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string GuiName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public ArchiveOrderByInfo[] SortOrder;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public ArchiveRestrictionInfo[] Restriction;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] Entities;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
    public int Page;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
    public int PageSize;
    
    /// <summary>
    /// Context is last, after PageSize, just as in GetArchiveListByColumnsWithContextRequest.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
    public string Context;

    public GetArchiveListWithContextRequest() {
    }
    
    public GetArchiveListWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// context is the final argument, matching its Order 7 position. All other assignments match
    /// GetArchiveListRequest's full constructor.
    /// </summary>
    public GetArchiveListWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context) : 
            base(soCredentials, timeZone) {
        this.GuiName = guiName;
        this.ProviderName = providerName;
        this.SortOrder = sortOrder;
        this.Restriction = restriction;
        this.Entities = entities;
        this.Page = page;
        this.PageSize = pageSize;
        this.Context = context;
    }
}

/// <summary>
/// Extends GetArchiveListByColumnsRequest with Options at Order 7. Context is not part of this
/// contract; the WithHeaderWithContext variant adds it.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeader", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetArchiveListByColumnsWithHeaderRequest : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string[] Columns;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public ArchiveOrderByInfo[] SortOrder;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public ArchiveRestrictionInfo[] Restriction;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] Entities;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
    public int Page;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
    public int PageSize;
    
    /// <summary>
    /// Options is a single free-form string. This class does not parse it, and null is sent when it
    /// is never assigned.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
    public string Options;

    public GetArchiveListByColumnsWithHeaderRequest() {
    }
    
    public GetArchiveListByColumnsWithHeaderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// Arguments follow Order 0 to 7, ending with options; the array references are stored without
    /// copying.
    /// </summary>
    public GetArchiveListByColumnsWithHeaderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options) : 
            base(soCredentials, timeZone) {
        this.ProviderName = providerName;
        this.Columns = columns;
        this.SortOrder = sortOrder;
        this.Restriction = restriction;
        this.Entities = entities;
        this.Page = page;
        this.PageSize = pageSize;
        this.Options = options;
    }
}

/// <summary>
/// Declares no body members, so the SetChosen-style wrapper element it produces is empty and only
/// the credentials and time-zone headers carry data.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetProviderNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetProviderNamesRequest : SoWcfAuthenticatedRequest {

    /// <summary>
    /// Nothing to initialize beyond the implicit base constructor, since the class adds no fields.
    /// </summary>
    public GetProviderNamesRequest() {
    }
    
    /// <summary>
    /// The only way to supply headers here; unlike every other contract in this file, there is no
    /// third constructor, because there are no body fields to fill.
    /// </summary>
    public GetProviderNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
}

/// <summary>
/// Matches GetArchiveListByColumnsWithHeaderRequest for Order 0 to 7 and appends Context at Order
/// 8. In this contract Context is the ninth element, whereas in
/// GetArchiveListByColumnsWithContextRequest it is the eighth, so its position depends on which
/// wrapper is used.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetArchiveListByColumnsWithHeaderWithContextRequest : SoWcfAuthenticatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public string ProviderName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
    public string[] Columns;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
    public ArchiveOrderByInfo[] SortOrder;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
    public ArchiveRestrictionInfo[] Restriction;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
    public string[] Entities;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
    public int Page;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
    public int PageSize;
    
    /// <summary>
    /// Options keeps Order 7, as in the variant without context, so the two header contracts agree
    /// on every element they share.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
    public string Options;
    
    /// <summary>
    /// Context at Order 8 is the final child; adding another member after it would need Order 9 to
    /// keep existing positions intact.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=8)]
    public string Context;

    public GetArchiveListByColumnsWithHeaderWithContextRequest() {
    }
    
    public GetArchiveListByColumnsWithHeaderWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
            base(soCredentials, timeZone) {
    }
    
    /// <summary>
    /// options comes before context, mirroring Order 7 and 8. Swapping these two string arguments
    /// compiles but sends each value in the other element.
    /// </summary>
    public GetArchiveListByColumnsWithHeaderWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context) : 
            base(soCredentials, timeZone) {
        this.ProviderName = providerName;
        this.Columns = columns;
        this.SortOrder = sortOrder;
        this.Restriction = restriction;
        this.Entities = entities;
        this.Page = page;
        this.PageSize = pageSize;
        this.Options = options;
        this.Context = context;
    }
}
}
}
