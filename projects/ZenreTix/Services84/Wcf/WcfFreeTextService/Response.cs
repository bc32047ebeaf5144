/*
 * Defines the wrapped WCF reply messages for the operations in WcfFreeTextService, one class per
 * operation, each deriving from SoWcfResponse. Every class names its wrapper element after itself
 * and places it in the shared Services84 namespace. Replies that return data declare one body
 * member, Response, at Order 0. Each class has a parameterless constructor and one that passes an
 * SoTimeZoneHeader to the base constructor and stores any payload; the replies with no payload
 * have no body member of their own.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfFreeTextService
{
	/// <summary>
	/// IsWrapped = true puts all body members inside a single element named GetStatusResponse in
	/// the namespace given here, so clients must expect that exact wrapper name and namespace.
	/// </summary>
	[MessageContract(WrapperName = "GetStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// No Name is set, so the element is named after the field, Response; Order 0 puts it
		/// first, and it is the only body member here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public FreeText Response;

		/// <summary>
		/// Leaves Response null; the second constructor passes timeZone to the base constructor and
		/// stores the FreeText reference exactly as given, null included.
		/// </summary>
		public GetStatusResponse() : base() { }
		public GetStatusResponse(SoTimeZoneHeader timeZone, FreeText response) : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// No body member is declared, so this wrapper carries nothing beyond what SoWcfResponse
	/// contributes; the same holds for every reply class in this namespace without a Response
	/// field.
	/// </summary>
	[MessageContract(WrapperName = "SetEnabledResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetEnabledResponse : SoWcfResponse
	{

		public SetEnabledResponse() : base() { }
		public SetEnabledResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
	}

	[MessageContract(WrapperName = "SetAutoEnableTravelAreasResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetAutoEnableTravelAreasResponse : SoWcfResponse
	{

		public SetAutoEnableTravelAreasResponse() : base() { }
		public SetAutoEnableTravelAreasResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
	}

	[MessageContract(WrapperName = "SetSingleWordOperatorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetSingleWordOperatorResponse : SoWcfResponse
	{

		public SetSingleWordOperatorResponse() : base() { }
		public SetSingleWordOperatorResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
	}

	[MessageContract(WrapperName = "SetMultiWordOperatorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetMultiWordOperatorResponse : SoWcfResponse
	{

		public SetMultiWordOperatorResponse() : base() { }
		public SetMultiWordOperatorResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
	}

	[MessageContract(WrapperName = "GetStopWordListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetStopWordListResponse : SoWcfResponse
	{
		/// <summary>
		/// The whole stop word list travels as one string array element named Response rather than
		/// as separate body members.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string[] Response;

		public GetStopWordListResponse() : base() { }
		/// <summary>
		/// The array reference is stored, not copied, so later changes to the caller's array show
		/// up in this reply until it is serialized.
		/// </summary>
		public GetStopWordListResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "AddWordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class AddWordsResponse : SoWcfResponse
	{

		public AddWordsResponse() : base() { }
		public AddWordsResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
	}

	[MessageContract(WrapperName = "DeleteStopWordsByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteStopWordsByIdResponse : SoWcfResponse
	{

		public DeleteStopWordsByIdResponse() : base() { }
		public DeleteStopWordsByIdResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
	}

	[MessageContract(WrapperName = "GetSuggestedStopWordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetSuggestedStopWordsResponse : SoWcfResponse
	{
		/// <summary>
		/// Suggested stop words come back as MDOListItem entries, not plain strings as in
		/// GetStopWordListResponse, so the two replies are not interchangeable.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public MDOListItem[] Response;

		public GetSuggestedStopWordsResponse() : base() { }
		public GetSuggestedStopWordsResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
