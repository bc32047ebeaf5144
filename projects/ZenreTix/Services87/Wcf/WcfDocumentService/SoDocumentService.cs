/*
 * Defines WCF message contracts that carry the results of document lookup calls back to the
 * caller. Each class wraps one result as the only body member of a wrapped SOAP message, and its
 * constructor passes a time zone header to the SoWcfResponse base. The result is an array of
 * Document objects in every class except the last, which holds a single SuggestedDocumentEntity. A
 * service method builds a contract with the two-argument constructor, and WCF serializes it into
 * the reply.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDocumentService
{
#region Contracts
	/// <summary>
	/// IsWrapped is true, so the body is enclosed in one element named by WrapperName, in the given
	/// namespace. That name, not the C# class name, appears on the wire. Renaming the class leaves
	/// the XML unchanged, but editing WrapperName or the namespace changes what clients must parse.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectMemberDocumentsByTemplateTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectMemberDocumentsByTemplateTypeResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 places this as the first body member inside the wrapper. It is also the only
		/// one, and it uses the wrapper's namespace, so its element is qualified the same way.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		/// <summary>
		/// The parameterless constructor leaves Response null and implicitly calls the base class's
		/// parameterless constructor, so no time zone is passed on.
		/// </summary>
		public GetProjectMemberDocumentsByTemplateTypeResponse() { }
		/// <summary>
		/// The time zone goes to the base class, and the array is stored by reference, not copied.
		/// Changes made to that array before the reply is serialized are therefore sent as well.
		/// </summary>
		public GetProjectMemberDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// This class has the same shape as the previous one. Only the wrapper element name differs, so
	/// each response maps to its own element.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectMemberDocumentsByTemplateHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectMemberDocumentsByTemplateHeadingResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetProjectMemberDocumentsByTemplateHeadingResponse() { }
		public GetProjectMemberDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// This wrapper name has no TemplateType or TemplateHeading suffix, so it is a separate element
	/// from the two contracts above, even though the body is identical.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectMemberDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectMemberDocumentsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetProjectMemberDocumentsResponse() { }
		public GetProjectMemberDocumentsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// The plural TemplateTypes wrapper and the singular TemplateType wrapper below are different
	/// element names. Building the wrong class would send an element the client does not expect.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectDocumentsByTemplateTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectDocumentsByTemplateTypesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetProjectDocumentsByTemplateTypesResponse() { }
		public GetProjectDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "GetProjectDocumentsByTemplateTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectDocumentsByTemplateTypeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetProjectDocumentsByTemplateTypeResponse() { }
		public GetProjectDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// This class repeats the project pattern: the field, the constructors and the namespace match
	/// the other project and member contracts.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectDocumentsByTemplateHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectDocumentsByTemplateHeadingResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetProjectDocumentsByTemplateHeadingResponse() { }
		public GetProjectDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "GetProjectDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectDocumentsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetProjectDocumentsResponse() { }
		public GetProjectDocumentsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// The person contracts keep the same layout, so the same constructor rules apply. The
	/// parameterless form leaves Response null, and the two-argument form stores the caller's array
	/// directly.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonDocumentsByTemplateTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDocumentsByTemplateTypesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetPersonDocumentsByTemplateTypesResponse() { }
		public GetPersonDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "GetPersonDocumentsByTemplateTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDocumentsByTemplateTypeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetPersonDocumentsByTemplateTypeResponse() { }
		public GetPersonDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "GetPersonDocumentsByTemplateHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDocumentsByTemplateHeadingResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetPersonDocumentsByTemplateHeadingResponse() { }
		public GetPersonDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// This class follows the same pattern: only WrapperName distinguishes it from the other
	/// Document array responses.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonDocumentsByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDocumentsByDateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetPersonDocumentsByDateResponse() { }
		public GetPersonDocumentsByDateResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// This class has the same body member and namespace as the others. Only its wrapper name sets
	/// it apart.
	/// </summary>
	[MessageContract(WrapperName = "GetDocumentsByTemplateHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetDocumentsByTemplateHeadingResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Document[] Response;
		public GetDocumentsByTemplateHeadingResponse() { }
		public GetDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.Document[] response) : base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// This is the one contract whose body is not an array. It carries a single
	/// SuggestedDocumentEntity under its own wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetSuggestedDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSuggestedDocumentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// This member holds one object rather than an array, so callers read a single value.
		/// Because it is Order 0, it is still the first and only body member.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.SuggestedDocumentEntity Response;
		public GetSuggestedDocumentEntityResponse() { }
		/// <summary>
		/// As in the other contracts, the time zone header goes to the base class and the entity
		/// reference is stored directly.
		/// </summary>
		public GetSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.SuggestedDocumentEntity response) : base(timeZone) {
			this.Response = response;
		}
	}
#endregion

}
