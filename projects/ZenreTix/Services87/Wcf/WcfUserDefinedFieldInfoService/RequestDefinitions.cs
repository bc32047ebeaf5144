/*
 * Declares the request message contracts for the Services87 user-defined field info WCF
 * operations. With IsWrapped set, WCF writes each message body as one element, named by
 * WrapperName and placed in the shared namespace. The public field body members go inside that
 * element in ascending Order. Every class derives from SoWcfAuthenticatedRequest and has an empty
 * constructor plus one that hands the credentials and time zone values to the base constructor.
 * All but IsAnyPublishEventActiveRequest also have a constructor that fills every body member.
 * Callers may instead assign the fields after construction. Both ends must agree on the wrapper
 * names, namespaces and Order values, because together they fix the XML shape of each call.
 */
using System.ServiceModel;



namespace ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService {

	/// <summary>
	/// Carries an array of ProgIds with an OwnerType, serialized in that order inside a
	/// GetUserDefinedFieldFromProgIds element.
	/// </summary>
	[MessageContract (WrapperName = "GetUserDefinedFieldFromProgIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetUserDefinedFieldFromProgIdsRequest : SoWcfAuthenticatedRequest {

		/// <summary>
		/// Order 0 puts the array ahead of OwnerType. Renumbering these members changes the element
		/// order that the receiving side expects.
		/// </summary>
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public string [] ProgIds;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public UDefType OwnerType;

		/// <summary>
		/// Leaves ProgIds null and OwnerType at the enum's default value, and implicitly runs the
		/// base class's parameterless constructor.
		/// </summary>
		public GetUserDefinedFieldFromProgIdsRequest () { }

		/// <summary>
		/// Only passes the two header values on to the base constructor. Both body members keep
		/// their defaults until they are assigned.
		/// </summary>
		public GetUserDefinedFieldFromProgIdsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public GetUserDefinedFieldFromProgIdsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string [] progIds, UDefType ownerType)
			: base (soCredentials, timeZone)
		{
			// Stores the caller's array reference, not a copy, so any later change the caller
			// makes to that array is seen by this request.
			ProgIds = progIds;
			OwnerType = ownerType;
		}

	}


