/*
 * Defines the WCF response message contracts for the user-defined and custom field info service,
 * with one class per operation, each derived from SoWcfResponse. Every class is wrapped, so WCF
 * writes a single element named by WrapperName in the shared Services88 namespace and places the
 * body members inside it. Apart from the delete response, each class carries one public field
 * named Response, marked as the first body member, which holds one field description, an array of
 * them, or an integer. A service builds a response with the two-argument constructor, which hands
 * the time zone header to the base class and stores the payload; the parameterless constructor
 * leaves the payload at its default.
 */
using System.Xml.Serialization;
using System.ServiceModel;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Security;
using ZenreTix.CRM.Exceptions;
using ZenreTix.Util;

using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService
{
	#region DeleteUserDefinedFieldInfo

	/// <summary>
	/// Message body for the DeleteUserDefinedFieldInfo operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "DeleteUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteUserDefinedFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// Declares no body member of its own, so the wrapper element holds only what the base
		/// response contributes; this constructor creates the message without a time zone header.
		/// </summary>
		public DeleteUserDefinedFieldInfoResponse() { }
		/// <summary>
		/// Passes the header to the base constructor and sets nothing else, because this operation
		/// carries no payload.
		/// </summary>
		public DeleteUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	#endregion

	#region GetCustomFieldInfoList

	/// <summary>
	/// Message body for the GetCustomFieldInfoList operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetCustomFieldInfoListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCustomFieldInfoListResponse : SoWcfResponse
	{
		/// <summary>
		/// The element type is FieldInfoBase rather than the UserDefinedFieldInfo used by the other
		/// list responses. Order 0 puts this member first inside the wrapper, and since no Name is
		/// given the element is called Response.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public FieldInfoBase[] Response;
		/// <summary>
		/// Leaves Response null; any caller using this constructor must assign the array before the
		/// message is sent if a list is expected.
		/// </summary>
		public GetCustomFieldInfoListResponse() { }
		/// <summary>
		/// Stores the array reference as given, next to the header passed to the base class; an
		/// empty array and a null array are both kept as they are.
		/// </summary>
		public GetCustomFieldInfoListResponse(SoTimeZoneHeader timeZone, FieldInfoBase[] response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetCustomFieldInfo

	/// <summary>
	/// Message body for the GetCustomFieldInfo operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetCustomFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCustomFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// Single-item counterpart of the list response above, using the same FieldInfoBase type
		/// and the same namespace, so both operations describe a field with the same element shape.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public FieldInfoBase Response;
		public GetCustomFieldInfoResponse() { }
		/// <summary>
		/// Takes the header first and the payload second, the same argument order every class in
		/// this set follows.
		/// </summary>
		public GetCustomFieldInfoResponse(SoTimeZoneHeader timeZone, FieldInfoBase response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetUserDefinedFieldInfo

	/// <summary>
	/// Message body for the GetUserDefinedFieldInfo operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUserDefinedFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// Holds one user-defined field description; Order 0 makes it the first and only body
		/// member this class adds to the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo Response;
		public GetUserDefinedFieldInfoResponse() { }
		/// <summary>
		/// Payload constructor; if the lookup produced nothing, a null passed here becomes the
		/// message's Response.
		/// </summary>
		public GetUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetUserDefinedFieldList

	/// <summary>
	/// Message body for the GetUserDefinedFieldList operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetUserDefinedFieldListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUserDefinedFieldListResponse : SoWcfResponse
	{
		/// <summary>
		/// An array member; the whole list sits under one Response element inside the
		/// GetUserDefinedFieldListResponse wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo[] Response;
		public GetUserDefinedFieldListResponse() { }
		public GetUserDefinedFieldListResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetPublishedUserDefinedFieldList

	/// <summary>
	/// Message body for the GetPublishedUserDefinedFieldList operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetPublishedUserDefinedFieldListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPublishedUserDefinedFieldListResponse : SoWcfResponse
	{
		/// <summary>
		/// Same shape as the unpublished list response; only the wrapper name tells the two
		/// operations apart on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo[] Response;
		public GetPublishedUserDefinedFieldListResponse() { }
		public GetPublishedUserDefinedFieldListResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetUserDefinedFieldFromFieldLabel

	/// <summary>
	/// Message body for the GetUserDefinedFieldFromFieldLabel operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetUserDefinedFieldFromFieldLabelResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUserDefinedFieldFromFieldLabelResponse : SoWcfResponse
	{
		/// <summary>
		/// The lookup is by field label, but the result type is the same UserDefinedFieldInfo that
		/// the ProgId and plain lookups return.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo Response;
		public GetUserDefinedFieldFromFieldLabelResponse() { }
		public GetUserDefinedFieldFromFieldLabelResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetPublishedUserDefinedFieldFromFieldLabel

	/// <summary>
	/// Message body for the GetPublishedUserDefinedFieldFromFieldLabel operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromFieldLabelResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPublishedUserDefinedFieldFromFieldLabelResponse : SoWcfResponse
	{
		/// <summary>
		/// Published variant of the label lookup; its contract differs from the unpublished one
		/// only in WrapperName.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo Response;
		public GetPublishedUserDefinedFieldFromFieldLabelResponse() { }
		public GetPublishedUserDefinedFieldFromFieldLabelResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetUserDefinedFieldFromProgId

	/// <summary>
	/// Message body for the GetUserDefinedFieldFromProgId operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetUserDefinedFieldFromProgIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUserDefinedFieldFromProgIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Single result for a lookup by ProgId, serialized under the
		/// GetUserDefinedFieldFromProgIdResponse wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo Response;
		public GetUserDefinedFieldFromProgIdResponse() { }
		public GetUserDefinedFieldFromProgIdResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetPublishedUserDefinedFieldFromProgId

	/// <summary>
	/// Message body for the GetPublishedUserDefinedFieldFromProgId operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromProgIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPublishedUserDefinedFieldFromProgIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Published counterpart of the ProgId lookup; the payload type and member order match it
		/// exactly.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo Response;
		public GetPublishedUserDefinedFieldFromProgIdResponse() { }
		public GetPublishedUserDefinedFieldFromProgIdResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetUserDefinedFieldFromIds

	/// <summary>
	/// Message body for the GetUserDefinedFieldFromIds operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetUserDefinedFieldFromIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUserDefinedFieldFromIdsResponse : SoWcfResponse
	{
		/// <summary>
		/// Although the operation takes several ids, the reply is one array member rather than one
		/// member per id.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo[] Response;
		public GetUserDefinedFieldFromIdsResponse() { }
		public GetUserDefinedFieldFromIdsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetUserDefinedFieldFromProgIds

	/// <summary>
	/// Message body for the GetUserDefinedFieldFromProgIds operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetUserDefinedFieldFromProgIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUserDefinedFieldFromProgIdsResponse : SoWcfResponse
	{
		/// <summary>
		/// Plural ProgId lookup, shaped like the id-based one: a single UserDefinedFieldInfo array
		/// under Response.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo[] Response;
		public GetUserDefinedFieldFromProgIdsResponse() { }
		public GetUserDefinedFieldFromProgIdsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region CreateUserDefinedFieldInfo

	/// <summary>
	/// Message body for the CreateUserDefinedFieldInfo operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "CreateUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateUserDefinedFieldInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// Returns the field description as stored after creation, using the same single-item shape
		/// as the lookup responses.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo Response;
		public CreateUserDefinedFieldInfoResponse() { }
		public CreateUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region ChangeFieldType

	/// <summary>
	/// Message body for the ChangeFieldType operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "ChangeFieldTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class ChangeFieldTypeResponse : SoWcfResponse
    {
		/// <summary>
		/// After a type change the reply carries the field description again rather than a status
		/// value.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo Response;
		public ChangeFieldTypeResponse() { }
		/// <summary>
		/// Payload constructor, laid out the same way as the others even though this class's braces
		/// are indented differently.
		/// </summary>
		public ChangeFieldTypeResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetUserDefinedPageOneFields

	/// <summary>
	/// Message body for the GetUserDefinedPageOneFields operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUserDefinedPageOneFieldsResponse : SoWcfResponse
	{
		/// <summary>
		/// An array of page-one field descriptions, again the only body member this class adds.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo[] Response;
		public GetUserDefinedPageOneFieldsResponse() { }
		public GetUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region GetPublishedUserDefinedPageOneFields

	/// <summary>
	/// Message body for the GetPublishedUserDefinedPageOneFields operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "GetPublishedUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPublishedUserDefinedPageOneFieldsResponse : SoWcfResponse
	{
		/// <summary>
		/// Published counterpart of the page-one list, differing only in WrapperName.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public UserDefinedFieldInfo[] Response;
		public GetPublishedUserDefinedPageOneFieldsResponse() { }
		public GetPublishedUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone) { Response = response; }
	}

	#endregion

	#region Publish

	/// <summary>
	/// Message body for the Publish operation.
	/// </summary>
	/// <exclude />
	[MessageContract(WrapperName = "PublishResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class PublishResponse : SoWcfResponse
	{
		/// <summary>
		/// The only value-type payload in this set, so it is never null and the parameterless
		/// constructor leaves it at 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int Response;
		public PublishResponse() { }
		/// <summary>
		/// Stores the integer given by the caller, for example 3, which is then written as the
		/// Response element inside PublishResponse.
		/// </summary>
		public PublishResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) { Response = response; }
	}

	#endregion
}
