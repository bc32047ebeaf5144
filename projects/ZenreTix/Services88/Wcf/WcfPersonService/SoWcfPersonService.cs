/*
 * Declares one wrapped WCF message contract per operation, each deriving from
 * SoWcfAuthenticatedRequest. Every type has the same shape: a parameterless constructor, a
 * constructor that forwards the credentials and time-zone headers to the base constructor, and,
 * when the operation takes arguments, a third constructor that also fills the public body fields.
 * Body fields are written as child elements of a wrapper element named after the operation, in
 * ascending Order, all in the same XML namespace as the wrapper. DeleteExpired, GetColleagues and
 * GetMyOwner declare no body members, so their body is the wrapper element plus whatever the base
 * type contributes.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	using System.ServiceModel;

	/// <summary>
	/// 	Represents the request body of the CheckTemporaryKey method.
	/// </summary>
	[MessageContract(WrapperName = "CheckTemporaryKey", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CheckTemporaryKeyRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body element of this message; it stays null unless the three-argument
		/// constructor or the caller assigns it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string TemporaryKey;

		/// <summary>
		/// Leaves TemporaryKey null, so a caller using this form sets the field afterwards to send
		/// a key.
		/// </summary>
		public CheckTemporaryKeyRequest() {}

		public CheckTemporaryKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		public CheckTemporaryKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string temporaryKey) :
				base(soCredentials, timeZone)
		{
            TemporaryKey	= temporaryKey;
		}
	}

	/// <summary>
	/// 	Represents the request body of the DeleteTemporaryKeysOfDomain method.
	/// </summary>
	[MessageContract(WrapperName = "DeleteTemporaryKeysOfDomain", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteTemporaryKeysOfDomainRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 puts Domain before PersonId inside the wrapper; swapping the Order values
		/// reorders the elements on the wire, which would no longer match a peer built from the
		/// current layout.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public TemporaryKeyDomain Domain;
		/// <summary>
		/// Defaults to 0 when either shorter constructor is used, so an unassigned request sends
		/// PersonId 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int PersonId;

		/// <summary>
		/// Domain stays at the enum's zero value and PersonId at 0 until the caller assigns them.
		/// </summary>
		public DeleteTemporaryKeysOfDomainRequest() {}

		public DeleteTemporaryKeysOfDomainRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Fills both body fields; they are still serialized by their Order values, not by the
		/// order of these assignments.
		/// </summary>
		public DeleteTemporaryKeysOfDomainRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TemporaryKeyDomain domain, int personId) :
				base(soCredentials, timeZone)
		{
			Domain	= domain;
			PersonId	= personId;
		}
	}

	/// <summary>
	/// 	Represents the request body of the DeleteExpired method.
	/// </summary>
	[MessageContract(WrapperName = "DeleteExpired", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteExpiredRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// DeleteExpired has no body members, so these two constructors are its whole surface and
		/// the second only forwards the headers.
		/// </summary>
		public DeleteExpiredRequest() {}

		public DeleteExpiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

	}

	/// <summary>
	/// 	Represents the request body of the GetPersonSummary method.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonSummary", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPersonSummaryRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// PersonId is sent first and Limit second, following their Order values 0 and 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PersonId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int Limit;

		/// <summary>
		/// Both integers start at 0, so a request built here or with the two-header constructor and
		/// never assigned sends PersonId 0 and Limit 0.
		/// </summary>
		public GetPersonSummaryRequest() {}

		public GetPersonSummaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Example: new GetPersonSummaryRequest(creds, tz, 42, 10) sends PersonId 42 and then Limit
		/// 10 inside the GetPersonSummary wrapper.
		/// </summary>
		public GetPersonSummaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int limit) :
				base(soCredentials, timeZone)
		{
			PersonId	= personId;
			Limit		= limit;
		}
	}

	/// <summary>
	/// 	Represents the request body of the AddBounce method.
	/// </summary>
	[MessageContract(WrapperName = "AddBounce", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class AddBounceRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body element; this type does no check on the string, so null, empty or
		/// malformed values reach serialization unchanged.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string EmailAddress;

		public AddBounceRequest() {}

		public AddBounceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		public AddBounceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string emailAddress) :
				base(soCredentials, timeZone)
		{
            EmailAddress = emailAddress;
		}
	}

	/// <summary>
	/// 	Represents the request body of the ValidatePersonEntity method.
	/// </summary>
	[MessageContract(WrapperName = "ValidatePersonEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class ValidatePersonEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Sent as one body element whose content depends on how PersonEntity itself serializes.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PersonEntity PersonEntity;

		/// <summary>
		/// Leaves PersonEntity at its default value until the caller assigns it.
		/// </summary>
		public ValidatePersonEntityRequest()
		{
		}

		public ValidatePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
																									base(soCredentials, timeZone)
		{
		}

		public ValidatePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PersonEntity personEntity) :
																									base(soCredentials, timeZone)
		{
			this.PersonEntity = personEntity;
		}
	}

	/// <summary>
	/// 	Represents the request body of the AddBounceWithCount method.
	/// </summary>
	[MessageContract(WrapperName = "AddBounceWithCount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class AddBounceWithCountRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Same first element as AddBounceRequest; this contract adds Counts as the second element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string EmailAddress;
		/// <summary>
		/// Defaults to 0 when the three-argument constructor is not used.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int Counts;

		public AddBounceWithCountRequest() {}

		public AddBounceWithCountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Example: (creds, tz, addr, 3) yields EmailAddress followed by Counts 3 inside the
		/// AddBounceWithCount wrapper.
		/// </summary>
		public AddBounceWithCountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string emailAddress, int counts) :
				base(soCredentials, timeZone)
		{
			EmailAddress = emailAddress;
			Counts	= counts;
		}
	}

	/// <summary>
	/// 	Represents the request body of the GetBestSoLanguageForTemplate method.
	/// </summary>
	[MessageContract(WrapperName = "GetBestSoLanguageForTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetBestSoLanguageForTemplateRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// PersonId comes before TemplateId, following Order 0 and 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PersonId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int TemplateId;

		public GetBestSoLanguageForTemplateRequest() {}

		public GetBestSoLanguageForTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// The two int parameters have the same type, so swapping personId and templateId at a call
		/// site compiles without error but sends the values in the wrong elements.
		/// </summary>
		public GetBestSoLanguageForTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int templateId) :
				base(soCredentials, timeZone)
		{
			PersonId = personId;
			TemplateId = templateId;
		}
	}

	/// <summary>
	/// 	Represents the request body of the AddBounceWithDetails method.
	/// </summary>
	[MessageContract(WrapperName = "AddBounceWithDetails", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class AddBounceWithDetailsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The first two elements match AddBounceWithCountRequest; Code follows at Order 2 and
		/// Reason at Order 3.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string EmailAddress;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int Counts;
		/// <summary>
		/// An int that defaults to 0 when not assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public int Code;
		/// <summary>
		/// Stays null unless assigned, like EmailAddress.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
		public string Reason;

		public AddBounceWithDetailsRequest() {}

		public AddBounceWithDetailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Example: (creds, tz, addr, 2, 7, text) yields EmailAddress, Counts 2, Code 7 and Reason
		/// text, in that element order.
		/// </summary>
		public AddBounceWithDetailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string emailAddress, int counts, int code, string reason) :
				base(soCredentials, timeZone)
		{
			EmailAddress	= emailAddress;
			Counts		= counts;
			Code		= code;
			this.Reason	= reason;
		}
	}

	/// <summary>
	/// 	Represents the request body of the GetPersonList method.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPersonListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The whole array is one body element; it stays null unless assigned, and an empty array
		/// or null is passed to serialization as given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int[] PersonIds;

		public GetPersonListRequest() {}

		public GetPersonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		public GetPersonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] personIds) :
				base(soCredentials, timeZone)
		{
			// Stores the caller's array reference rather than a copy, so changing that array
			// before the message is serialized changes what is sent.
			PersonIds = personIds;
		}
	}

	/// <summary>
	/// 	Represents the request body of the GetPersonsFromContact method.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonsFromContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPersonsFromContactRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The single body element; 0 when left unassigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ContactId;

		public GetPersonsFromContactRequest() {}

		public GetPersonsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the only body field alongside the headers.
		/// </summary>
		public GetPersonsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) :
				base(soCredentials, timeZone)
		{
			ContactId = contactId;
		}
	}

	/// <summary>
	/// 	Represents the request body of the GetPersonsFromProject method.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonsFromProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPersonsFromProjectRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The single body element; 0 when left unassigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ProjectId;

		public GetPersonsFromProjectRequest() {}

		public GetPersonsFromProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the only body field alongside the headers.
		/// </summary>
		public GetPersonsFromProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) :
				base(soCredentials, timeZone)
		{
			ProjectId = projectId;
		}
	}

	/// <summary>
	/// 	Represents the request body of the GetColleagues method.
	/// </summary>
	[MessageContract(WrapperName = "GetColleagues", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetColleaguesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// GetColleagues has no body members, so only the parameterless and header-forwarding
		/// constructors exist.
		/// </summary>
		public GetColleaguesRequest() {}

		public GetColleaguesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

	}

	/// <summary>
	/// 	Represents the request body of the GetColleaguesByDepartment method.
	/// </summary>
	[MessageContract(WrapperName = "GetColleaguesByDepartment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetColleaguesByDepartmentRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The single body element; 0 when left unassigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DepartmentId;

		public GetColleaguesByDepartmentRequest() {}

		public GetColleaguesByDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the only body field alongside the headers.
		/// </summary>
		public GetColleaguesByDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId) :
				base(soCredentials, timeZone)
		{
			DepartmentId = departmentId;
		}
	}

	/// <summary>
	/// 	Represents the request body of the GetColleaguesBySource method.
	/// </summary>
	[MessageContract(WrapperName = "GetColleaguesBySource", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetColleaguesBySourceRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Sent before Count; it holds the enum's zero value unless assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public AssociateSourceType SourceType;
		/// <summary>
		/// Defaults to 0 when either shorter constructor is used.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int Count;

		public GetColleaguesBySourceRequest() {}

		public GetColleaguesBySourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Example: (creds, tz, someType, 5) sends SourceType someType and then Count 5.
		/// </summary>
		public GetColleaguesBySourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AssociateSourceType sourceType, int count) :
				base(soCredentials, timeZone)
		{
			SourceType = sourceType;
			Count = count;
		}
	}

	/// <summary>
	/// 	Represents the request body of the GetMyOwner method.
	/// </summary>
	[MessageContract(WrapperName = "GetMyOwner", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetMyOwnerRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Same shape as GetColleaguesRequest; only the wrapper name differs.
		/// </summary>
		public GetMyOwnerRequest() {}

		public GetMyOwnerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

	}

	/// <summary>
	/// 	Represents the request body of the GetOwnerOnPersonId method.
	/// </summary>
	[MessageContract(WrapperName = "GetOwnerOnPersonId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetOwnerOnPersonIdRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The single body element; 0 when left unassigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PersonId;

		public GetOwnerOnPersonIdRequest() {}

		public GetOwnerOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the only body field alongside the headers.
		/// </summary>
		public GetOwnerOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
				base(soCredentials, timeZone)
		{
			PersonId = personId;
		}
	}

	/// <summary>
	/// 	Represents the request body of the ChangePersonRank method.
	/// </summary>
	[MessageContract(WrapperName = "ChangePersonRank", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class ChangePersonRankRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// PersonId is sent before MoveUp, following Order 0 and 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PersonId;
		/// <summary>
		/// A bool that defaults to false, so a request whose field is never assigned sends false.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public bool MoveUp;

		public ChangePersonRankRequest() {}

		public ChangePersonRankRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Example: (creds, tz, 42, true) sends PersonId 42 and then MoveUp true.
		/// </summary>
		public ChangePersonRankRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool moveUp) :
				base(soCredentials, timeZone)
		{
			PersonId = personId;
			MoveUp = moveUp;
		}
	}

	/// <summary>
	/// 	Represents the request body of the SetPersonRank method.
	/// </summary>
	[MessageContract(WrapperName = "SetPersonRank", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetPersonRankRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// PersonId is sent before DesiredRank, following Order 0 and 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PersonId;
		/// <summary>
		/// A short, so it holds only -32768 to 32767; casting an int of 40000 in an unchecked
		/// context gives -25536 here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public short DesiredRank;

		public SetPersonRankRequest() {}

		public SetPersonRankRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Takes desiredRank as a short, so a caller holding an int has to cast it before calling.
		/// </summary>
		public SetPersonRankRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, short desiredRank) :
				base(soCredentials, timeZone)
		{
			PersonId = personId;
			DesiredRank = desiredRank;
		}
	}

	/// <summary>
	/// 	Represents the request body of the NormalizeRanks method.
	/// </summary>
	[MessageContract(WrapperName = "NormalizeRanks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class NormalizeRanksRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The single body element; 0 when left unassigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ContactId;

		public NormalizeRanksRequest() {}

		public NormalizeRanksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the only body field alongside the headers.
		/// </summary>
		public NormalizeRanksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) :
				base(soCredentials, timeZone)
		{
			ContactId = contactId;
		}
	}

}
