/*
 * Defines the wrapped SOAP response bodies that WCF returns from the SelectionService operations,
 * one message contract class per operation. Each class derives from SoWcfResponse and passes the
 * time zone header it is given to the base constructor, then stores at most one result value.
 * Classes that return a result expose it as a single public field named Response, serialized as
 * the only body member inside the wrapper element; the others declare no body member, so their
 * wrapper carries nothing beyond what the base type adds. The classes hold no logic and share no
 * state; a service fills one through the two-argument constructor and returns it.
 */
using System.Web;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfSelectionService
{
	//
	// Namespace: http://www.zenretix.net/ws/crm/NetServer/Services85
	// Endpoint:  SelectionService
	//

	#region CreateTemporaryContactSelectionFromProjectMembers response

	[MessageContract(WrapperName = "CreateTemporaryContactSelectionFromProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateTemporaryContactSelectionFromProjectMembersResponse : SoWcfResponse
	{
		/// <summary>
		/// The namespace string matches the wrapper namespace so the Response element is qualified
		/// the same way as its wrapper; changing either string changes the XML a client receives.
		/// Order 0 puts it first, and here it is the only member.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectionEntity Response;

		/// <summary>
		/// Uses the base type's parameterless constructor and leaves Response null, so a message
		/// built this way serializes without a selection.
		/// </summary>
		public CreateTemporaryContactSelectionFromProjectMembersResponse() { }

		/// <summary>
		/// The time zone goes to SoWcfResponse before the body field is set; the response argument
		/// is stored as is, with no null check.
		/// </summary>
		public CreateTemporaryContactSelectionFromProjectMembersResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region CopyContactSelectionMembers response

	/// <summary>
	/// No MessageBodyMember is declared, so the wrapped body is just an empty
	/// CopyContactSelectionMembersResponse element and the reply carries no result value of its
	/// own.
	/// </summary>
	[MessageContract(WrapperName = "CopyContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CopyContactSelectionMembersResponse : SoWcfResponse
	{

		public CopyContactSelectionMembersResponse() { }

		/// <summary>
		/// Only forwards timeZone, since there is no field to set.
		/// </summary>
		public CopyContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	#endregion

	#region GetRecipientStatistics response

	[MessageContract(WrapperName = "GetRecipientStatisticsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetRecipientStatisticsResponse : SoWcfResponse
	{
		/// <summary>
		/// Same RecipientStatistics payload type as the FromProjectMembers and FromContactPersonIds
		/// variants below; only the wrapper name differs, and that name is what separates the three
		/// replies on the wire.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RecipientStatistics Response;

		public GetRecipientStatisticsResponse() { }

		/// <summary>
		/// Stores the reference it receives, so later changes to that RecipientStatistics object
		/// before serialization show up in the reply.
		/// </summary>
		public GetRecipientStatisticsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region GetRecipientStatisticsFromProjectMembers response

	[MessageContract(WrapperName = "GetRecipientStatisticsFromProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetRecipientStatisticsFromProjectMembersResponse : SoWcfResponse
	{
		/// <summary>
		/// Identical in shape to GetRecipientStatisticsResponse; keep the two in step if the
		/// payload type changes.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RecipientStatistics Response;

		public GetRecipientStatisticsFromProjectMembersResponse() { }

		public GetRecipientStatisticsFromProjectMembersResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region GetRecipientStatisticsFromContactPersonIds response

	[MessageContract(WrapperName = "GetRecipientStatisticsFromContactPersonIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetRecipientStatisticsFromContactPersonIdsResponse : SoWcfResponse
	{
		/// <summary>
		/// Third RecipientStatistics reply, differing from the other two only by its wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RecipientStatistics Response;

		public GetRecipientStatisticsFromContactPersonIdsResponse() { }

		public GetRecipientStatisticsFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region AddContactSelectionMembers response

	/// <summary>
	/// Empty body like the other member-changing replies; any outcome beyond the reply itself must
	/// come from the base type.
	/// </summary>
	[MessageContract(WrapperName = "AddContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddContactSelectionMembersResponse : SoWcfResponse
	{

		public AddContactSelectionMembersResponse() { }

		public AddContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	#endregion

	#region RemoveContactSelectionMembers response

	/// <summary>
	/// Empty wrapped body, as for AddContactSelectionMembersResponse.
	/// </summary>
	[MessageContract(WrapperName = "RemoveContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveContactSelectionMembersResponse : SoWcfResponse
	{

		public RemoveContactSelectionMembersResponse() { }

		public RemoveContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	#endregion

	#region RemoveContactSelectionMembersFromIds response

	/// <summary>
	/// Empty wrapped body; the FromIds variant returns no count, unlike
	/// RemoveContactSelectionMembersFromSearchResponse.
	/// </summary>
	[MessageContract(WrapperName = "RemoveContactSelectionMembersFromIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveContactSelectionMembersFromIdsResponse : SoWcfResponse
	{

		public RemoveContactSelectionMembersFromIdsResponse() { }

		public RemoveContactSelectionMembersFromIdsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	#endregion

	#region AddContactSelectionMembersFromSearch response

	[MessageContract(WrapperName = "AddContactSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddContactSelectionMembersFromSearchResponse : SoWcfResponse
	{
		/// <summary>
		/// An int value type, so it can never be null: a body built with the parameterless
		/// constructor sends 0 rather than leaving the element out.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Response;

		public AddContactSelectionMembersFromSearchResponse() { }

		/// <summary>
		/// Passes timeZone to the base, then copies the integer result into Response.
		/// </summary>
		public AddContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region RemoveContactSelectionMembersFromSearch response

	[MessageContract(WrapperName = "RemoveContactSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveContactSelectionMembersFromSearchResponse : SoWcfResponse
	{
		/// <summary>
		/// Same int rule as the add-from-search reply: the parameterless constructor yields 0.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Response;

		public RemoveContactSelectionMembersFromSearchResponse() { }

		public RemoveContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region CreateTemporaryContactSelection response

	[MessageContract(WrapperName = "CreateTemporaryContactSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateTemporaryContactSelectionResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries a SelectionEntity just like the FromProjectMembers and FromSelectionMemberIds
		/// replies; the three differ only in wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectionEntity Response;

		public CreateTemporaryContactSelectionResponse() { }

		public CreateTemporaryContactSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region CreateTemporaryContactSelectionFromSelectionMemberIds response

	[MessageContract(WrapperName = "CreateTemporaryContactSelectionFromSelectionMemberIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateTemporaryContactSelectionFromSelectionMemberIdsResponse : SoWcfResponse
	{
		/// <summary>
		/// Same SelectionEntity payload as CreateTemporaryContactSelectionResponse, under its own
		/// wrapper name.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectionEntity Response;

		public CreateTemporaryContactSelectionFromSelectionMemberIdsResponse() { }

		public CreateTemporaryContactSelectionFromSelectionMemberIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region AddRemoveContactSelectionMemberInterests response

	/// <summary>
	/// No body member, so the reply confirms completion only by arriving.
	/// </summary>
	[MessageContract(WrapperName = "AddRemoveContactSelectionMemberInterestsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddRemoveContactSelectionMemberInterestsResponse : SoWcfResponse
	{

		public AddRemoveContactSelectionMemberInterestsResponse() { }

		public AddRemoveContactSelectionMemberInterestsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	#endregion

	#region EditContactSelectionMemberDetails response

	/// <summary>
	/// Empty wrapped body, built the same way as the other replies without a result.
	/// </summary>
	[MessageContract(WrapperName = "EditContactSelectionMemberDetailsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class EditContactSelectionMemberDetailsResponse : SoWcfResponse
	{

		public EditContactSelectionMemberDetailsResponse() { }

		public EditContactSelectionMemberDetailsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	#endregion

	#region GenerateFollowUps response

	/// <summary>
	/// Empty wrapped body; the constructor only forwards the time zone.
	/// </summary>
	[MessageContract(WrapperName = "GenerateFollowUpsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GenerateFollowUpsResponse : SoWcfResponse
	{

		public GenerateFollowUpsResponse() { }

		public GenerateFollowUpsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	#endregion

	#region ExportSelectionMembers response

	[MessageContract(WrapperName = "ExportSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ExportSelectionMembersResponse : SoWcfResponse
	{
		/// <summary>
		/// An opaque byte array that this class does not interpret; the field holds the caller's
		/// array reference, so that same array is what gets serialized.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public byte[] Response;

		public ExportSelectionMembersResponse() { }

		/// <summary>
		/// A null array is accepted and stored unchanged, as is an empty one; the two are different
		/// values for the serializer.
		/// </summary>
		public ExportSelectionMembersResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion

	#region ExportSelectionMembersWithOrderBy response

	[MessageContract(WrapperName = "ExportSelectionMembersWithOrderByResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ExportSelectionMembersWithOrderByResponse : SoWcfResponse
	{
		/// <summary>
		/// Same byte[] payload and constructor pattern as ExportSelectionMembersResponse; only the
		/// wrapper name differs.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public byte[] Response;

		public ExportSelectionMembersWithOrderByResponse() { }

		public ExportSelectionMembersWithOrderByResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
	#endregion


}
