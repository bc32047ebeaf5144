/*
 * Declares the wrapped WCF response messages for a find service, one class per operation result.
 * Each class derives from SoWcfResponse and passes the caller's SoTimeZoneHeader to that base
 * through its second constructor. Most classes carry one body member named Response, which holds
 * the operation's result. The two SaveRestrictions responses carry no body member, so their
 * wrapper element is empty. Every wrapper and body member uses the same namespace, so the element
 * names and this namespace form the wire format that clients match against.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFindService
{
    /// <summary>
    /// IsWrapped=true puts the body members inside one element named by WrapperName, in
    /// WrapperNamespace. Renaming WrapperName or changing the namespace changes the XML that
    /// existing clients expect, even if the class name stays the same.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse : SoWcfResponse
    {
        /// <summary>
        /// Order=0 makes this the first body element. It is the only body member in this class.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CriteriaInformation Response;
        /// <summary>
        /// The parameterless constructor leaves Response null and calls the base parameterless
        /// constructor, so the time zone header is not set here. This gives the message machinery
        /// an empty instance to create.
        /// </summary>
        public GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse()
        {
        }
        
        /// <summary>
        /// The server-side constructor hands timeZone to SoWcfResponse and stores the result in the
        /// body field.
        /// </summary>
        public GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) : base(timeZone)
        {
            // Response is assigned as given, with no null check. A null response therefore reaches
            // the serializer as a null body member.
            this.Response = response;
        }
    }

	/// <summary>
	/// Same shape as the criteria response above, but the body is a FindResults. The search
	/// responses further down reuse that body type under different wrapper names.
	/// </summary>
	[MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsOrderByResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindFromRestrictionsColumnsOrderByResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FindResults Response;
        public FindFromRestrictionsColumnsOrderByResponse()
        {
        }
        
        public FindFromRestrictionsColumnsOrderByResponse(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// The body is an array of ArchiveColumnInfo. A null array and an empty array are separate
	/// values that pass through the constructor unchanged.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDefaultDesiredColumnsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveColumnInfo[] Response;
        public GetDefaultDesiredColumnsResponse()
        {
        }
        
        public GetDefaultDesiredColumnsResponse(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// The body carries ArchiveOrderByInfo items, in the array order the caller passes in.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetDefaultOrderByResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDefaultOrderByResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveOrderByInfo[] Response;
        public GetDefaultOrderByResponse()
        {
        }
        
        public GetDefaultOrderByResponse(SoTimeZoneHeader timeZone, ArchiveOrderByInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// The body is the array of ArchiveRestrictionInfo passed to the second constructor.
	/// </summary>
	[MessageContractAttribute(WrapperName="PopulateRestrictionsResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class PopulateRestrictionsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        public PopulateRestrictionsResponse()
        {
        }
        
        public PopulateRestrictionsResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// This class has the same body type as GetDefaultDesiredColumnsResponse. The two differ only
	/// in their wrapper element name, and that name decides which operation the message belongs to.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetDefaultDesiredColumnsFromRestrictionsResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDefaultDesiredColumnsFromRestrictionsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveColumnInfo[] Response;
        public GetDefaultDesiredColumnsFromRestrictionsResponse()
        {
        }
        
        public GetDefaultDesiredColumnsFromRestrictionsResponse(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// This class shares the ArchiveOrderByInfo[] body with GetDefaultOrderByResponse and differs
	/// only in WrapperName.
	/// </summary>
	[MessageContractAttribute(WrapperName="GetDefaultOrderByFromDesiredColumnsResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDefaultOrderByFromDesiredColumnsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveOrderByInfo[] Response;
        public GetDefaultOrderByFromDesiredColumnsResponse()
        {
        }
        
        public GetDefaultOrderByFromDesiredColumnsResponse(SoTimeZoneHeader timeZone, ArchiveOrderByInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// This is one of four wrappers around a FindResults body. They differ only in WrapperName.
	/// </summary>
	[MessageContractAttribute(WrapperName="FindOrderByResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindOrderByResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FindResults Response;
        public FindOrderByResponse()
        {
        }
        
        public FindOrderByResponse(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// The body layout is the same as FindOrderByResponse. Only the wrapper element name is
	/// different.
	/// </summary>
	[MessageContractAttribute(WrapperName="FindWithExtraRestrictionsResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindWithExtraRestrictionsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FindResults Response;
        public FindWithExtraRestrictionsResponse()
        {
        }
        
        public FindWithExtraRestrictionsResponse(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// The body layout is the same as the other FindResults responses, so only the wrapper name
	/// tells them apart.
	/// </summary>
	[MessageContractAttribute(WrapperName="FindWithColumnsResponse", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindWithColumnsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FindResults Response;
        public FindWithColumnsResponse()
        {
        }
        
        public FindWithColumnsResponse(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// There is no MessageBodyMember, so the wrapper element has no children. Only what
	/// SoWcfResponse contributes travels with it.
	/// </summary>
	[MessageContractAttribute(WrapperName="SaveRestrictions2Response", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictions2Response : SoWcfResponse
    {
        public SaveRestrictions2Response()
        {
        }

        /// <summary>
        /// This constructor only forwards timeZone to the base, because there is no result to
        /// store.
        /// </summary>
        public SaveRestrictions2Response(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

	/// <summary>
	/// This is an empty-bodied response like SaveRestrictions2Response, under a different wrapper
	/// name.
	/// </summary>
	[MessageContractAttribute(WrapperName="SaveRestrictionsWithContext2Response", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionsWithContext2Response : SoWcfResponse
    {
        public SaveRestrictionsWithContext2Response()
        {
        }

        public SaveRestrictionsWithContext2Response(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

	/// <summary>
	/// This response returns a CriteriaInformation body, like the first class in the file, under
	/// its own wrapper name.
	/// </summary>
	[MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformation2Response", WrapperNamespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionsAndGetCriteriaInformation2Response : SoWcfResponse
    {
        /// <summary>
        /// Order=0 makes the criteria information the single body element inside the wrapper.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CriteriaInformation Response;
        public SaveRestrictionsAndGetCriteriaInformation2Response()
        {
        }
        
        /// <summary>
        /// timeZone goes to the base class and response to the body field. Neither is checked
        /// before it is stored.
        /// </summary>
        public SaveRestrictionsAndGetCriteriaInformation2Response(SoTimeZoneHeader timeZone, CriteriaInformation response) : base(timeZone)
        {
            this.Response = response;
        }
    }

}
