/*
 * Defines the WCF response message contracts for the find service. Each class derives from
 * SoWcfResponse, passes an SoTimeZoneHeader to the base constructor, and holds at most one body
 * member named Response. WCF wraps that member in an element named by WrapperName, in the shared
 * namespace. Paired types such as GetCriteriaInformationResponse and
 * GetCriteriaInformationWithContextResponse have the same shape and differ only in wrapper element
 * name, so each operation's reply can still be told apart on the wire.
 */
namespace ZenreTix.Services84.Wcf.WcfFindService
{
    using System.CodeDom.Compiler;
    using ZenreTix.Services84;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.ServiceModel;
    /// <summary>
    /// IsWrapped = true makes WCF put the body members inside a single
    /// GetCriteriaInformationResponse element in the given namespace. Renaming WrapperName or
    /// WrapperNamespace changes the XML that existing clients expect.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetCriteriaInformationResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCriteriaInformationResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 puts this member first inside the wrapper. With no Name set, the element takes
        /// the field name, so renaming the field changes the message element from Response to the
        /// new name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.CriteriaInformation Response;

        /// <summary>
        /// Sets nothing, so Response stays null and no time zone is passed to the base.
        /// </summary>
        public GetCriteriaInformationResponse()
        {
        }

        /// <summary>
        /// Hands the time zone to the SoWcfResponse constructor before the body field is set. The
        /// payload is stored as given, with no null check.
        /// </summary>
        public GetCriteriaInformationResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.CriteriaInformation response) : 
                base(timeZone)
        {
            // Storing a null here sends a reply whose Response element is empty or nil rather than
            // failing.
            this.Response = response;
        }
    }

    /// <summary>
    /// Same body shape as GetCriteriaInformationResponse. Only the wrapper element name differs,
    /// which keeps this operation's reply distinct on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetCriteriaInformationWithContextResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCriteriaInformationWithContextResponse : SoWcfResponse
    {
        /// <summary>
        /// Shares the namespace and Order = 0 of the other Response members, so the payload element
        /// sits first under this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.CriteriaInformation Response;

        public GetCriteriaInformationWithContextResponse()
        {
        }

        public GetCriteriaInformationWithContextResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.CriteriaInformation response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no MessageBodyMember, so the wrapper element carries no body children. Anything
    /// else in the reply comes only from SoWcfResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveRestrictionsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveRestrictionsResponse : SoWcfResponse
    {
        /// <summary>
        /// Builds an empty reply without a time zone. There is no body field to fill.
        /// </summary>
        public SaveRestrictionsResponse()
        {
        }

        /// <summary>
        /// Takes only the time zone, because this reply has no payload beyond what the base class
        /// holds.
        /// </summary>
        public SaveRestrictionsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Body-less like SaveRestrictionsResponse, but under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveRestrictionsWithContextResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveRestrictionsWithContextResponse : SoWcfResponse
    {
        public SaveRestrictionsWithContextResponse()
        {
        }

        public SaveRestrictionsWithContextResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Pairs a save with a criteria result. Unlike the plain save replies, it returns a
    /// CriteriaInformation body.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveRestrictionsAndGetCriteriaInformationResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveRestrictionsAndGetCriteriaInformationResponse : SoWcfResponse
    {
        /// <summary>
        /// Uses the same CriteriaInformation payload type as the GetCriteriaInformation replies, so
        /// clients can read it the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.CriteriaInformation Response;

        public SaveRestrictionsAndGetCriteriaInformationResponse()
        {
        }

        public SaveRestrictionsAndGetCriteriaInformationResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.CriteriaInformation response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The first of the replies whose body is a FindResults. FindFromRestrictions,
    /// FindFromRestrictionsColumns and FindFromRestrictionsColumnsOrderBy use the same shape under
    /// different wrappers.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "FindResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries the FindResults payload at position 0 under the FindResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.FindResults Response;

        public FindResponse()
        {
        }

        public FindResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.FindResults response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same FindResults body as FindResponse. Only WrapperName tells the two replies apart.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "FindFromRestrictionsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindFromRestrictionsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.FindResults Response;

        public FindFromRestrictionsResponse()
        {
        }

        public FindFromRestrictionsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.FindResults response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Again a single FindResults member, wrapped as FindFromRestrictionsColumnsResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "FindFromRestrictionsColumnsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindFromRestrictionsColumnsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.FindResults Response;

        public FindFromRestrictionsColumnsResponse()
        {
        }

        public FindFromRestrictionsColumnsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.FindResults response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The only contract here whose payload is a plain string array rather than a Services84 type.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAvailableRestrictionColumnsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAvailableRestrictionColumnsResponse : SoWcfResponse
    {
        /// <summary>
        /// A null array and an empty array are both possible values, and WCF serializes them
        /// differently, so clients may see either form.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Response;

        public GetAvailableRestrictionColumnsResponse()
        {
        }

        public GetAvailableRestrictionColumnsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns CriteriaInformation, as GetCriteriaInformationResponse does, under a different
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetSpecifiedCriteriaInformationWithDefaultsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.CriteriaInformation Response;

        public GetSpecifiedCriteriaInformationWithDefaultsResponse()
        {
        }

        public GetSpecifiedCriteriaInformationWithDefaultsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.CriteriaInformation response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Counterpart of GetSpecifiedCriteriaInformationWithDefaultsResponse with an identical body
    /// and a longer wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.CriteriaInformation Response;

        public GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse()
        {
        }

        public GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.CriteriaInformation response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// FindResults body like the other find replies, wrapped as
    /// FindFromRestrictionsColumnsOrderByResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "FindFromRestrictionsColumnsOrderByResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindFromRestrictionsColumnsOrderByResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.FindResults Response;

        public FindFromRestrictionsColumnsOrderByResponse()
        {
        }

        public FindFromRestrictionsColumnsOrderByResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.FindResults response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Returns an array of ArchiveColumnInfo instead of a single object. The reply follows the same
    /// constructor pattern as the others.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDefaultDesiredColumnsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDefaultDesiredColumnsResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is stored by reference in the constructor, so later changes to the caller's
        /// array before serialization show up in the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ArchiveColumnInfo[] Response;

        public GetDefaultDesiredColumnsResponse()
        {
        }

        public GetDefaultDesiredColumnsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ArchiveColumnInfo[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Returns an array of ArchiveOrderByInfo and follows the same wrapped, single-member layout as
    /// every payload-carrying contract here.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDefaultOrderByResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDefaultOrderByResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 with the shared namespace, like every other Response member in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ArchiveOrderByInfo[] Response;

        public GetDefaultOrderByResponse()
        {
        }

        public GetDefaultOrderByResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ArchiveOrderByInfo[] response) : 
                base(timeZone)
        {
            // As in the other constructors, the array is assigned without a copy or null check
            // after the base has taken the time zone.
            this.Response = response;
        }
    }
}
