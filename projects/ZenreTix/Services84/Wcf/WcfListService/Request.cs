/*
 * Defines the request messages for a set of lookup operations, each a WCF message contract whose
 * body is wrapped in an element named after the operation in one shared XML namespace. Every class
 * derives from SoWcfAuthenticatedRequest and hands a credentials header and a time-zone header to
 * its base constructor. A caller builds a request from those two values plus, where the class has
 * one, its body field. The classes take three shapes: one int id, an int array of ids, or no body
 * field of their own. Each class has a parameterless constructor and a headers-only constructor,
 * and those with a body field have a third constructor that also sets it.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// IsWrapped = true puts ReasonId inside a GetReason element in the given namespace. The
    /// wrapper name and namespace appear in the message, not the class name, so renaming the class
    /// leaves the wire format as it is, while editing these strings changes it.
    /// </summary>
    [MessageContract(WrapperName = "GetReason", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order = 0 places this member first in the wrapped body. It is the only body member, so
        /// any member added later needs a higher Order to keep ReasonId first. The member namespace
        /// repeats the wrapper namespace; editing only one of the two puts the element and its
        /// wrapper in different namespaces.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ReasonId;
        /// <summary>
        /// Runs the base parameterless constructor and leaves ReasonId at 0, so the request can be
        /// created empty and filled in field by field.
        /// </summary>
        public GetReasonRequest() { }
        /// <summary>
        /// Forwards both headers to the base class but leaves ReasonId at 0. A caller using this
        /// overload must set ReasonId afterwards, or the request asks for id 0.
        /// </summary>
        public GetReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Stores reasonId after the base constructor has taken the headers. For example, (creds,
        /// tz, 42) yields a request whose body carries 42.
        /// </summary>
        public GetReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonId) : base(soCredentials, timeZone) { ReasonId = reasonId; }
    }
    /// <summary>
    /// Same layout as GetReason, but the single body member is an array, so the GetReasonList
    /// wrapper carries a sequence of ids rather than one.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays null unless assigned. No constructor checks for null or swaps it for an empty
        /// array, so a null passed in stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] ReasonIds;
        /// <summary>
        /// Leaves ReasonIds null until it is assigned.
        /// </summary>
        public GetReasonListRequest() { }
        public GetReasonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Stores the caller's array reference, not a copy, so changes the caller makes to that
        /// array before the request is sent show up in it.
        /// </summary>
        public GetReasonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonIds) : base(soCredentials, timeZone) { ReasonIds = reasonIds; }
    }
    /// <summary>
    /// Declares no body member of its own, so apart from whatever the base class adds, the
    /// GetReasons wrapper goes out empty.
    /// </summary>
    [MessageContract(WrapperName = "GetReasons", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonsRequest : SoWcfAuthenticatedRequest
    {
        public GetReasonsRequest() { }
        public GetReasonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    /// <summary>
    /// Single-id shape again, with ReasonSoldId as the only body member inside a GetReasonSold
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonSold", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonSoldRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ReasonSoldId;
        public GetReasonSoldRequest() { }
        public GetReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonSoldId) : base(soCredentials, timeZone) { ReasonSoldId = reasonSoldId; }
    }
    /// <summary>
    /// GetAllReasonSold carries no id, unlike GetReasonSold and GetReasonSoldList, which carry one
    /// id or an array of ids.
    /// </summary>
    [MessageContract(WrapperName = "GetAllReasonSold", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllReasonSoldRequest : SoWcfAuthenticatedRequest
    {
        public GetAllReasonSoldRequest() { }
        public GetAllReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    [MessageContract(WrapperName = "GetReasonSoldList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonSoldListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] ReasonSoldIds;
        public GetReasonSoldListRequest() { }
        public GetReasonSoldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Keeps the passed array as it is. Passing null gives the same result as the headers-only
        /// overload.
        /// </summary>
        public GetReasonSoldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonSoldIds) : base(soCredentials, timeZone) { ReasonSoldIds = reasonSoldIds; }
    }
    /// <summary>
    /// Mirrors the ReasonSold trio: a single id here, GetAllReasonStalled with no body member, and
    /// GetReasonStalledList with an id array.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonStalled", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonStalledRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ReasonStalledId;
        public GetReasonStalledRequest() { }
        public GetReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonStalledId) : base(soCredentials, timeZone) { ReasonStalledId = reasonStalledId; }
    }
    [MessageContract(WrapperName = "GetAllReasonStalled", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllReasonStalledRequest : SoWcfAuthenticatedRequest
    {
        public GetAllReasonStalledRequest() { }
        public GetAllReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    [MessageContract(WrapperName = "GetReasonStalledList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonStalledListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] ReasonStalledIds;
        public GetReasonStalledListRequest() { }
        public GetReasonStalledListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetReasonStalledListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonStalledIds) : base(soCredentials, timeZone) { ReasonStalledIds = reasonStalledIds; }
    }
    /// <summary>
    /// A single-id request; among these requests, GetResourceEntity has no All or List companion.
    /// </summary>
    [MessageContract(WrapperName = "GetResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ResourceEntityId;
        public GetResourceEntityRequest() { }
        public GetResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// An id of 0, the default, is also what the two shorter constructors send.
        /// </summary>
        public GetResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int resourceEntityId) : base(soCredentials, timeZone) { ResourceEntityId = resourceEntityId; }
    }
    [MessageContract(WrapperName = "GetSaleStageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStageEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleStageEntityId;
        public GetSaleStageEntityRequest() { }
        public GetSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleStageEntityId) : base(soCredentials, timeZone) { SaleStageEntityId = saleStageEntityId; }
    }
    /// <summary>
    /// GetSaleType and GetSaleTypeEntity are separate contracts, each with one int id at Order 0.
    /// Only the wrapper name and member name tell them apart in the message.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleTypeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleTypeId;
        public GetSaleTypeRequest() { }
        public GetSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeId) : base(soCredentials, timeZone) { SaleTypeId = saleTypeId; }
    }
    [MessageContract(WrapperName = "GetSaleTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleTypeEntityId;
        public GetSaleTypeEntityRequest() { }
        public GetSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeEntityId) : base(soCredentials, timeZone) { SaleTypeEntityId = saleTypeEntityId; }
    }
    /// <summary>
    /// GetAllSaleType and GetSaleTypeList complete the sale type set, one with no body member and
    /// one taking an array of SaleTypeIds.
    /// </summary>
    [MessageContract(WrapperName = "GetAllSaleType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllSaleTypeRequest : SoWcfAuthenticatedRequest
    {
        public GetAllSaleTypeRequest() { }
        public GetAllSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    [MessageContract(WrapperName = "GetSaleTypeList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleTypeListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SaleTypeIds;
        public GetSaleTypeListRequest() { }
        public GetSaleTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Passing an empty array sends a list with no ids, which differs from leaving SaleTypeIds
        /// null through the shorter overloads.
        /// </summary>
        public GetSaleTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleTypeIds) : base(soCredentials, timeZone) { SaleTypeIds = saleTypeIds; }
    }
    /// <summary>
    /// The selection category requests follow the same single, All and List shapes as ReasonSold
    /// and SaleType.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionCategory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSelectionCategoryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SelectionCategoryId;
        public GetSelectionCategoryRequest() { }
        public GetSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionCategoryId) : base(soCredentials, timeZone) { SelectionCategoryId = selectionCategoryId; }
    }
    [MessageContract(WrapperName = "GetAllSelectionCategory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllSelectionCategoryRequest : SoWcfAuthenticatedRequest
    {
        public GetAllSelectionCategoryRequest() { }
        public GetAllSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    [MessageContract(WrapperName = "GetSelectionCategoryList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSelectionCategoryListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SelectionCategoryIds;
        public GetSelectionCategoryListRequest() { }
        public GetSelectionCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Like the other list constructors, it assigns the array directly with no copy or null
        /// check.
        /// </summary>
        public GetSelectionCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] selectionCategoryIds) : base(soCredentials, timeZone) { SelectionCategoryIds = selectionCategoryIds; }
    }
    /// <summary>
    /// Source follows the Reason naming rather than the GetAll pattern. Its no-body request is
    /// GetSources, just as Reason's is GetReasons.
    /// </summary>
    [MessageContract(WrapperName = "GetSource", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSourceRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SourceId;
        public GetSourceRequest() { }
        public GetSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceId) : base(soCredentials, timeZone) { SourceId = sourceId; }
    }
    [MessageContract(WrapperName = "GetSourceList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSourceListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SourceIds;
        public GetSourceListRequest() { }
        public GetSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] sourceIds) : base(soCredentials, timeZone) { SourceIds = sourceIds; }
    }
    /// <summary>
    /// Declares no body member, so only the headers and whatever the base class contributes
    /// distinguish this call besides its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSources", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSourcesRequest : SoWcfAuthenticatedRequest
    {
        public GetSourcesRequest() { }
        public GetSourcesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    /// <summary>
    /// GetTask carries one TaskId and has no list or no-body companion among these requests.
    /// </summary>
    [MessageContract(WrapperName = "GetTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTaskRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int TaskId;
        public GetTaskRequest() { }
        public GetTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// As in every id constructor here, the constructor initializer runs before the body, so
        /// the base has taken the headers by the time TaskId is set.
        /// </summary>
        public GetTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int taskId) : base(soCredentials, timeZone) { TaskId = taskId; }
    }
}