	/// <summary>
	/// Body is a CreateUserDefinedFieldInfo element holding OwnerType and then FieldType, both enum
	/// values.
	/// </summary>
	[MessageContract (WrapperName = "CreateUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public UDefFieldType FieldType;

		/// <summary>
		/// With this constructor both enum members hold their default values, and those values are
		/// still serialized unless they are set.
		/// </summary>
		public CreateUserDefinedFieldInfoRequest () { }

		public CreateUserDefinedFieldInfoRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public CreateUserDefinedFieldInfoRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, UDefFieldType fieldType)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
			FieldType = fieldType;
		}

	}


	/// <summary>
	/// Sends a whole UserDefinedFieldInfo together with a FieldType and an IsIndexed flag, written
	/// in the order Info, FieldType, IsIndexed.
	/// </summary>
	[MessageContract (WrapperName = "ChangeFieldType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class ChangeFieldTypeRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo Info;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public UDefFieldType FieldType;
		/// <summary>
		/// A plain bool, so a request built with the empty or header-only constructor carries false
		/// here.
		/// </summary>
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public bool IsIndexed;

		public ChangeFieldTypeRequest () { }

		public ChangeFieldTypeRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public ChangeFieldTypeRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed)
			: base (soCredentials, timeZone)
		{
			// Keeps the caller's info reference, so edits to that object made before the message
			// is written are included in it.
			Info = info;
			FieldType = fieldType;
			IsIndexed = isIndexed;
		}

	}


	/// <summary>
	/// Pairs an OwnerType with a UserGroupId. GetPublishedUserDefinedPageOneFieldsRequest and
	/// GetChangedPageOneFieldsRequest carry the same two members in the same order and differ only
	/// in their wrapper name.
	/// </summary>
	[MessageContract (WrapperName = "GetUserDefinedPageOneFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		/// <summary>
		/// An int, so it is 0 when the constructor that sets it is not used.
		/// </summary>
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int UserGroupId;

		public GetUserDefinedPageOneFieldsRequest () { }

		public GetUserDefinedPageOneFieldsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public GetUserDefinedPageOneFieldsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
			UserGroupId = userGroupId;
		}

	}


	/// <summary>
	/// Same body layout as GetUserDefinedPageOneFieldsRequest. On the wire, only the
	/// GetPublishedUserDefinedPageOneFields wrapper name distinguishes the two.
	/// </summary>
	[MessageContract (WrapperName = "GetPublishedUserDefinedPageOneFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPublishedUserDefinedPageOneFieldsRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int UserGroupId;

		public GetPublishedUserDefinedPageOneFieldsRequest () { }

		public GetPublishedUserDefinedPageOneFieldsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public GetPublishedUserDefinedPageOneFieldsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
			UserGroupId = userGroupId;
		}

	}


	/// <summary>
	/// Carries only an OwnerType at Order 0. RevertRequest, DetectUnpublishedChangesRequest,
	/// DetectColumnIdChangesRequest and SetPublishStartSystemEventRequest share this one-member
	/// layout and differ only by wrapper name.
	/// </summary>
	[MessageContract (WrapperName = "Publish", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class PublishRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		public PublishRequest () { }

		public PublishRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public PublishRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
		}

	}


	/// <summary>
	/// Body layout matches PublishRequest, under the Revert wrapper element.
	/// </summary>
	[MessageContract (WrapperName = "Revert", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class RevertRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		public RevertRequest () { }

		public RevertRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public RevertRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
		}

	}


	/// <summary>
	/// The body holds a single Infos array of UserDefinedFieldInfo. The empty and header-only
	/// constructors leave it null, which is a different state from an empty array.
	/// </summary>
	[MessageContract (WrapperName = "SaveUserDefinedFieldInfos", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveUserDefinedFieldInfosRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo [] Infos;

		public SaveUserDefinedFieldInfosRequest () { }

		public SaveUserDefinedFieldInfosRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public SaveUserDefinedFieldInfosRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo [] infos)
			: base (soCredentials, timeZone)
		{
			// The array reference is stored as given, so the caller and this request share the
			// same UserDefinedFieldInfo objects.
			Infos = infos;
		}

	}


	/// <summary>
	/// Same single-OwnerType body as PublishRequest, under the DetectUnpublishedChanges wrapper.
	/// </summary>
	[MessageContract (WrapperName = "DetectUnpublishedChanges", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DetectUnpublishedChangesRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		public DetectUnpublishedChangesRequest () { }

		public DetectUnpublishedChangesRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public DetectUnpublishedChangesRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
		}

	}


	/// <summary>
	/// Same single-OwnerType body as PublishRequest, under the DetectColumnIdChanges wrapper.
	/// </summary>
	[MessageContract (WrapperName = "DetectColumnIdChanges", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DetectColumnIdChangesRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		public DetectColumnIdChangesRequest () { }

		public DetectColumnIdChangesRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public DetectColumnIdChangesRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
		}

	}


	/// <summary>
	/// Carries four members in a fixed order: OwnerType (0), UdefFieldId (1), UserGroupId (2) and
	/// FieldLineNo (3). For example, building it with a type and then 12, 3 and 5 yields body
	/// elements that read, in order, the type, 12, 3 and 5.
	/// </summary>
	[MessageContract (WrapperName = "SetUserDefinedPageOneField", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetUserDefinedPageOneFieldRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int UdefFieldId;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public int UserGroupId;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public int FieldLineNo;

		public SetUserDefinedPageOneFieldRequest () { }

		public SetUserDefinedPageOneFieldRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		/// <summary>
		/// The parameter order follows the Order values, so positional arguments map one to one
		/// onto the body elements. Swapping two int arguments would compile but send the values
		/// under the wrong element names.
		/// </summary>
		public SetUserDefinedPageOneFieldRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
			UdefFieldId = udefFieldId;
			UserGroupId = userGroupId;
			FieldLineNo = fieldLineNo;
		}

	}


	/// <summary>
	/// Unlike its neighbours, this class names its single member Type rather than OwnerType, so its
	/// body element uses that name.
	/// </summary>
	[MessageContract (WrapperName = "IsPublishEventActive", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class IsPublishEventActiveRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType Type;
		public IsPublishEventActiveRequest () { }

		public IsPublishEventActiveRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public IsPublishEventActiveRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType type)
			: base (soCredentials, timeZone)
		{
			Type = type;
		}

	}


	/// <summary>
	/// Has no body members, so the IsAnyPublishEventActive wrapper element is sent empty. This is
	/// also why it lacks a member-filling constructor.
	/// </summary>
	[MessageContract (WrapperName = "IsAnyPublishEventActive", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class IsAnyPublishEventActiveRequest : SoWcfAuthenticatedRequest {

		public IsAnyPublishEventActiveRequest () { }

		public IsAnyPublishEventActiveRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

	}


	/// <summary>
	/// Same two-member body as GetUserDefinedPageOneFieldsRequest, under the
	/// GetChangedPageOneFields wrapper.
	/// </summary>
	[MessageContract (WrapperName = "GetChangedPageOneFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetChangedPageOneFieldsRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int UserGroupId;

		public GetChangedPageOneFieldsRequest () { }

		public GetChangedPageOneFieldsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public GetChangedPageOneFieldsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int userGroupId)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
			UserGroupId = userGroupId;
		}

	}


	/// <summary>
	/// Sends an OwnerType and an Active flag, in that order. With the empty constructor, Active is
	/// false.
	/// </summary>
	[MessageContract (WrapperName = "SetPageOneFieldGrouping", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetPageOneFieldGroupingRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public bool Active;

		public SetPageOneFieldGroupingRequest () { }

		public SetPageOneFieldGroupingRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public SetPageOneFieldGroupingRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, bool active)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
			Active = active;
		}

	}


	/// <summary>
	/// Sends an Info object at Order 0 and a SelectedListId at Order 1. An unset SelectedListId
	/// goes out as 0.
	/// </summary>
	[MessageContract (WrapperName = "SetListTableIdAndUDListDefinitionIdFromSelectedListId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo Info;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int SelectedListId;

		public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest () { }

		public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		/// <summary>
		/// Stores the info reference as given alongside the id, so the caller's object, not a copy,
		/// is what gets serialized.
		/// </summary>
		public SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info, int selectedListId)
			: base (soCredentials, timeZone)
		{
			Info = info;
			SelectedListId = selectedListId;
		}

	}


	/// <summary>
	/// Carries only an Info object. Unlike
	/// SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest, it has no separate list id
	/// member.
	/// </summary>
	[MessageContract (WrapperName = "FigureOutListIdFromListTableIdAndUDListDefinitionId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UserDefinedFieldInfo Info;

		public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest () { }

		public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo info)
			: base (soCredentials, timeZone)
		{
			Info = info;
		}

	}


	/// <summary>
	/// Sends an OwnerType and an int array RankedFieldsIds. Array elements are serialized in their
	/// array order, so each id keeps its position on the wire.
	/// </summary>
	[MessageContract (WrapperName = "SetRankOnFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetRankOnFieldsRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int [] RankedFieldsIds;

		public SetRankOnFieldsRequest () { }

		public SetRankOnFieldsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public SetRankOnFieldsRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType, int [] rankedFieldsIds)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
			// Stores the caller's array reference, so reordering that array before the message is
			// written changes what is sent.
			RankedFieldsIds = rankedFieldsIds;
		}

	}


	/// <summary>
	/// Same single-OwnerType body as PublishRequest, under the SetPublishStartSystemEvent wrapper.
	/// </summary>
	[MessageContract (WrapperName = "SetPublishStartSystemEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetPublishStartSystemEventRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public UDefType OwnerType;
		public SetPublishStartSystemEventRequest () { }

		public SetPublishStartSystemEventRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base (soCredentials, timeZone)
		{

		}

		public SetPublishStartSystemEventRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType)
			: base (soCredentials, timeZone)
		{
			OwnerType = ownerType;
		}

	}


}
