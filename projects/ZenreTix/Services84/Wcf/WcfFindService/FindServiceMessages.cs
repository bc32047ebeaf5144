/*
 * Declares the request message contracts for the find service. Every class derives from
 * SoWcfAuthenticatedRequest and wraps its body in an element named after the operation, without a
 * Request suffix, in the Services84 namespace. Operations come in pairs: variants whose names end
 * in 2 take Restrictions, DesiredColumns and OrderBy as single strings, while the others take
 * ArchiveRestrictionInfo and ArchiveOrderByInfo arrays and string arrays. As a result, the same
 * operation with and without the suffix expects differently shaped XML. Storage-based requests
 * name their target with StorageType, ProviderName and StorageKey, and the WithContext variants
 * append a Context string after the same members. The Order values fix the element sequence and
 * differ between classes, and the fields have no validation, so an omitted int arrives as zero and
 * an omitted string or array as null.
 */
using ZenreTix.CRM.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;

namespace ZenreTix.Services84.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindFromRestrictions2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// In this variant the restrictions travel as one string rather than an
        /// ArchiveRestrictionInfo array. This class does not define or parse the string's syntax.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Restrictions;

        /// <summary>
        /// The provider name comes second, after the restrictions, which is the reverse of the
        /// storage-based requests where StorageType precedes it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The page size is at Order 2, and an omitted value deserializes as zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int PageSize;

        /// <summary>
        /// The page number is the last member. This contract does not fix whether numbering starts
        /// at zero or one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindFromRestrictionsColumns2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the string form of restrictions, the same as in FindFromRestrictions2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Restrictions;

        /// <summary>
        /// The provider name follows the restrictions at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// DesiredColumns is a single string here, whereas the non-2 counterpart takes a string
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DesiredColumns;

        /// <summary>
        /// Paging follows the columns at Orders 3 and 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int PageSize;

        /// <summary>
        /// The page number is last, and it defaults to zero when absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderBy2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsOrderBy2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The restrictions are a string, as in every request whose operation name ends in 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Restrictions;

        /// <summary>
        /// The provider name is at Order 1, consistent with the other FindFromRestrictions
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The columns are a single string at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DesiredColumns;

        /// <summary>
        /// OrderBy is a string here rather than an ArchiveOrderByInfo array, and it sits between
        /// the columns and paging.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string OrderBy;

        /// <summary>
        /// The page size is at Order 4, after sorting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int PageSize;

        /// <summary>
        /// The page number is last at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsOrderByRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the structured counterpart of the 2 variant, where each restriction is an
        /// ArchiveRestrictionInfo element and not a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// The provider name is at Order 1, exactly as in the string variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The columns are sent as a string array, and a null array arrives as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string[] DesiredColumns;

        /// <summary>
        /// Sort keys are ArchiveOrderByInfo elements placed before paging, unlike FindOrderBy where
        /// OrderBy comes after paging.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public ArchiveOrderByInfo[] OrderBy;

        /// <summary>
        /// The page size is at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int PageSize;

        /// <summary>
        /// The page number is at Order 5, and an omitted value is zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindFromRestrictionsColumnsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request takes structured restrictions, with no sort member in this operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The columns are sent as a string array at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string[] DesiredColumns;

        /// <summary>
        /// Paging starts at Order 3, right after the columns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int PageSize;

        /// <summary>
        /// The page number is the final member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindFromRestrictionsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the smallest structured find: restrictions, provider and paging only.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The page size is at Order 2, and it is zero if omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int PageSize;

        /// <summary>
        /// The page number is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindOrderByRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request is storage-based: the target is named by StorageType, ProviderName and
        /// StorageKey instead of explicit restrictions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name sits between the storage type and the key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The key is a string at Order 2, with no format check in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Paging occupies Orders 3 and 4 here, before the sort list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int PageSize;

        /// <summary>
        /// The page number precedes OrderBy in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int PageNumber;

        /// <summary>
        /// OrderBy comes last at Order 5, after paging, unlike FindFromRestrictionsColumnsOrderBy
        /// where it precedes paging.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public ArchiveOrderByInfo[] OrderBy;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Find", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Find is the base storage-based request, and the other Find variants extend this layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1, the same position as in every storage-based request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The page size follows the key at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int PageSize;

        /// <summary>
        /// The page number is last, and this request has no columns or sort list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindWithColumnsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the same storage triple as Find, followed by a column list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The columns are inserted at Order 3, pushing paging back by one relative to Find.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string[] DesiredColumns;

        /// <summary>
        /// The page size is at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int PageSize;

        /// <summary>
        /// The page number is at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int PageNumber;

        /// <summary>
        /// OrderBy is last at Order 6, after paging, following the FindOrderBy layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public ArchiveOrderByInfo[] OrderBy;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindWithExtraRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindWithExtraRestrictionsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has the storage triple first, then extra restrictions, sorting, columns and
        /// paging, in that order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// These structured restrictions are sent in addition to the storage triple, and a null
        /// array arrives as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public ArchiveRestrictionInfo[] ExtraRestrictions;

        /// <summary>
        /// In this class OrderBy precedes the columns and paging, a different position from
        /// FindWithColumns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public ArchiveOrderByInfo[] OrderBy;

        /// <summary>
        /// The columns come after sorting here, at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public string[] DesiredColumns;

        /// <summary>
        /// The page size is at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int PageSize;

        /// <summary>
        /// The page number is last at Order 7, the highest Order in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public int PageNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableRestrictionColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAvailableRestrictionColumnsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the storage type and provider are sent, with no key and no paging.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is the second and final member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetCriteriaInformationRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the storage triple followed by a static column list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// StaticColumns is a string array at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformationWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetCriteriaInformationWithContextRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same layout as GetCriteriaInformation plus a trailing Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The static columns are at Order 3, unchanged from the variant without context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string[] StaticColumns;

        /// <summary>
        /// Context is appended at Order 4, so members before it keep the same sequence as the
        /// variant without context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsFromRestrictions2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// In this variant ProviderName comes first and the restrictions second, which differs from
        /// FindFromRestrictions2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProviderName;

        /// <summary>
        /// The restrictions travel in string form, matching the 2 suffix.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsFromRestrictionsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The provider name comes first here as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProviderName;

        /// <summary>
        /// This is the structured counterpart, with restrictions as ArchiveRestrictionInfo
        /// elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ArchiveRestrictionInfo[] Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDesiredColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDefaultDesiredColumnsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the plain storage triple with no other inputs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultOrderByFromDesiredColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDefaultOrderByFromDesiredColumnsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request is keyed by provider and a column list rather than by storage.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProviderName;

        /// <summary>
        /// The columns are a string array, the same form the non-2 find requests take.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] DesiredColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDefaultOrderByRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the storage triple only, mirroring GetDefaultDesiredColumns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaults", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSpecifiedCriteriaInformationWithDefaultsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the storage triple followed by two column arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// This member is named DesiredColumnNames rather than DesiredColumns, and the element name
        /// follows the field name, so the two are not interchangeable on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string[] DesiredColumnNames;

        /// <summary>
        /// The static columns follow at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaultsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same layout as the previous request plus Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The desired column names are at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string[] DesiredColumnNames;

        /// <summary>
        /// The static columns are at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string[] StaticColumns;

        /// <summary>
        /// Context is last at Order 5, appended the same way as in the other WithContext requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PopulateRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class PopulateRestrictionsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has only the provider and restrictions, with no storage key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProviderName;

        /// <summary>
        /// The restrictions are structured and sent as the whole body payload after the provider.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ArchiveRestrictionInfo[] Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictions2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveRestrictions2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the storage triple followed by string restrictions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The restrictions are a single string, per the 2 suffix.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveRestrictionsAndGetCriteriaInformation2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same first four members as SaveRestrictions2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The restrictions are in string form at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Restrictions;

        /// <summary>
        /// StaticColumns is a single string here, while the non-2 counterpart takes a string array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveRestrictionsAndGetCriteriaInformationRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the structured counterpart of the previous request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The restrictions are ArchiveRestrictionInfo elements at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// The static columns are a string array at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string[] StaticColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveRestrictionsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the storage triple and then structured restrictions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The restrictions are the final member and may arrive as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public ArchiveRestrictionInfo[] Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveRestrictionsWithContext2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same layout as SaveRestrictions2 plus Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The restrictions are a string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Restrictions;

        /// <summary>
        /// Context is last at Order 4, after the restrictions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveRestrictionsWithContextRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same layout as SaveRestrictions plus Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StorageType;

        /// <summary>
        /// The provider name is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;

        /// <summary>
        /// The storage key is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string StorageKey;

        /// <summary>
        /// The restrictions are structured at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// Context closes the body at Order 4, and it arrives as null if omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string Context;
    }
}
