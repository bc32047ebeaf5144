/*
 * Defines the WCF message contracts that carry replies from the find service's operations. Each
 * class wraps its body in an element named by its WrapperName, in the service namespace. All but
 * two classes carry exactly one body member, Response, which holds find results, a column or
 * order-by array, or criteria information. A caller builds a reply with the argument constructor,
 * which hands the time zone header to SoWcfResponse and stores the payload. The two save replies
 * declare no body member, so their wrapper element is sent empty.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfFindService
{
	/// <summary>
	/// IsWrapped = true means the single body member is serialized inside a
	/// GetDefaultOrderByFromDesiredColumnsResponse element rather than directly in the SOAP body,
	/// so clients must expect that wrapper name and namespace.
	/// </summary>
	[MessageContract(WrapperName = "GetDefaultOrderByFromDesiredColumnsResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDefaultOrderByFromDesiredColumnsResponse : SoWcfResponse
	{
		/// <summary>
		/// Order = 0 puts this member first in the wrapper; since it is the only body member, the
		/// order matters only if another member is added later.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public ArchiveOrderByInfo[] Response;

		/// <summary>
		/// Leaves Response null and sets no time zone header here; a reply built this way has an
		/// empty payload unless Response is assigned afterwards.
		/// </summary>
		public GetDefaultOrderByFromDesiredColumnsResponse() { }
		/// <summary>
		/// The time zone header goes to the base class while the order-by array is kept as the
		/// payload; a null array is stored as given.
		/// </summary>
		public GetDefaultOrderByFromDesiredColumnsResponse(SoTimeZoneHeader timeZone, ArchiveOrderByInfo[] response) : base(timeZone)
        {
            Response = response;
		}
	}

	/// <summary>
	/// Same shape as the other find replies, with a FindResults payload under its own wrapper name;
	/// changing WrapperName or its namespace changes the wire format seen by clients.
	/// </summary>
	[MessageContract(WrapperName = "FindOrderByResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class FindOrderByResponse : SoWcfResponse
	{
		/// <summary>
		/// The member namespace matches the wrapper namespace, so the Response element and its
		/// wrapper sit in the same XML namespace.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public FindResults Response;

		public FindOrderByResponse() { }
		/// <summary>
		/// Stores the results exactly as passed, without copying or checking them.
		/// </summary>
		public FindOrderByResponse(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone) { 
            Response = response;
		}
	}

	/// <summary>
	/// Reply for the find call that takes extra restrictions; its payload type is the same
	/// FindResults as the other find replies.
	/// </summary>
	[MessageContract(WrapperName = "FindWithExtraRestrictionsResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class FindWithExtraRestrictionsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public FindResults Response;

		public FindWithExtraRestrictionsResponse() { }
		public FindWithExtraRestrictionsResponse(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone) { 
            Response = response;
		}
	}

	/// <summary>
	/// Reply for the find call with chosen columns, carrying a FindResults payload.
	/// </summary>
	[MessageContract(WrapperName = "FindWithColumnsResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class FindWithColumnsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public FindResults Response;

		public FindWithColumnsResponse() { }
		public FindWithColumnsResponse(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone) { 
            Response = response;
		}
	}

	/// <summary>
	/// Has no MessageBodyMember, so the reply body holds only an empty SaveRestrictions2Response
	/// wrapper; anything the caller needs must come from the base response.
	/// </summary>
	[MessageContract(WrapperName = "SaveRestrictions2Response", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveRestrictions2Response : SoWcfResponse
	{
		public SaveRestrictions2Response() { }
		public SaveRestrictions2Response(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	/// <summary>
	/// Like the previous save reply, this one carries only the wrapper and whatever SoWcfResponse
	/// contributes.
	/// </summary>
	[MessageContract(WrapperName = "SaveRestrictionsWithContext2Response", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveRestrictionsWithContext2Response : SoWcfResponse
	{
		public SaveRestrictionsWithContext2Response() { }
		public SaveRestrictionsWithContext2Response(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	/// <summary>
	/// This save variant differs from the two above by returning a CriteriaInformation payload.
	/// </summary>
	[MessageContract(WrapperName = "SaveRestrictionsAndGetCriteriaInformation2Response", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveRestrictionsAndGetCriteriaInformation2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public CriteriaInformation Response;

		public SaveRestrictionsAndGetCriteriaInformation2Response() { }
		public SaveRestrictionsAndGetCriteriaInformation2Response(SoTimeZoneHeader timeZone, CriteriaInformation response) : base(timeZone)
        {
            Response = response;
		}
	}

	/// <summary>
	/// Find-from-restrictions reply, shaped like the other FindResults replies under its own
	/// wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "FindFromRestrictions2Response", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class FindFromRestrictions2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public FindResults Response;

		public FindFromRestrictions2Response() { }
		public FindFromRestrictions2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            Response = response;
		}
	}

	/// <summary>
	/// Reply for the restrictions-plus-columns find, carrying a FindResults payload.
	/// </summary>
	[MessageContract(WrapperName = "FindFromRestrictionsColumns2Response", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class FindFromRestrictionsColumns2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public FindResults Response;

		public FindFromRestrictionsColumns2Response() { }
		public FindFromRestrictionsColumns2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone) {
            Response = response;
		}
	}

	/// <summary>
	/// Reply for the restrictions, columns and order-by find, carrying a FindResults payload.
	/// </summary>
	[MessageContract(WrapperName = "FindFromRestrictionsColumnsOrderBy2Response", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class FindFromRestrictionsColumnsOrderBy2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public FindResults Response;

		public FindFromRestrictionsColumnsOrderBy2Response() { }
		public FindFromRestrictionsColumnsOrderBy2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone) { 
            Response = response;
		}
	}

	/// <summary>
	/// Returns an array of column descriptions rather than find results; an empty or null array is
	/// passed through unchanged.
	/// </summary>
	[MessageContract(WrapperName = "GetDefaultDesiredColumnsFromRestrictions2Response", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDefaultDesiredColumnsFromRestrictions2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public ArchiveColumnInfo[] Response;

		public GetDefaultDesiredColumnsFromRestrictions2Response() { }
		public GetDefaultDesiredColumnsFromRestrictions2Response(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response) : base(timeZone)
        {
            Response = response;
		}
	}

	/// <summary>
	/// Last of the FindResults replies; only its WrapperName distinguishes it on the wire from the
	/// other find replies.
	/// </summary>
	[MessageContract(WrapperName = "FindOrderBy2Response", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class FindOrderBy2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
		public FindResults Response;

		public FindOrderBy2Response() { }
		/// <summary>
		/// As in the other constructors, the base call runs before Response is assigned.
		/// </summary>
		public FindOrderBy2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone) {
            Response = response;
		}
	}
}
