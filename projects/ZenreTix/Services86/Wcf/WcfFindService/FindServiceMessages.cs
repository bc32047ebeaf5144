/*
 * Defines the wrapped SOAP message contracts for a find service, one request and one response
 * class per operation. Each request derives from SoWcfAuthenticatedRequest and each response from
 * SoWcfResponse. WCF writes each body field as a child of one wrapper element named by
 * WrapperName, and sorts those children by Order. No member sets a Name, so every field name is
 * also its element name on the wire. Plain operations take typed arrays, while the forms ending in
 * 2 take the same inputs as single strings. Results travel in a field named Response, and several
 * Save and Delete responses carry no body member at all.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateRestrictionGroupRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Most requests in this file open with the StorageType, ProviderName and StorageKey
        /// strings at Order 0, 1 and 2. CreateRestrictionGroup uses the same first three elements
        /// as GetRestrictionGroup and DeleteRestrictionGroup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// The element is named ProviderName because the attribute gives no Name, so renaming this
        /// field also renames the XML element that clients must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// A field the caller never assigns stays null when the request object is built, because
        /// this class supplies no default or constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Create has no Rank element, so Context follows StorageKey directly at Order 3. Delete
        /// and Get on a single group insert an int Rank first, which pushes Context to Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRestrictionGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateRestrictionGroupResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Create returns one ArchiveRestrictionGroup, the same type that GetRestrictionGroup
        /// returns and SaveRestrictionGroup accepts. Its value can therefore be passed on without
        /// conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveRestrictionGroup Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteRestrictionGroupRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// These first three elements match CreateRestrictionGroupRequest exactly in name, type and
        /// Order, so the same three values can be sent to both operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName stays at Order 1 here as in the other storage-based requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2 completes the shared lookup triple before the operation-specific
        /// Rank.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Rank is an int, so it can never be null. If the caller never sets it, it holds 0 and is
        /// written as 0 rather than left out, and this class does no range check on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Rank;

        /// <summary>
        /// Context sits at Order 4, after Rank, matching GetRestrictionGroupRequest, so both
        /// single-group requests keep the same element sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRestrictionGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteRestrictionGroupResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictions2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// In the 2 form Restrictions is one string, whereas FindFromRestrictionsRequest takes
        /// ArchiveRestrictionInfo[]. This contract passes the text through as is and fixes no
        /// format for it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Restrictions;

        /// <summary>
        /// The FromRestrictions family has no StorageType or StorageKey. ProviderName therefore
        /// follows Restrictions at Order 1 instead of sitting between the storage fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// PageSize and PageNumber are plain ints that default to 0 when unassigned, and nothing in
        /// this class checks their range.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int PageSize;

        /// <summary>
        /// For example, PageSize 50 and PageNumber 3 are written as two elements, in that order,
        /// after ProviderName. Zero or negative values are serialized unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictions2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Every find operation in this file, plain or 2, answers with one FindResults in this
        /// element. Result handling can therefore be shared across all request shapes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsColumns2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the same string form of Restrictions as in FindFromRestrictions2Request, again
        /// at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Restrictions;

        /// <summary>
        /// ProviderName stays at Order 1, so the first two elements match
        /// FindFromRestrictions2Request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// DesiredColumns is a single string here but string[] in
        /// FindFromRestrictionsColumnsRequest, so a caller moving between the two forms must change
        /// how it supplies columns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DesiredColumns;

        /// <summary>
        /// Because DesiredColumns takes Order 2, PageSize moves to Order 3, one position later than
        /// in FindFromRestrictions2Request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PageSize;

        /// <summary>
        /// PageNumber is last, at Order 4. Element order decides the wire sequence, so a client
        /// must not assume paging sits at a fixed index across operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsColumns2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response carries the same FindResults payload as every other find response here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderBy2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsOrderBy2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the string form throughout: Restrictions, DesiredColumns and OrderBy
        /// are all single strings in this 2 request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Restrictions;

        /// <summary>
        /// ProviderName at Order 1 matches the other FromRestrictions requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// DesiredColumns at Order 2 comes before OrderBy, the same sequence as
        /// FindFromRestrictionsColumnsOrderByRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DesiredColumns;

        /// <summary>
        /// OrderBy sits at Order 3, before paging. FindOrderBy2Request instead puts its OrderBy
        /// string after PageNumber, at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string OrderBy;

        /// <summary>
        /// PageSize is at Order 4 because the columns and ordering elements come first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PageSize;

        /// <summary>
        /// PageNumber is at Order 5, the last of six body elements in this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderBy2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsOrderBy2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults, like the array-based
        /// FindFromRestrictionsColumnsOrderBy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsOrderByRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Restrictions is an array of ArchiveRestrictionInfo here, the same element type that
        /// PopulateRestrictions accepts and returns, so its output fits this field directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// ProviderName at Order 1 keeps the family's layout, with restrictions first and the
        /// provider second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// DesiredColumns is string[]: each column name is its own array entry, unlike the single
        /// string in the 2 form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] DesiredColumns;

        /// <summary>
        /// OrderBy is an ArchiveOrderByInfo array. GetDefaultOrderBy and
        /// GetDefaultOrderByFromDesiredColumns return exactly this type, so their results can be
        /// assigned here unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.ArchiveOrderByInfo[] OrderBy;

        /// <summary>
        /// PageSize is at Order 4, after the ordering array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PageSize;

        /// <summary>
        /// PageNumber closes the body at Order 5, mirroring the element positions of
        /// FindFromRestrictionsColumnsOrderBy2Request one for one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderByResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsOrderByResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults, as do the other find operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the array form of restrictions at Order 0, as in FindFromRestrictionsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// ProviderName follows at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// DesiredColumns as string[] at Order 2. This request has no OrderBy element at all.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] DesiredColumns;

        /// <summary>
        /// With no OrderBy, paging starts right after the columns, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PageSize;

        /// <summary>
        /// PageNumber is at Order 4, the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The FindResults reply has the same shape as for the other find calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the simplest FromRestrictions request: restrictions, provider and paging only,
        /// with no columns or ordering.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// PageSize at Order 2, directly after ProviderName since nothing else comes between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int PageSize;

        /// <summary>
        /// PageNumber at Order 3. An unassigned value is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindFromRestrictionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindOrderBy2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindOrderBy2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The storage-based finds lead with StorageType, ProviderName and StorageKey, the same
        /// triple used by the restriction save and get requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey is at Order 2, the last of the shared lookup elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// In the FindOrderBy pair, paging comes before ordering: PageSize is at Order 3 here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PageSize;

        /// <summary>
        /// PageNumber is at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PageNumber;

        /// <summary>
        /// OrderBy is a single string at Order 5, after paging, whereas the FromRestrictions
        /// OrderBy requests place OrderBy before PageSize.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public string OrderBy;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindOrderBy2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindOrderBy2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindOrderByRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// These are the same lookup elements as FindOrderBy2Request, with identical types and
        /// Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// PageSize at Order 3, matching FindRequest so far.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PageSize;

        /// <summary>
        /// PageNumber at Order 4, which is where FindRequest ends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PageNumber;

        /// <summary>
        /// The typed form of OrderBy, an ArchiveOrderByInfo array, is added last at Order 5, so
        /// this body is FindRequest's plus one trailing element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public Services86.ArchiveOrderByInfo[] OrderBy;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindOrderByResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindOrderByResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Find", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the base storage-based find with only lookup and paging. The other storage-based
        /// find requests keep these five elements and add more.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// PageSize at Order 3, an int that defaults to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PageSize;

        /// <summary>
        /// PageNumber at Order 4, the final element of the Find wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindWithColumnsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the same lookup triple as FindRequest at Order 0 to 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// DesiredColumns as string[] is inserted at Order 3, which pushes paging down by one
        /// compared with FindRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] DesiredColumns;

        /// <summary>
        /// PageSize is at Order 4 here, not 3 as in FindRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PageSize;

        /// <summary>
        /// PageNumber is at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int PageNumber;

        /// <summary>
        /// Despite the operation name, this request also carries an ArchiveOrderByInfo array,
        /// placed last at Order 6 after paging.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public Services86.ArchiveOrderByInfo[] OrderBy;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindWithColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithExtraRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindWithExtraRestrictions2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The lookup triple again comes first, followed by extra restrictions, ordering and
        /// columns as strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// ExtraRestrictions is a single string at Order 3. It is sent alongside the storage lookup
        /// values in the same request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string ExtraRestrictions;

        /// <summary>
        /// OrderBy at Order 4 precedes DesiredColumns here, which is the reverse of the
        /// FromRestrictions requests, where columns come first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string OrderBy;

        /// <summary>
        /// DesiredColumns is a single string at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public string DesiredColumns;

        /// <summary>
        /// PageSize at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;

        /// <summary>
        /// PageNumber at Order 7, the eighth and last element, making this the longest request body
        /// in the file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithExtraRestrictions2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindWithExtraRestrictions2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithExtraRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindWithExtraRestrictionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the array-typed twin of FindWithExtraRestrictions2Request, with the same eight
        /// elements in the same order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// ExtraRestrictions is an ArchiveRestrictionInfo array, the type PopulateRestrictions
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.ArchiveRestrictionInfo[] ExtraRestrictions;

        /// <summary>
        /// OrderBy is an ArchiveOrderByInfo array at Order 4, again before DesiredColumns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public Services86.ArchiveOrderByInfo[] OrderBy;

        /// <summary>
        /// DesiredColumns is string[] at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public string[] DesiredColumns;

        /// <summary>
        /// PageSize at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;

        /// <summary>
        /// PageNumber at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithExtraRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindWithExtraRestrictionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one FindResults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableRestrictionColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableRestrictionColumnsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request carries only StorageType and ProviderName, with no StorageKey, so the
        /// answer cannot depend on a stored key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1 is the last element of this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableRestrictionColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableRestrictionColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The response is a plain string array rather than a typed column object, unlike
        /// GetDefaultDesiredColumns, which returns ArchiveColumnInfo[].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCriteriaInformationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This starts the lookup triple used by GetCriteriaInformation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// StaticColumns is string[] at Order 3. SaveRestrictionsAndGetCriteriaInformation2Request
        /// sends the same input as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCriteriaInformationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one CriteriaInformation, the same type as the other criteria and
        /// SaveRestrictionsAndGetCriteriaInformation responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.CriteriaInformation Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformationWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCriteriaInformationWithContextRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request is identical to GetCriteriaInformationRequest except for a trailing Context
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// StaticColumns at Order 3, as in the request without context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] StaticColumns;

        /// <summary>
        /// Context is appended at Order 4, so the first four elements match
        /// GetCriteriaInformationRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformationWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCriteriaInformationWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns the same CriteriaInformation as the variant without context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.CriteriaInformation Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsFromRestrictions2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Here ProviderName leads at Order 0 and Restrictions follows, the reverse of the find
        /// requests that take restrictions first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;

        /// <summary>
        /// Restrictions is a single string in this 2 form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictions2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsFromRestrictions2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns an ArchiveColumnInfo array, a typed column description rather than
        /// the bare names that DesiredColumns takes elsewhere.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveColumnInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsFromRestrictionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProviderName is first, as in the 2 form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;

        /// <summary>
        /// This is the typed ArchiveRestrictionInfo array form of the restrictions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ArchiveRestrictionInfo[] Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsFromRestrictionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns the same ArchiveColumnInfo array as the 2 form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveColumnInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the storage lookup triple instead of explicit restrictions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2 is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns ArchiveColumnInfo[], the same result type as the FromRestrictions
        /// variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveColumnInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultOrderByFromDesiredColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultOrderByFromDesiredColumnsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProviderName leads at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;

        /// <summary>
        /// DesiredColumns is string[]. There is no string-form 2 counterpart for this operation in
        /// this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] DesiredColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultOrderByFromDesiredColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultOrderByFromDesiredColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns an ArchiveOrderByInfo array, which is the exact type of the
        /// OrderBy fields in FindOrderByRequest and FindWithColumnsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveOrderByInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultOrderByRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request carries the storage lookup triple only.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2, the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultOrderByResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultOrderByResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns the same ArchiveOrderByInfo array type as
        /// GetDefaultOrderByFromDesiredColumns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveOrderByInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRestrictionGroupRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// These are the same leading elements as Create and Delete for a restriction group.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Rank is an int at Order 3, as in DeleteRestrictionGroupRequest, and is written as 0 when
        /// left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Rank;

        /// <summary>
        /// Context is at Order 4, after Rank.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestrictionGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRestrictionGroupResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one ArchiveRestrictionGroup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveRestrictionGroup Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestrictionGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRestrictionGroupsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetRestrictionGroups takes no Rank, so Context follows StorageKey directly, as in
        /// CreateRestrictionGroupRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Context at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestrictionGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRestrictionGroupsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns an array of ArchiveRestrictionGroup, the same element type
        /// SaveRestrictionGroupsRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveRestrictionGroup[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaults", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSpecifiedCriteriaInformationWithDefaultsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the lookup triple at Order 0 to 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// This field is named DesiredColumnNames, not DesiredColumns, so its element name differs
        /// from every other columns element in the file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] DesiredColumnNames;

        /// <summary>
        /// StaticColumns is string[] at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaultsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSpecifiedCriteriaInformationWithDefaultsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one CriteriaInformation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.CriteriaInformation Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaultsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request matches GetSpecifiedCriteriaInformationWithDefaultsRequest, with one
        /// element added at the end.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// This element is also named DesiredColumnNames, the same unusual name as the variant
        /// without context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] DesiredColumnNames;

        /// <summary>
        /// StaticColumns at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] StaticColumns;

        /// <summary>
        /// Context is appended at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one CriteriaInformation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.CriteriaInformation Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PopulateRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class PopulateRestrictionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProviderName leads, and there is no storage lookup triple.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;

        /// <summary>
        /// The ArchiveRestrictionInfo array sent here has the same type as the Response array, so a
        /// round trip keeps the element type unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ArchiveRestrictionInfo[] Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PopulateRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class PopulateRestrictionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns an ArchiveRestrictionInfo array, which can be assigned directly to
        /// the Restrictions fields of the typed Find and Save requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveRestrictionInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionGroupRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaveRestrictionGroup starts with the same lookup triple as the other group operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// A single ArchiveRestrictionGroup, the same type Create and Get return, so a fetched
        /// group can be sent back here as is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.ArchiveRestrictionGroup RestrictionGroup;

        /// <summary>
        /// Context at Order 4. The matching response declares no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionGroupResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionGroupsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the array counterpart of SaveRestrictionGroupRequest, with the same element
        /// order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// This request sends an array of ArchiveRestrictionGroup, the same type
        /// GetRestrictionGroups returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.ArchiveRestrictionGroup[] RestrictionGroups;

        /// <summary>
        /// Context at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionGroupsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Unlike the single-group save, this response returns an ArchiveRestrictionGroup array in
        /// Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ArchiveRestrictionGroup[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictions2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaveRestrictions2 uses the lookup triple followed by restrictions as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Restrictions is a single string. The response class for this operation has no body
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictions2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictions2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsAndGetCriteriaInformation2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request starts with the lookup triple, then sends restrictions and static columns
        /// as strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Restrictions is a string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restrictions;

        /// <summary>
        /// StaticColumns is a single string here, whereas GetCriteriaInformationRequest and the
        /// non-2 save take string[].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsAndGetCriteriaInformation2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one CriteriaInformation, so one call both sends the restrictions
        /// and receives criteria data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.CriteriaInformation Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsAndGetCriteriaInformationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the typed twin of the 2 request, with the same element order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// This request sends an ArchiveRestrictionInfo array at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// StaticColumns is string[] at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsAndGetCriteriaInformationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one CriteriaInformation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.CriteriaInformation Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaveRestrictions takes the lookup triple and a typed restriction array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// This request sends an ArchiveRestrictionInfo array. SaveRestrictionsResponse has no body
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.ArchiveRestrictionInfo[] Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsWithContext2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request is the same as SaveRestrictions2Request plus a trailing Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Restrictions as a string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restrictions;

        /// <summary>
        /// Context is appended at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsWithContext2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsWithContextRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the typed twin of SaveRestrictionsWithContext2Request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string StorageType;

        /// <summary>
        /// ProviderName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string StorageKey;

        /// <summary>
        /// This request sends an ArchiveRestrictionInfo array at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// Context at Order 4. The response again declares no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRestrictionsWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
