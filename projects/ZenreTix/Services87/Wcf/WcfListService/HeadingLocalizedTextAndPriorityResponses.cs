/*
 * Defines the WCF message contracts that return the results of the heading, localized text, MrMrs,
 * position and priority operations to clients. Each class derives from SoWcfResponse and passes
 * the time zone header to the base constructor. Every class except the two delete responses also
 * exposes one public Response field, serialized as the only element inside a wrapper named after
 * the class. All wrappers and body members use one XML namespace, so a client contract must match
 * these names and that namespace exactly or the field will not bind. The constructors neither
 * validate nor copy their arguments.
 */
namespace ZenreTix.Services87.Wcf.WcfListService
{
	using System.Dynamic;
	using System.Xml.Serialization;
	using System.ServiceModel;



	/// <summary>
	/// Response to the SaveHeadingsFromName() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveHeadingsFromNameResponse : SoWcfResponse
	{

		/// <summary>
		/// Order = 0 puts this member first in the wrapper, and as the only body member it is the
		/// whole payload. Its namespace matches WrapperNamespace, so the element is qualified like
		/// its wrapper. Changing either string breaks clients built against the current names.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public HeadingEntity[] Response;

		/// <summary>
		/// Leaves Response null and chains to SoWcfResponse's parameterless constructor, so an
		/// instance can be created empty and filled later through the public field.
		/// </summary>
		public SaveHeadingsFromNameResponse()
		{
		}

		/// <summary>
		/// C# runs the base constructor with timeZone before this body, so SoWcfResponse's setup is
		/// already finished when Response is assigned.
		/// </summary>
		public SaveHeadingsFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) :
				base(timeZone)
		{
			// Stores the caller's array reference, not a copy. Element changes the caller makes
			// after construction show up in this response. A null argument stays null, which is a
			// different value from an empty array.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the SaveHeadingsFromListDefinition() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingsFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveHeadingsFromListDefinitionResponse : SoWcfResponse
	{

		/// <summary>
		/// Same shape as SaveHeadingsFromNameResponse. The wrapper name is the only thing that
		/// tells the two operations' replies apart on the wire.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public HeadingEntity[] Response;

		public SaveHeadingsFromListDefinitionResponse()
		{
		}

		/// <summary>
		/// Neither timeZone nor response is checked here. Both go through as given, nulls included.
		/// </summary>
		public SaveHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity[] response) :
				base(timeZone)
		{
			// Holds the same reference the caller passed. Replacing the field later swaps the
			// whole payload without touching the time zone set in the base.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the SaveHeadingFromName() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveHeadingFromNameResponse : SoWcfResponse
	{

		/// <summary>
		/// Unlike the plural save responses, this member is a single HeadingEntity rather than an
		/// array, so the reply carries at most one heading.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public HeadingEntity Response;

		public SaveHeadingFromNameResponse()
		{
		}

		/// <summary>
		/// Mirrors the array constructor above, except that it takes one entity.
		/// </summary>
		public SaveHeadingFromNameResponse(SoTimeZoneHeader timeZone, HeadingEntity response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the SaveHeadingFromListDefinition() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveHeadingFromListDefinitionResponse : SoWcfResponse
	{

		/// <summary>
		/// Same single-entity shape as SaveHeadingFromNameResponse. Only the wrapper name differs.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public HeadingEntity Response;

		public SaveHeadingFromListDefinitionResponse()
		{
		}

		public SaveHeadingFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity response) :
				base(timeZone)
		{
			// A null entity is stored as is, and nothing here rejects it.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the DeleteAllHeadingsFromName() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteAllHeadingsFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteAllHeadingsFromNameResponse : SoWcfResponse
	{

		/// <summary>
		/// There is no MessageBodyMember, so all the class adds beyond SoWcfResponse is its own
		/// wrapper element. The reply reports no result data.
		/// </summary>
		public DeleteAllHeadingsFromNameResponse()
		{
		}

		/// <summary>
		/// Only the time zone goes to the base, because there is no result to store.
		/// </summary>
		public DeleteAllHeadingsFromNameResponse(SoTimeZoneHeader timeZone) :
				base(timeZone)
		{
		}
	}

	/// <summary>
	/// Response to the DeleteAllHeadingsFromListDefinition() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteAllHeadingsFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteAllHeadingsFromListDefinitionResponse : SoWcfResponse
	{

		/// <summary>
		/// Like DeleteAllHeadingsFromNameResponse, the body is an empty wrapper. The two differ
		/// only in WrapperName.
		/// </summary>
		public DeleteAllHeadingsFromListDefinitionResponse()
		{
		}

		public DeleteAllHeadingsFromListDefinitionResponse(SoTimeZoneHeader timeZone) :
				base(timeZone)
		{
		}
	}

	/// <summary>
	/// Response to the GetLocalizedText() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetLocalizedTextResponse : SoWcfResponse
	{

		/// <summary>
		/// A single LocalizedText, unlike the list variants further down that return arrays of the
		/// same type.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public LocalizedText Response;

		public GetLocalizedTextResponse()
		{
		}

		/// <summary>
		/// Any header content comes from the base, and the body comes only from response.
		/// </summary>
		public GetLocalizedTextResponse(SoTimeZoneHeader timeZone, LocalizedText response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetLocalizedTextByType() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetLocalizedTextByTypeResponse : SoWcfResponse
	{

		/// <summary>
		/// Same payload shape as GetLocalizedTextResponse. Clients distinguish the replies only by
		/// the wrapper element name.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public LocalizedText Response;

		public GetLocalizedTextByTypeResponse()
		{
		}

		public GetLocalizedTextByTypeResponse(SoTimeZoneHeader timeZone, LocalizedText response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetLocalizedTextList() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetLocalizedTextListResponse : SoWcfResponse
	{

		/// <summary>
		/// From here on, four localized-text responses share the array type LocalizedText[].
		/// Swapping one class for another compiles but changes the wrapper name clients expect.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public LocalizedText[] Response;

		public GetLocalizedTextListResponse()
		{
		}

		public GetLocalizedTextListResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) :
				base(timeZone)
		{
			// The array is kept by reference, so it should not be reused or changed by the caller
			// after being handed over.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetLocalizedTexts() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetLocalizedTextsResponse : SoWcfResponse
	{

		/// <summary>
		/// Identical layout to GetLocalizedTextListResponse apart from the wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public LocalizedText[] Response;

		public GetLocalizedTextsResponse()
		{
		}

		public GetLocalizedTextsResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetLocalizedTextsByLanguageId() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextsByLanguageIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetLocalizedTextsByLanguageIdResponse : SoWcfResponse
	{

		/// <summary>
		/// Same array payload. Nothing in this class filters the array by language, so the contents
		/// are whatever the caller supplies.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public LocalizedText[] Response;

		public GetLocalizedTextsByLanguageIdResponse()
		{
		}

		public GetLocalizedTextsByLanguageIdResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetLocalizedTextsByType() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLocalizedTextsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetLocalizedTextsByTypeResponse : SoWcfResponse
	{

		/// <summary>
		/// The last of the four LocalizedText[] responses, following the same single-member layout.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public LocalizedText[] Response;

		public GetLocalizedTextsByTypeResponse()
		{
		}

		public GetLocalizedTextsByTypeResponse(SoTimeZoneHeader timeZone, LocalizedText[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetMrMrs() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetMrMrsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetMrMrsResponse : SoWcfResponse
	{

		/// <summary>
		/// Carries one MrMrs value. The class places no constraint on it beyond its type.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public MrMrs Response;

		public GetMrMrsResponse()
		{
		}

		public GetMrMrsResponse(SoTimeZoneHeader timeZone, MrMrs response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetMrMrsList() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetMrMrsListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetMrMrsListResponse : SoWcfResponse
	{

		/// <summary>
		/// The list form of GetMrMrsResponse holds an array, and null and empty are distinct
		/// values.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public MrMrs[] Response;

		public GetMrMrsListResponse()
		{
		}

		public GetMrMrsListResponse(SoTimeZoneHeader timeZone, MrMrs[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetMrMrses() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetMrMrsesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetMrMrsesResponse : SoWcfResponse
	{

		/// <summary>
		/// Same MrMrs[] payload as GetMrMrsListResponse, told apart by wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public MrMrs[] Response;

		public GetMrMrsesResponse()
		{
		}

		public GetMrMrsesResponse(SoTimeZoneHeader timeZone, MrMrs[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetPosition() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetPositionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPositionResponse : SoWcfResponse
	{

		/// <summary>
		/// Carries a single Position and follows the single-value pattern used for headings and
		/// localized text.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Position Response;

		public GetPositionResponse()
		{
		}

		public GetPositionResponse(SoTimeZoneHeader timeZone, Position response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetPositionList() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetPositionListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPositionListResponse : SoWcfResponse
	{

		/// <summary>
		/// Array form of the position response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Position[] Response;

		public GetPositionListResponse()
		{
		}

		public GetPositionListResponse(SoTimeZoneHeader timeZone, Position[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetPositions() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetPositionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPositionsResponse : SoWcfResponse
	{

		/// <summary>
		/// Same Position[] layout as GetPositionListResponse, with a different wrapper element.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Position[] Response;

		public GetPositionsResponse()
		{
		}

		public GetPositionsResponse(SoTimeZoneHeader timeZone, Position[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetPriority() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetPriorityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPriorityResponse : SoWcfResponse
	{

		/// <summary>
		/// A single Priority. As elsewhere, the field is public and can be reassigned after
		/// construction.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Priority Response;

		public GetPriorityResponse()
		{
		}

		public GetPriorityResponse(SoTimeZoneHeader timeZone, Priority response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetPriorityList() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetPriorityListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPriorityListResponse : SoWcfResponse
	{

		/// <summary>
		/// Array form of the priority response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Priority[] Response;

		public GetPriorityListResponse()
		{
		}

		public GetPriorityListResponse(SoTimeZoneHeader timeZone, Priority[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response to the GetPriorities() operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetPrioritiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPrioritiesResponse : SoWcfResponse
	{

		/// <summary>
		/// Shares the Priority[] type with GetPriorityListResponse. Only WrapperName separates the
		/// two on the wire.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Priority[] Response;

		public GetPrioritiesResponse()
		{
		}

		public GetPrioritiesResponse(SoTimeZoneHeader timeZone, Priority[] response) :
				base(timeZone)
		{
			// Assigns the caller's array reference directly, so the response and the caller share
			// one array.
			this.Response = response;
		}
	}
}
