
/*
 * Defines the wrapped SOAP message contracts for the find, criteria and restriction-saving
 * operations, one class per request or response body. Each request class inherits from
 * SoWcfAuthenticatedRequest and carries its parameters as public fields. Each response class
 * inherits from SoWcfResponse and, when it returns data, holds that data in one field named
 * Response. Because IsWrapped is true, WCF writes the body fields inside a single element named by
 * WrapperName in the shared namespace, in ascending Order. Client and service must agree on every
 * wrapper name, field name, namespace and Order value, so changing any of them changes the message
 * on the wire.
 */
namespace ZenreTix.Services85.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindFromRestrictions2Response : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the only body part of the response, at Order 0, so it is the sole child of the
        /// FindFromRestrictions2Response wrapper. No Name is set on the attribute, so its element
        /// name is the field name, Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindFromRestrictionsColumns2Response : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries the same FindResults type as the other find responses. Only the wrapper name,
        /// FindFromRestrictionsColumns2Response, tells this message apart from them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsOrderByRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 to 5 fix the sequence inside the FindFromRestrictionsColumnsOrderBy wrapper:
        /// Restrictions, ProviderName, DesiredColumns, OrderBy, PageSize, PageNumber. A new field
        /// needs its own Order value, and renumbering an existing field moves every element after
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// This is a reference-type body part, so it stays null if the caller never assigns it. The
        /// class supplies no default and no check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        /// <summary>
        /// These are the names of the columns the caller wants in the FindResults. The array is
        /// null unless assigned, and this class does not validate the names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string[] DesiredColumns;

        /// <summary>
        /// OrderBy is the only part that this request has and FindFromRestrictionsColumnsRequest
        /// lacks. It takes Order 3, so PageSize and PageNumber are at 4 and 5 here, against 3 and 4
        /// in that request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ZenreTix.Services85.ArchiveOrderByInfo[] OrderBy;

        /// <summary>
        /// Because int is a value type, a PageSize the caller never sets is still serialized, with
        /// the value 0; it is not left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int PageSize;

        /// <summary>
        /// PageNumber also defaults to 0 when unassigned. This contract fixes neither the first
        /// page number nor a valid range.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderByResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsOrderByResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the response to the FindFromRestrictionsColumnsOrderBy request above. The two
        /// are paired only by name; nothing in these classes links a request type to its response
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Restrictions comes first, at Order 0, in every FindFromRestrictions request here, and
        /// ProviderName follows at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Restrictions;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        /// <summary>
        /// DesiredColumns keeps Order 2 here, the same position it has in the OrderBy variant, so
        /// the first three parts of both requests line up.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string[] DesiredColumns;

        /// <summary>
        /// This request has no OrderBy member, so PageSize takes Order 3 here, one lower than in
        /// FindFromRestrictionsColumnsOrderByRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int PageSize;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindFromRestrictionsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the smallest restriction-based find: Restrictions and ProviderName, followed by
        /// paging at Orders 2 and 3, with no column selection at all.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Restrictions;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int PageSize;

        /// <summary>
        /// PageNumber ends the sequence at Order 3. Any part appended after it would take Order 4
        /// without moving the existing ones.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindOrderByResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindOrderByResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The FindOrderByResponse wrapper again carries FindResults, the payload type shared by
        /// every find response in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Find", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FindRequest does not send a Restrictions array. It names its target with three strings,
        /// StorageType, ProviderName and StorageKey, and then pages with PageSize at Order 3 and
        /// PageNumber at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        /// <summary>
        /// StorageKey is a plain string, and this class imposes no format on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int PageSize;

        /// <summary>
        /// As in the restriction-based finds, both paging fields are ints and are sent as 0 if the
        /// caller does not set them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindWithColumnsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// FindWithColumnsResponse has the same shape as the other find responses, and only its
        /// wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithExtraRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindWithExtraRestrictionsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// FindWithExtraRestrictionsResponse likewise carries a single FindResults part at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.FindResults Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableRestrictionColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAvailableRestrictionColumnsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has only two parts, StorageType and then ProviderName. Unlike the criteria
        /// requests, it has no StorageKey.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCriteriaInformationRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// StorageType, ProviderName and StorageKey open this request in that order, at Orders 0 to
        /// 2. FindRequest and the save requests begin with the same three parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;

        /// <summary>
        /// StaticColumns at Order 3 is the last part here. The WithContext variant adds Context
        /// after it, at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformationWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCriteriaInformationWithContextRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first four parts match GetCriteriaInformationRequest in both name and Order, so the
        /// same values fill either request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string[] StaticColumns;

        /// <summary>
        /// Context is the only part this request adds to GetCriteriaInformationRequest. It is
        /// appended at the highest Order, so the first four parts keep the positions they have in
        /// the plain request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsFromRestrictionsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The payload is an ArchiveColumnInfo array, not FindResults.
        /// GetDefaultDesiredColumnsResponse below has the same shape under a different wrapper
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveColumnInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This has the same single-array shape as
        /// GetDefaultDesiredColumnsFromRestrictionsResponse; only the wrapper element name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveColumnInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultOrderByFromDesiredColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDefaultOrderByFromDesiredColumnsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The element type is ArchiveOrderByInfo, the same type as the OrderBy field of
        /// FindFromRestrictionsColumnsOrderByRequest, so an array returned here fits that field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveOrderByInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultOrderByResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDefaultOrderByResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same ArchiveOrderByInfo[] payload as the response above, under the wrapper name
        /// GetDefaultOrderByResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveOrderByInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaults", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSpecifiedCriteriaInformationWithDefaultsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request is GetCriteriaInformationRequest with DesiredColumnNames inserted at Order
        /// 3, which pushes StaticColumns to Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;

        /// <summary>
        /// This array is named DesiredColumnNames, while the find requests name their string array
        /// DesiredColumns. The element name on the wire follows the field name, so the two are not
        /// interchangeable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string[] DesiredColumnNames;

        /// <summary>
        /// StaticColumns sits one Order later here than in GetCriteriaInformationRequest because
        /// DesiredColumnNames comes before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaultsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// These are the same first five parts, in the same order, as
        /// GetSpecifiedCriteriaInformationWithDefaultsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string[] DesiredColumnNames;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string[] StaticColumns;

        /// <summary>
        /// Context is appended at Order 5, the same way the other WithContext request appends it
        /// after its last part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PopulateRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class PopulateRestrictionsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The array type is ArchiveRestrictionInfo[], the type the find and save requests take as
        /// Restrictions, so its contents fit those fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictions2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveRestrictions2Response : ZenreTix.Services85.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveRestrictionsAndGetCriteriaInformation2Response : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This combined save-and-read response returns a single CriteriaInformation object, not an
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.CriteriaInformation Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveRestrictionsAndGetCriteriaInformationRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request carries the save inputs, StorageType, ProviderName, StorageKey and
        /// Restrictions, at Orders 0 to 3. It adds StaticColumns at Order 4, as the
        /// GetCriteriaInformation requests do.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Here Restrictions comes after the three storage strings, at Order 3, whereas the
        /// FindFromRestrictions requests put it first, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// StaticColumns is the last part and the only one this request adds to
        /// SaveRestrictionsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveRestrictionsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the base save request, with four parts: three storage strings and then
        /// Restrictions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Restrictions is an array reference, so it is null if unassigned. This class does not
        /// distinguish null from an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveRestrictionsWithContext2Response : ZenreTix.Services85.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveRestrictionsWithContextRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first four parts match SaveRestrictionsRequest exactly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// Context follows Restrictions at Order 4, so it stays the last element of the
        /// SaveRestrictionsWithContext wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string Context;
    }
}
