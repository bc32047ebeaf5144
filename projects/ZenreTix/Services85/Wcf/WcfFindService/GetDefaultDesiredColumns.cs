/*
 * Declares the wrapped WCF request message contracts for the find service, one class per
 * operation, and each class carries only fields and constructors. For each class, IsWrapped with
 * WrapperName places its body fields inside one element named after the operation, in the shared
 * service namespace, and each MessageBodyMember Order fixes where that field appears inside the
 * wrapper. Every class hands the credentials and time zone headers to SoWcfAuthenticatedRequest
 * through its constructors. The full constructor then copies each operation argument into the
 * field with the matching Order. The parameterless constructor forwards no headers and leaves
 * every body field at its default, so the caller must assign the fields itself.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfFindService
{
    [MessageContract(WrapperName = "GetDefaultDesiredColumns", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetDefaultDesiredColumnsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 puts StorageType first inside the GetDefaultDesiredColumns wrapper, ahead of
        /// ProviderName (1) and StorageKey (2). Renumbering any of these changes the element
        /// sequence that the receiving side reads.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;
        
        /// <summary>
        /// Stays null when the parameterless or header-only constructor is used, and nothing in
        /// this contract checks for a null or empty value.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        /// <summary>
        /// The StorageType, ProviderName, StorageKey trio at Order 0 to 2 recurs unchanged in
        /// GetDefaultOrderBy, FindOrderBy, FindWithExtraRestrictions, FindWithColumns and all three
        /// Save*2 requests.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;
        
        /// <summary>
        /// Calls the base parameterless constructor implicitly, so no headers are passed and all
        /// three string fields remain null.
        /// </summary>
        public GetDefaultDesiredColumnsRequest()
        {}
        
        /// <summary>
        /// Forwards only the two headers to the base class, and the body fields stay null until
        /// they are assigned.
        /// </summary>
        public GetDefaultDesiredColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// The base call with the headers runs before the body assignments. Parameters follow
        /// Order, so a call with (creds, tz, "a", "b", "c") yields StorageType "a", ProviderName
        /// "b" and StorageKey "c". All three are strings, so a swapped argument still compiles.
        /// </summary>
        public GetDefaultDesiredColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey)         : base (soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
        }
    }
    
    [MessageContract(WrapperName = "GetDefaultOrderBy", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetDefaultOrderByRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Same three-field body as GetDefaultDesiredColumnsRequest. The two messages differ on the
        /// wire only in the wrapper element name, GetDefaultOrderBy.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;
        
        /// <summary>
        /// Leaves the headers unset and all three body fields null.
        /// </summary>
        public GetDefaultOrderByRequest()
        {}
        
        /// <summary>
        /// Passes the headers to the base, and the body fields are left for the caller to assign.
        /// </summary>
        public GetDefaultOrderByRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Argument order matches Order 0 to 2, the same as the GetDefaultDesiredColumnsRequest
        /// constructor.
        /// </summary>
        public GetDefaultOrderByRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey)         : base (soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
        }
    }
    
    [MessageContract(WrapperName = "PopulateRestrictions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class PopulateRestrictionsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This body has no StorageType or StorageKey, so ProviderName takes Order 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ProviderName;
        
        /// <summary>
        /// Here Restrictions is an ArchiveRestrictionInfo array. The Save*2 and
        /// FindFromRestrictions*2 requests instead carry Restrictions as a single string, so the
        /// two kinds of field are not interchangeable.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public ArchiveRestrictionInfo[] Restrictions;
        
        /// <summary>
        /// Both body fields start as null references.
        /// </summary>
        public PopulateRestrictionsRequest()
        {}
        
        /// <summary>
        /// Only the headers are set, and ProviderName and Restrictions stay null.
        /// </summary>
        public PopulateRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// No validation is done here, so a null or empty restrictions array is stored as given.
        /// </summary>
        public PopulateRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, ArchiveRestrictionInfo[] restrictions)         : base (soCredentials, timeZone)
        {
            this.ProviderName = providerName;
            // Assigns the caller's array reference and makes no copy. Changes the caller makes to
            // that array afterwards are visible through this field.
            this.Restrictions = restrictions;
        }
    }
    
    [MessageContract(WrapperName = "GetDefaultDesiredColumnsFromRestrictions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetDefaultDesiredColumnsFromRestrictionsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Field for field, this body is identical to PopulateRestrictionsRequest, with only the
        /// wrapper name GetDefaultDesiredColumnsFromRestrictions setting it apart.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public ArchiveRestrictionInfo[] Restrictions;
        
        /// <summary>
        /// Both fields start null.
        /// </summary>
        public GetDefaultDesiredColumnsFromRestrictionsRequest()
        {}
        
        /// <summary>
        /// Sets the headers only.
        /// </summary>
        public GetDefaultDesiredColumnsFromRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Parameter order is providerName then restrictions, the same as Order 0 and 1.
        /// </summary>
        public GetDefaultDesiredColumnsFromRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, ArchiveRestrictionInfo[] restrictions)         : base (soCredentials, timeZone)
        {
            this.ProviderName = providerName;
            // Shares the caller's array reference rather than copying it.
            this.Restrictions = restrictions;
        }
    }
    
    [MessageContract(WrapperName = "GetDefaultOrderByFromDesiredColumns", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetDefaultOrderByFromDesiredColumnsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// ProviderName is at Order 0 because this body has no storage fields.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ProviderName;
        
        /// <summary>
        /// In this request DesiredColumns is a string array, while
        /// FindFromRestrictionsColumns2Request sends DesiredColumns as one string.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string[] DesiredColumns;
        
        /// <summary>
        /// ProviderName and DesiredColumns start null.
        /// </summary>
        public GetDefaultOrderByFromDesiredColumnsRequest()
        {}
        
        /// <summary>
        /// Passes the headers only, and the caller assigns both body fields.
        /// </summary>
        public GetDefaultOrderByFromDesiredColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Arguments map in Order sequence, providerName to Order 0 and desiredColumns to Order 1.
        /// </summary>
        public GetDefaultOrderByFromDesiredColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string[] desiredColumns)         : base (soCredentials, timeZone)
        {
            this.ProviderName = providerName;
            // Stores the same array instance the caller supplied.
            this.DesiredColumns = desiredColumns;
        }
    }
    
    [MessageContract(WrapperName = "FindOrderBy", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class FindOrderByRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;
        
        /// <summary>
        /// PageSize and PageNumber are ints and cannot be null. The parameterless and header-only
        /// constructors leave both at 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int PageSize;
        
        /// <summary>
        /// Holds whatever int is passed, and nothing here rejects zero or negative values.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int PageNumber;
        
        /// <summary>
        /// In this request OrderBy comes last at Order 5, after the paging pair.
        /// FindWithExtraRestrictionsRequest places OrderBy before paging and FindWithColumnsRequest
        /// places it after, so each class keeps its own sequence.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public ArchiveOrderByInfo[] OrderBy;
        
        /// <summary>
        /// The string and array fields start null and both ints start at 0.
        /// </summary>
        public FindOrderByRequest()
        {}
        
        /// <summary>
        /// Sets the headers only, leaving six body fields for the caller.
        /// </summary>
        public FindOrderByRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Parameters follow Order. For example, (creds, tz, "s", "p", "k", 50, 2, sort) sets
        /// PageSize to 50, PageNumber to 2 and OrderBy to the sort array. Because pageSize and
        /// pageNumber are adjacent ints, exchanging them still compiles.
        /// </summary>
        public FindOrderByRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)         : base (soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
            // Keeps the caller's array reference.
            this.OrderBy = orderBy;
        }
    }
    
    [MessageContract(WrapperName = "FindWithExtraRestrictions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class FindWithExtraRestrictionsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// First of eight body elements, which makes this the largest body among these requests.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;
        
        /// <summary>
        /// ExtraRestrictions uses the ArchiveRestrictionInfo array type at Order 3, right after the
        /// storage trio.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ArchiveRestrictionInfo[] ExtraRestrictions;
        
        /// <summary>
        /// OrderBy is at Order 4, before DesiredColumns and the paging pair.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public ArchiveOrderByInfo[] OrderBy;
        
        /// <summary>
        /// A string array, as in FindWithColumnsRequest, and sent at Order 5.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public string[] DesiredColumns;
        
        /// <summary>
        /// The paging pair closes this body at Order 6 and 7, and both default to 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public int PageNumber;
        
        /// <summary>
        /// Every reference field starts null and both ints start at 0.
        /// </summary>
        public FindWithExtraRestrictionsRequest()
        {}
        
        /// <summary>
        /// Only the headers are set, so all eight body fields must be assigned before use.
        /// </summary>
        public FindWithExtraRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// The two headers are followed by eight values in Order sequence. Several strings and the
        /// adjacent ints share types, so misordered arguments are not caught at compile time.
        /// </summary>
        public FindWithExtraRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber)         : base (soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            // Together with OrderBy and DesiredColumns below, this stores a caller-owned array
            // reference without copying.
            this.ExtraRestrictions = extraRestrictions;
            this.OrderBy = orderBy;
            this.DesiredColumns = desiredColumns;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
    
    [MessageContract(WrapperName = "FindWithColumns", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class FindWithColumnsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Uses the same storage trio at Order 0 to 2 as the other storage-keyed requests.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;
        
        /// <summary>
        /// Here the sequence after the trio is DesiredColumns, PageSize, PageNumber, OrderBy, which
        /// matches neither FindOrderByRequest nor FindWithExtraRestrictionsRequest.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string[] DesiredColumns;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int PageSize;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int PageNumber;
        
        /// <summary>
        /// OrderBy is last at Order 6.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public ArchiveOrderByInfo[] OrderBy;
        
        /// <summary>
        /// Reference fields start null and the ints start at 0.
        /// </summary>
        public FindWithColumnsRequest()
        {}
        
        /// <summary>
        /// Sets the headers only.
        /// </summary>
        public FindWithColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Argument order mirrors Order 0 to 6, so orderBy is the final parameter even though it
        /// appears earlier in FindWithExtraRestrictionsRequest's constructor.
        /// </summary>
        public FindWithColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy)         : base (soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.DesiredColumns = desiredColumns;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
            this.OrderBy = orderBy;
        }
    }
    
    [MessageContract(WrapperName = "SaveRestrictions2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveRestrictions2Request : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Begins with the same storage trio used by the other storage-keyed requests.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;
        
        /// <summary>
        /// Restrictions is a single string here, not an ArchiveRestrictionInfo array, and the
        /// contract places no constraint on its content.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string Restrictions;
        
        /// <summary>
        /// All four strings start null.
        /// </summary>
        public SaveRestrictions2Request()
        {}
        
        /// <summary>
        /// Sets the headers only.
        /// </summary>
        public SaveRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// The four string parameters map to Order 0 to 3 in sequence. Since they share a type, the
        /// compiler cannot detect a swapped pair.
        /// </summary>
        public SaveRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string restrictions)         : base (soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Restrictions = restrictions;
        }
    }
    
    [MessageContract(WrapperName = "SaveRestrictionsWithContext2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveRestrictionsWithContext2Request : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Shares Order 0 to 3 with SaveRestrictions2Request.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string Restrictions;
        
        /// <summary>
        /// Context at Order 4 is the one field this body adds on top of SaveRestrictions2Request.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string Context;
        
        /// <summary>
        /// All five strings start null.
        /// </summary>
        public SaveRestrictionsWithContext2Request()
        {}
        
        /// <summary>
        /// Sets the headers only.
        /// </summary>
        public SaveRestrictionsWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Five consecutive string parameters follow Order 0 to 4, so keep the argument order in
        /// step with the field Order values.
        /// </summary>
        public SaveRestrictionsWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string restrictions, string context)         : base (soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Restrictions = restrictions;
            this.Context = context;
        }
    }
    
    [MessageContract(WrapperName = "SaveRestrictionsAndGetCriteriaInformation2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveRestrictionsAndGetCriteriaInformation2Request : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Same leading four fields as SaveRestrictions2Request.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string StorageType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string StorageKey;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string Restrictions;
        
        /// <summary>
        /// StaticColumns, a string at Order 4, sits where Context sits in
        /// SaveRestrictionsWithContext2Request. The two bodies have the same shape and differ in
        /// that element's name and in the wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string StaticColumns;
        
        /// <summary>
        /// All five strings start null.
        /// </summary>
        public SaveRestrictionsAndGetCriteriaInformation2Request()
        {}
        
        /// <summary>
        /// Sets the headers only.
        /// </summary>
        public SaveRestrictionsAndGetCriteriaInformation2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Parameters follow Order 0 to 4, ending with staticColumns.
        /// </summary>
        public SaveRestrictionsAndGetCriteriaInformation2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string restrictions, string staticColumns)         : base (soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Restrictions = restrictions;
            this.StaticColumns = staticColumns;
        }
    }
    
    [MessageContract(WrapperName = "FindFromRestrictions2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class FindFromRestrictions2Request : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Restrictions takes Order 0 here, ahead of ProviderName, which reverses the order used in
        /// PopulateRestrictionsRequest. This body has no storage fields.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Restrictions;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        /// <summary>
        /// The paging pair follows at Order 2 and 3, and both default to 0 when not assigned.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int PageSize;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int PageNumber;
        
        /// <summary>
        /// Both strings start null and both ints start at 0.
        /// </summary>
        public FindFromRestrictions2Request()
        {}
        
        /// <summary>
        /// Sets the headers only.
        /// </summary>
        public FindFromRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Note that restrictions precedes providerName. Both are strings, so passing them the
        /// other way round compiles and silently stores each value in the other field.
        /// </summary>
        public FindFromRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string restrictions, string providerName, int pageSize, int pageNumber)         : base (soCredentials, timeZone)
        {
            this.Restrictions = restrictions;
            this.ProviderName = providerName;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
    
    [MessageContract(WrapperName = "FindFromRestrictionsColumns2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class FindFromRestrictionsColumns2Request : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// As in FindFromRestrictions2Request, Restrictions leads at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Restrictions;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ProviderName;
        
        /// <summary>
        /// DesiredColumns is one string in this request, unlike the string array in
        /// FindWithColumnsRequest and FindWithExtraRestrictionsRequest.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DesiredColumns;
        
        /// <summary>
        /// The paging pair moves to Order 3 and 4 because DesiredColumns occupies Order 2.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int PageSize;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int PageNumber;
        
        /// <summary>
        /// String fields start null and the ints start at 0.
        /// </summary>
        public FindFromRestrictionsColumns2Request()
        {}
        
        /// <summary>
        /// Sets the headers only.
        /// </summary>
        public FindFromRestrictionsColumns2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base (soCredentials, timeZone)
        {}
        
        /// <summary>
        /// Three strings come before the two ints, in Order sequence. An argument list with (creds,
        /// tz, "r", "p", "c", 25, 1) sets Restrictions to "r", DesiredColumns to "c", PageSize to
        /// 25 and PageNumber to 1.
        /// </summary>
        public FindFromRestrictionsColumns2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber)         : base (soCredentials, timeZone)
        {
            this.Restrictions = restrictions;
            this.ProviderName = providerName;
            this.DesiredColumns = desiredColumns;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
}
