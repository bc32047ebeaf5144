/*
 * Defines wrapped WCF request message contracts for criteria, restriction and restriction-group
 * operations. Each class names a wrapper element and lists body members whose Order values set
 * their sequence on the wire. Every class derives from SoWcfAuthenticatedRequest and offers three
 * constructors: a parameterless one, one that passes only the credentials and time zone headers to
 * the base, and one that also fills every body field. The classes hold no logic and share no
 * state. Callers fill the public fields, and the WCF runtime serializes them in Order sequence
 * inside the named wrapper.
 */
using System.ServiceModel;
using ZenreTix.Runtime;
using ZenreTix.Services88;
namespace ZenreTix.Services88.Wcf.WcfFindService {
    /// <summary>
    /// IsWrapped places all body members inside one element named GetCriteriaInformation in the
    /// shared namespace, so the wrapper name and namespace must stay as the other side of the
    /// contract expects them.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCriteriaInformationRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The Order values fix the element sequence: StorageType, then ProviderName, StorageKey
        /// and StaticColumns. Renumbering or reordering them changes the serialized body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        /// <summary>
        /// The field holds the caller's array reference, not a copy, so changes to that array
        /// before the message is sent show up in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string[] StaticColumns;

        /// <summary>
        /// No headers are passed here; the base class's parameterless constructor runs implicitly
        /// and all four body fields stay null until assigned.
        /// </summary>
        public GetCriteriaInformationRequest() {
        }

        /// <summary>
        /// Only forwards the two headers to the base; the body fields stay null, so the caller must
        /// set them directly before sending.
        /// </summary>
        public GetCriteriaInformationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The base constructor takes the headers first, then each argument goes into the field of
        /// the same name. No argument is checked, so nulls are stored as given.
        /// </summary>
        public GetCriteriaInformationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string[] staticColumns) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.StaticColumns = staticColumns;
        }
    }

    /// <summary>
    /// Same first four members as GetCriteriaInformationRequest, with Context appended at Order 4.
    /// This keeps the leading elements in the plain variant's sequence.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCriteriaInformationWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCriteriaInformationWithContextRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string[] StaticColumns;
        /// <summary>
        /// Context is the only member that separates this body from the plain variant; left null,
        /// it is still a declared member of the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string Context;

        /// <summary>
        /// Leaves all five body fields null and relies on the base's parameterless constructor for
        /// the header side.
        /// </summary>
        public GetCriteriaInformationWithContextRequest() {
        }

        public GetCriteriaInformationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Sets all five body fields after the base has taken the headers; context is stored as is,
        /// including null.
        /// </summary>
        public GetCriteriaInformationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string[] staticColumns, string context) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.StaticColumns = staticColumns;
            this.Context = context;
        }
    }

    /// <summary>
    /// Wrapper SaveRestrictions. The member at Order 3 is an array of ArchiveRestrictionInfo rather
    /// than a column list; the three storage fields keep Orders 0 to 2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveRestrictionsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        /// <summary>
        /// Holds the caller's array reference; a null or empty array is passed through unchanged,
        /// since the constructor does no checks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public ZenreTix.Services88.ArchiveRestrictionInfo[] Restrictions;

        public SaveRestrictionsRequest() {
        }

        public SaveRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Headers go to the base, then the three storage strings and the restrictions array are
        /// assigned in declaration order.
        /// </summary>
        public SaveRestrictionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, ZenreTix.Services88.ArchiveRestrictionInfo[] restrictions) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Restrictions = restrictions;
        }
    }

    /// <summary>
    /// Extends SaveRestrictionsRequest's body with Context at Order 4, in the same way the criteria
    /// WithContext variant extends its plain form.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveRestrictionsWithContextRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public ZenreTix.Services88.ArchiveRestrictionInfo[] Restrictions;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string Context;

        public SaveRestrictionsWithContextRequest() {
        }

        public SaveRestrictionsWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Fills all five fields; the restrictions array is shared with the caller, not copied.
        /// </summary>
        public SaveRestrictionsWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, ZenreTix.Services88.ArchiveRestrictionInfo[] restrictions, string context) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Restrictions = restrictions;
            this.Context = context;
        }
    }

    /// <summary>
    /// Carries a single ArchiveRestrictionGroup at Order 3 instead of an array. Unlike
    /// SaveRestrictions, no variant of this contract lacks Context.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveRestrictionGroupRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        /// <summary>
        /// Holds one group object as passed in; if it is left null, the request carries no group.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public ZenreTix.Services88.ArchiveRestrictionGroup RestrictionGroup;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string Context;

        public SaveRestrictionGroupRequest() {
        }

        public SaveRestrictionGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public SaveRestrictionGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, ZenreTix.Services88.ArchiveRestrictionGroup restrictionGroup, string context) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.RestrictionGroup = restrictionGroup;
            this.Context = context;
        }
    }

    /// <summary>
    /// Plural form of SaveRestrictionGroupRequest: the same five ordered members, with an array of
    /// groups at Order 3 and Context at Order 4.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveRestrictionGroupsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        /// <summary>
        /// The array reference is stored directly, so the caller and the request share one array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public ZenreTix.Services88.ArchiveRestrictionGroup[] RestrictionGroups;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string Context;

        public SaveRestrictionGroupsRequest() {
        }

        public SaveRestrictionGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public SaveRestrictionGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, ZenreTix.Services88.ArchiveRestrictionGroup[] restrictionGroups, string context) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.RestrictionGroups = restrictionGroups;
            this.Context = context;
        }
    }

    /// <summary>
    /// Carries only the storage identifiers and Context. Because there is no payload member,
    /// Context sits at Order 3 here instead of Order 4.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestrictionGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetRestrictionGroupsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string Context;

        public GetRestrictionGroupsRequest() {
        }

        public GetRestrictionGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Sets the three storage strings and Context; nothing else is carried in the body.
        /// </summary>
        public GetRestrictionGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string context) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Context = context;
        }
    }

    /// <summary>
    /// Selects one group by Rank, which is placed at Order 3 between the storage identifiers and
    /// Context at Order 4.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetRestrictionGroupRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        /// <summary>
        /// Rank is an int, so a request built with the parameterless or header-only constructor
        /// holds 0, not null, and cannot mark a rank as absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Rank;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string Context;

        public GetRestrictionGroupRequest() {
        }

        public GetRestrictionGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Headers go to the base, then the strings, the rank and the context are assigned as
        /// given, without range checks on rank.
        /// </summary>
        public GetRestrictionGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, int rank, string context) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Rank = rank;
            this.Context = context;
        }
    }

    /// <summary>
    /// Same four members and Orders as GetRestrictionGroupsRequest; in the body, the wrapper name
    /// is what tells the two requests apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateRestrictionGroupRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string StorageType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string StorageKey;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string Context;

        public CreateRestrictionGroupRequest() {
        }

        public CreateRestrictionGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Only stores the identifiers and context for the request; the constructor itself creates
        /// nothing.
        /// </summary>
        public CreateRestrictionGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string context) : 
                base(soCredentials, timeZone) {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Context = context;
        }
    }
}
