/*
 * Response message contracts for the user-defined field info service, each deriving from
 * SoWcfResponse. Every class has an empty constructor and a second one that passes an
 * SoTimeZoneHeader to the base constructor. Where a value is returned, that constructor also
 * stores it in a public Response field. That field is the only body member, at Order 0, inside a
 * wrapper element whose name and namespace come from the class's MessageContract attribute.
 * Classes without a Response field carry an empty wrapper plus whatever the base type adds.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService
{
	#region Response messages
	/// <summary>
	/// IsWrapped = true makes WCF place the body members inside one element named by WrapperName in
	/// WrapperNamespace, so renaming either changes the XML that clients must match.
	/// </summary>
	[MessageContract(WrapperName = "GetUserDefinedFieldFromProgIdsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetUserDefinedFieldFromProgIdsResponse : SoWcfResponse
	{
		/// <summary>
		/// The empty constructor leaves Response null; an instance built this way sends no array
		/// until the field is assigned.
		/// </summary>
		public GetUserDefinedFieldFromProgIdsResponse() { }
		/// <summary>
		/// The time zone goes to the SoWcfResponse constructor, and the array is stored as given,
		/// so a null or empty array reaches the body unchanged.
		/// </summary>
		public GetUserDefinedFieldFromProgIdsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }

		/// <summary>
		/// Order = 0 fixes this member's position inside the wrapper. The namespace is the same as
		/// the wrapper's, so the element is qualified like its parent.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo[] Response;
	}

	[MessageContract(WrapperName = "CreateUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateUserDefinedFieldInfoResponse : SoWcfResponse
	{
		public CreateUserDefinedFieldInfoResponse() { }
		/// <summary>
		/// A single UserDefinedFieldInfo is carried here rather than an array, so the body holds at
		/// most one element, and it is null after the empty constructor.
		/// </summary>
		public CreateUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo Response;
	}

	/// <summary>
	/// Same shape as the create response, with one UserDefinedFieldInfo at Order 0 but under its
	/// own wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "ChangeFieldTypeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class ChangeFieldTypeResponse : SoWcfResponse
	{
		public ChangeFieldTypeResponse() { }
		public ChangeFieldTypeResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo Response;
	}

	[MessageContract(WrapperName = "GetUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetUserDefinedPageOneFieldsResponse : SoWcfResponse
	{
		public GetUserDefinedPageOneFieldsResponse() { }
		/// <summary>
		/// The array is stored as passed; the empty constructor leaves it null.
		/// </summary>
		public GetUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo[] Response;
	}

	[MessageContract(WrapperName = "GetPublishedUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPublishedUserDefinedPageOneFieldsResponse : SoWcfResponse
	{
		public GetPublishedUserDefinedPageOneFieldsResponse() { }
		/// <summary>
		/// Same array shape as the response above; only the wrapper name tells the two apart on the
		/// wire.
		/// </summary>
		public GetPublishedUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo[] Response;
	}

	[MessageContract(WrapperName = "PublishResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class PublishResponse : SoWcfResponse
	{
		public PublishResponse() { }
		/// <summary>
		/// An int body defaults to 0 after the empty constructor, so an unset response reads the
		/// same as a returned 0.
		/// </summary>
		public PublishResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public int Response;
	}

	/// <summary>
	/// No body member is declared, so the wrapper is sent empty and this constructor only forwards
	/// the time zone.
	/// </summary>
	[MessageContract(WrapperName = "RevertResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class RevertResponse : SoWcfResponse
	{
		public RevertResponse() { }
		public RevertResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "SaveUserDefinedFieldInfosResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveUserDefinedFieldInfosResponse : SoWcfResponse
	{
		public SaveUserDefinedFieldInfosResponse() { }
		/// <summary>
		/// Like the revert response, this carries nothing beyond what SoWcfResponse holds.
		/// </summary>
		public SaveUserDefinedFieldInfosResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "DetectUnpublishedChangesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DetectUnpublishedChangesResponse : SoWcfResponse
	{
		public DetectUnpublishedChangesResponse() { }
		/// <summary>
		/// A bool body defaults to false after the empty constructor, which a reader cannot tell
		/// from an explicit false.
		/// </summary>
		public DetectUnpublishedChangesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;
	}

	[MessageContract(WrapperName = "DetectColumnIdChangesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DetectColumnIdChangesResponse : SoWcfResponse
	{
		public DetectColumnIdChangesResponse() { }
		/// <summary>
		/// Same bool shape as the unpublished-changes response, distinguished only by wrapper name.
		/// </summary>
		public DetectColumnIdChangesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;
	}

	[MessageContract(WrapperName = "SetUserDefinedPageOneFieldResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetUserDefinedPageOneFieldResponse : SoWcfResponse
	{
		public SetUserDefinedPageOneFieldResponse() { }
		/// <summary>
		/// Empty body; the constructor just passes the time zone to the base.
		/// </summary>
		public SetUserDefinedPageOneFieldResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "IsPublishEventActiveResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class IsPublishEventActiveResponse : SoWcfResponse
	{
		public IsPublishEventActiveResponse() { }
		/// <summary>
		/// The bool is stored as given, and false is also the value left by the empty constructor.
		/// </summary>
		public IsPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;
	}

	[MessageContract(WrapperName = "IsAnyPublishEventActiveResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class IsAnyPublishEventActiveResponse : SoWcfResponse
	{
		public IsAnyPublishEventActiveResponse() { }
		/// <summary>
		/// Same bool-only body as the response above, under a different wrapper name.
		/// </summary>
		public IsAnyPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;
	}

	[MessageContract(WrapperName = "GetChangedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetChangedPageOneFieldsResponse : SoWcfResponse
	{
		public GetChangedPageOneFieldsResponse() { }
		/// <summary>
		/// The bool array is stored as passed; after the empty constructor it is null rather than
		/// empty.
		/// </summary>
		public GetChangedPageOneFieldsResponse(SoTimeZoneHeader timeZone, bool[] response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public bool[] Response;
	}

	[MessageContract(WrapperName = "SetPageOneFieldGroupingResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetPageOneFieldGroupingResponse : SoWcfResponse
	{
		public SetPageOneFieldGroupingResponse() { }
		/// <summary>
		/// Carries no body member, only the time zone forwarded to the base.
		/// </summary>
		public SetPageOneFieldGroupingResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	[MessageContract(WrapperName = "SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse : SoWcfResponse
	{
		public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse() { }
		/// <summary>
		/// Returns one UserDefinedFieldInfo, null when built with the empty constructor.
		/// </summary>
		public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo Response;
	}

	[MessageContract(WrapperName = "FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse : SoWcfResponse
	{
		public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse() { }
		/// <summary>
		/// An int body; as with the publish response, 0 is both the default and a possible returned
		/// value.
		/// </summary>
		public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) { Response = response; }

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public int Response;
	}

	[MessageContract(WrapperName = "SetRankOnFieldsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetRankOnFieldsResponse : SoWcfResponse
	{
		public SetRankOnFieldsResponse() { }
		/// <summary>
		/// Last of the body-less responses; the wrapper element is sent empty apart from what
		/// SoWcfResponse contributes.
		/// </summary>
		public SetRankOnFieldsResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	#endregion

}
