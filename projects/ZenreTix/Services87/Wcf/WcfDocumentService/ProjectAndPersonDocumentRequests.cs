/*
 * Declares thirteen request message contracts for document lookups, each derived from
 * SoWcfAuthenticatedRequest. WCF serializes each one as a single wrapper element named after its
 * operation, in one shared namespace. Body fields are written in the sequence set by
 * MessageBodyMember.Order, so a value's position on the wire comes from that number and not from
 * where the field is declared. Every class offers three constructors: an empty one, one that
 * forwards the credentials and time-zone headers to the base class, and one that also fills every
 * body field. Nothing here checks values, such as EndTime falling before StartTime or a Count of
 * zero or below.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfDocumentService
{
	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetProjectMemberDocumentsByTemplateType'
	/// </summary>
	[MessageContract(WrapperName = "GetProjectMemberDocumentsByTemplateType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectMemberDocumentsByTemplateTypeRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// PersonId is the first element inside the wrapper (Order 0). Changing any Order value
		/// here changes the element sequence, and a peer built from the old contract expects the
		/// old one, so both sides must change together.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		/// <summary>
		/// StartTime and EndTime are plain DateTime values stored exactly as given. No conversion
		/// tied to the time-zone header happens in this class.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime EndTime;
		/// <summary>
		/// Count is an int with no bounds check in this class, so zero or negative values are
		/// serialized unchanged.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public int Count;
		/// <summary>
		/// This is the only body member that sets this class apart from the heading variant below:
		/// a single DocumentTemplateId at Order 4.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int DocumentTemplateId;
		/// <summary>
		/// Leaves every body field at its default: PersonId, Count and DocumentTemplateId are 0,
		/// and both DateTime fields are DateTime.MinValue. The base class is built through its
		/// parameterless constructor.
		/// </summary>
		public GetProjectMemberDocumentsByTemplateTypeRequest()
		{
		}
		/// <summary>
		/// Only passes the credentials and time-zone headers to the base constructor. The body
		/// fields stay at their defaults until the caller assigns them, which it can do because
		/// they are public fields.
		/// </summary>
		public GetProjectMemberDocumentsByTemplateTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Forwards the headers to the base constructor first, then copies the five arguments
		/// one-to-one into the body fields. Its parameter order follows the Order numbers 0 to 4.
		/// </summary>
		public GetProjectMemberDocumentsByTemplateTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
			: base(soCredentials, timeZone)
		{
			PersonId = personId;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
			// A DocumentTemplateId of 0 is stored like any other value. Nothing in this class
			// treats it as "no filter".
			DocumentTemplateId = documentTemplateId;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetProjectMemberDocumentsByTemplateHeading'
	/// </summary>
	[MessageContract(WrapperName = "GetProjectMemberDocumentsByTemplateHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectMemberDocumentsByTemplateHeadingRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The layout matches the template-type request above, except that Order 4 holds
		/// TemplateHeadingId and the wrapper element name differs.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public int Count;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int TemplateHeadingId;
		/// <summary>
		/// After this constructor, TemplateHeadingId, PersonId and Count are all 0, and both times
		/// are DateTime.MinValue.
		/// </summary>
		public GetProjectMemberDocumentsByTemplateHeadingRequest()
		{
		}
		public GetProjectMemberDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The assignments mirror the previous class. Only the last argument lands in
		/// TemplateHeadingId instead of DocumentTemplateId.
		/// </summary>
		public GetProjectMemberDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
			: base(soCredentials, timeZone)
		{
			PersonId = personId;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
			TemplateHeadingId = templateHeadingId;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetProjectMemberDocuments'
	/// </summary>
	[MessageContract(WrapperName = "GetProjectMemberDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectMemberDocumentsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This request has only four body members, Orders 0 to 3, with no template or heading
		/// field.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public int Count;
		/// <summary>
		/// Default state: PersonId and Count are 0, and StartTime and EndTime are
		/// DateTime.MinValue.
		/// </summary>
		public GetProjectMemberDocumentsRequest()
		{
		}
		public GetProjectMemberDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Sets the headers through the base constructor, then the four body fields in Order
		/// sequence.
		/// </summary>
		public GetProjectMemberDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, DateTime startTime, DateTime endTime, int count)
			: base(soCredentials, timeZone)
		{
			PersonId = personId;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetProjectDocumentsByTemplateTypes'
	/// </summary>
	[MessageContract(WrapperName = "GetProjectDocumentsByTemplateTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectDocumentsByTemplateTypesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// ProjectId takes the Order 0 slot that PersonId holds in the three project-member
		/// requests above. The element names differ, so the two groups are not interchangeable on
		/// the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProjectId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public int Count;
		/// <summary>
		/// DocumentTemplateIds is an array, the only multi-value filter in the project group. It
		/// stays null after the parameterless constructor or the header-only constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int[] DocumentTemplateIds;
		/// <summary>
		/// Default state: ProjectId and Count are 0, both times are DateTime.MinValue, and
		/// DocumentTemplateIds is null.
		/// </summary>
		public GetProjectDocumentsByTemplateTypesRequest()
		{
		}
		public GetProjectDocumentsByTemplateTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Arguments are taken in the same sequence as the Order numbers 0 to 4. The array is
		/// passed straight through.
		/// </summary>
		public GetProjectDocumentsByTemplateTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
			: base(soCredentials, timeZone)
		{
			ProjectId = projectId;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
			// Stores the caller's array reference rather than a copy. Any change the caller makes
			// to that array before the message is serialized shows up in the request.
			DocumentTemplateIds = documentTemplateIds;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetProjectDocumentsByTemplateType'
	/// </summary>
	[MessageContract(WrapperName = "GetProjectDocumentsByTemplateType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectDocumentsByTemplateTypeRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// ProjectId again sits at Order 0. The rest of the body matches the project-member
		/// template-type request, with a single template id at Order 4.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProjectId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public int Count;
		/// <summary>
		/// This is a single int, unlike the array in the plural template-types request just above.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int DocumentTemplateId;
		public GetProjectDocumentsByTemplateTypeRequest()
		{
		}
		public GetProjectDocumentsByTemplateTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Assigns ProjectId, StartTime, EndTime, Count and DocumentTemplateId straight from the
		/// arguments after the base constructor has run.
		/// </summary>
		public GetProjectDocumentsByTemplateTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
			: base(soCredentials, timeZone)
		{
			ProjectId = projectId;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
			DocumentTemplateId = documentTemplateId;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetProjectDocumentsByTemplateHeading'
	/// </summary>
	[MessageContract(WrapperName = "GetProjectDocumentsByTemplateHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectDocumentsByTemplateHeadingRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The body sequence is ProjectId, StartTime, EndTime, Count, TemplateHeadingId, at Orders
		/// 0 to 4.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProjectId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public int Count;
		/// <summary>
		/// TemplateHeadingId replaces the template id of the previous class at the same Order 4.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int TemplateHeadingId;
		public GetProjectDocumentsByTemplateHeadingRequest()
		{
		}
		public GetProjectDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Same assignment pattern as the other project requests, ending with the heading id.
		/// </summary>
		public GetProjectDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
			: base(soCredentials, timeZone)
		{
			ProjectId = projectId;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
			TemplateHeadingId = templateHeadingId;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetProjectDocuments'
	/// </summary>
	[MessageContract(WrapperName = "GetProjectDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectDocumentsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Plain project request: four body members and no template or heading filter.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProjectId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public int Count;
		/// <summary>
		/// Default state: ProjectId and Count are 0, and both DateTime fields are
		/// DateTime.MinValue.
		/// </summary>
		public GetProjectDocumentsRequest()
		{
		}
		public GetProjectDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Fills the four body fields in Order sequence after the headers go to the base
		/// constructor.
		/// </summary>
		public GetProjectDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, DateTime startTime, DateTime endTime, int count)
			: base(soCredentials, timeZone)
		{
			ProjectId = projectId;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetPersonDocumentsByTemplateTypes'
	/// </summary>
	[MessageContract(WrapperName = "GetPersonDocumentsByTemplateTypes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDocumentsByTemplateTypesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The person requests put IncludeProjectDocuments at Order 1. That moves StartTime,
		/// EndTime and Count one place later (Orders 2 to 4) than in the project and project-member
		/// requests.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		/// <summary>
		/// This bool is false unless set, both after the parameterless constructor and after the
		/// header-only constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public bool IncludeProjectDocuments;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int Count;
		/// <summary>
		/// The template id array moves to Order 5 here because of the extra flag.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
		public int[] DocumentTemplateIds;
		/// <summary>
		/// Default state: PersonId and Count are 0, IncludeProjectDocuments is false, both times
		/// are DateTime.MinValue, and DocumentTemplateIds is null.
		/// </summary>
		public GetPersonDocumentsByTemplateTypesRequest()
		{
		}
		public GetPersonDocumentsByTemplateTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The flag comes second in the argument list, matching its Order 1 slot, so swapping
		/// arguments by position with the project variants will not compile cleanly.
		/// </summary>
		public GetPersonDocumentsByTemplateTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
			: base(soCredentials, timeZone)
		{
			PersonId = personId;
			IncludeProjectDocuments = includeProjectDocuments;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
			// As in the project variant, the array reference is kept, not copied.
			DocumentTemplateIds = documentTemplateIds;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetPersonDocumentsByTemplateType'
	/// </summary>
	[MessageContract(WrapperName = "GetPersonDocumentsByTemplateType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDocumentsByTemplateTypeRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Same person layout: PersonId at Order 0, then the include flag at Order 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public bool IncludeProjectDocuments;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int Count;
		/// <summary>
		/// A single template id at Order 5, the last element in the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
		public int DocumentTemplateId;
		public GetPersonDocumentsByTemplateTypeRequest()
		{
		}
		public GetPersonDocumentsByTemplateTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Six body assignments follow the base constructor, in the same sequence as the Order
		/// numbers.
		/// </summary>
		public GetPersonDocumentsByTemplateTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
			: base(soCredentials, timeZone)
		{
			PersonId = personId;
			IncludeProjectDocuments = includeProjectDocuments;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
			DocumentTemplateId = documentTemplateId;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetPersonDocumentsByTemplateHeading'
	/// </summary>
	[MessageContract(WrapperName = "GetPersonDocumentsByTemplateHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDocumentsByTemplateHeadingRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The heading variant of the person requests. Only the field at Order 5 differs from the
		/// class above.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public bool IncludeProjectDocuments;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int Count;
		/// <summary>
		/// TemplateHeadingId is 0 by default, and this class stores 0 without any special meaning.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
		public int TemplateHeadingId;
		public GetPersonDocumentsByTemplateHeadingRequest()
		{
		}
		public GetPersonDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Parameters run from personId through templateHeadingId in Order sequence.
		/// </summary>
		public GetPersonDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
			: base(soCredentials, timeZone)
		{
			PersonId = personId;
			IncludeProjectDocuments = includeProjectDocuments;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
			TemplateHeadingId = templateHeadingId;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetPersonDocumentsByDate'
	/// </summary>
	[MessageContract(WrapperName = "GetPersonDocumentsByDate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDocumentsByDateRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This person request has five body members, Orders 0 to 4, with no template or heading
		/// filter.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		/// <summary>
		/// The include flag keeps its Order 1 slot here as well, so the date fields again start at
		/// Order 2.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public bool IncludeProjectDocuments;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public DateTime StartTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
		public DateTime EndTime;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
		public int Count;
		/// <summary>
		/// Default state: PersonId and Count are 0, IncludeProjectDocuments is false, and both
		/// times are DateTime.MinValue.
		/// </summary>
		public GetPersonDocumentsByDateRequest()
		{
		}
		public GetPersonDocumentsByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Assigns the five body fields directly after the base constructor handles the headers.
		/// </summary>
		public GetPersonDocumentsByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
			: base(soCredentials, timeZone)
		{
			PersonId = personId;
			IncludeProjectDocuments = includeProjectDocuments;
			StartTime = startTime;
			EndTime = endTime;
			Count = count;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetDocumentsByTemplateHeading'
	/// </summary>
	[MessageContract(WrapperName = "GetDocumentsByTemplateHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetDocumentsByTemplateHeadingRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// TemplateHeadingId is the only body member, at Order 0. This request carries no owner id,
		/// time range or count.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int TemplateHeadingId;
		/// <summary>
		/// Leaves TemplateHeadingId at 0.
		/// </summary>
		public GetDocumentsByTemplateHeadingRequest()
		{
		}
		public GetDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Forwards the headers, then stores the single heading id.
		/// </summary>
		public GetDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int templateHeadingId)
			: base(soCredentials, timeZone)
		{
			TemplateHeadingId = templateHeadingId;
		}
	}

	/// <summary>
	/// Represents the service method call parameters for the WCF operation 'GetSuggestedDocumentEntity'
	/// </summary>
	[MessageContract(WrapperName = "GetSuggestedDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSuggestedDocumentEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// SuggestedDocumentEntityId is the only body member, at Order 0, in a wrapper element
		/// named GetSuggestedDocumentEntity.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int SuggestedDocumentEntityId;
		/// <summary>
		/// Leaves SuggestedDocumentEntityId at 0 until it is assigned.
		/// </summary>
		public GetSuggestedDocumentEntityRequest()
		{
		}
		/// <summary>
		/// Sets only the headers through the base constructor. The caller must assign
		/// SuggestedDocumentEntityId afterwards or 0 is sent.
		/// </summary>
		public GetSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Full constructor: base headers first, then the one body field.
		/// </summary>
		public GetSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedDocumentEntityId)
			: base(soCredentials, timeZone)
		{
			SuggestedDocumentEntityId = suggestedDocumentEntityId;
		}
	}
}
