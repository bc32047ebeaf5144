/*
 * Defines the request messages for a person service as WCF message contracts, one class per
 * operation. Each class inherits the authenticated request base and names its wrapper element
 * after the operation. Explicit Order values fix the sequence of its body fields inside that
 * wrapper. Every class offers a parameterless constructor and one that only passes the credentials
 * and time zone headers to the base. Where a class has body fields, a third constructor also
 * assigns them in declaration order. Fields that a constructor skips keep their type defaults: 0,
 * false, null or DateTime.MinValue.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfPersonService
{
    /// <summary>
    /// The three body members go inside the AddEmailAddressToPerson element in Order 0, 1 and 2.
    /// Changing these numbers reorders the wire elements regardless of the order the C# fields are
    /// declared in.
    /// </summary>
    [MessageContract(WrapperName = "AddEmailAddressToPerson", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AddEmailAddressToPersonRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)]
        public string EmailAddress;
        /// <summary>
        /// A plain bool, so a request built with the two-argument constructor sends false unless it
        /// is set afterwards.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)]
        public bool SetAsPrimaryEmail;

        public AddEmailAddressToPersonRequest() { }
        public AddEmailAddressToPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Assigns all three body members as passed. The email string is not checked here for null,
        /// empty or format.
        /// </summary>
        public AddEmailAddressToPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            int personId, string emailAddress, bool setAsPrimaryEmail) 
            : base (soCredentials, timeZone)
        {
            PersonId = personId;
            EmailAddress = emailAddress;
            SetAsPrimaryEmail = setAsPrimaryEmail;
        }
    }

    [MessageContract(WrapperName = "CreateTemporaryKey", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateTemporaryKeyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The four body members run in Order 0 to 3 as Domain, TargetId, PersonId and Expires,
        /// matching the parameter order of the full constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public TemporaryKeyDomain Domain;
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)]
        public int TargetId;
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 2)]
		public int PersonId;
        /// <summary>
        /// Left unset, this holds DateTime.MinValue. A supplied value is stored unchanged, with no
        /// conversion against the separate time zone header.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 3)]
        public System.DateTime Expires;

        public CreateTemporaryKeyRequest() { }
        public CreateTemporaryKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Copies each argument into its field. Expires is a struct, so it is copied by value, Kind
        /// included.
        /// </summary>
        public CreateTemporaryKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires)
            : base(soCredentials, timeZone)
        {
            Domain = domain;
            TargetId = targetId;
			PersonId = personId;
            Expires = expires;
        }
    }

    [MessageContract(WrapperName = "CheckTemporaryKey", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CheckTemporaryKeyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The key string is the only body member, and nothing here checks its length or form
        /// before it is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public string TemporaryKey;

        public CheckTemporaryKeyRequest() { }
        public CheckTemporaryKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public CheckTemporaryKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string temporaryKey)
            : base(soCredentials, timeZone)
        {
            TemporaryKey = temporaryKey;
        }
    }

    [MessageContract(WrapperName = "GetPersonList", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array field: the constructor stores the reference, not a copy. Edits the caller makes
        /// to that array before sending change the request. Left unset, it is null, which is
        /// distinct from an empty array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int[] PersonIds;

        public GetPersonListRequest() { }
        public GetPersonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetPersonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] personIds)
            : base(soCredentials, timeZone)
        {
            PersonIds = personIds;
        }
    }

    [MessageContract(WrapperName = "GetPersonsFromContact", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonsFromContactRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single int identifier in the body; it stays 0 when the two-argument constructor is
        /// used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;

        public GetPersonsFromContactRequest() { }
        public GetPersonsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetPersonsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId)
            : base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    [MessageContract(WrapperName = "GetPersonsFromProject", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonsFromProjectRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as the contact variant, with a project identifier that defaults to 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectId;

        public GetPersonsFromProjectRequest() { }
        public GetPersonsFromProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetPersonsFromProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId)
            : base(soCredentials, timeZone)
        {
            ProjectId = projectId;
        }
    }

    /// <summary>
    /// Carries no body member, so only the inherited headers identify the request.
    /// </summary>
    [MessageContract(WrapperName = "GetColleagues", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetColleaguesRequest : SoWcfAuthenticatedRequest
    {
        public GetColleaguesRequest() { }
        public GetColleaguesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    [MessageContract(WrapperName = "GetColleaguesByDepartment", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetColleaguesByDepartmentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, defaulting to 0 when not assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int DepartmentId;

        public GetColleaguesByDepartmentRequest() { }
        public GetColleaguesByDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetColleaguesByDepartmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId)
            : base(soCredentials, timeZone)
        {
            DepartmentId = departmentId;
        }
    }

    [MessageContract(WrapperName = "GetColleaguesBySource", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetColleaguesBySourceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SourceType goes at Order 0 and Count at Order 1. TheAssociateSourceType enum controls
        /// how the source value is written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public AssociateSourceType SourceType;
        /// <summary>
        /// Count is sent as given with no range check here, so zero or a negative number reaches
        /// the service unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)]
        public int Count;


        public GetColleaguesBySourceRequest() { }
        public GetColleaguesBySourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetColleaguesBySourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AssociateSourceType sourceType,
            int count)
            : base(soCredentials, timeZone)
        {
            SourceType = sourceType;
            Count = count;
        }
    }

    /// <summary>
    /// Another headers-only request whose wrapper element is empty.
    /// </summary>
    [MessageContract(WrapperName = "GetMyOwner", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyOwnerRequest : SoWcfAuthenticatedRequest
    {
        public GetMyOwnerRequest() { }
        public GetMyOwnerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    [MessageContract(WrapperName = "GetOwnerOnPersonId", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetOwnerOnPersonIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single person identifier in the body, left at 0 unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        public GetOwnerOnPersonIdRequest() { }
        public GetOwnerOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetOwnerOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
        }
    }

    [MessageContract(WrapperName = "ChangePersonRank", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangePersonRankRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId at Order 0 is followed by the MoveUp flag at Order 1. Left unset, the flag is
        /// false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)]
        public bool MoveUp;

        public ChangePersonRankRequest() { }

        public ChangePersonRankRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public ChangePersonRankRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool moveUp)
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
            MoveUp = moveUp;
        }
    }

    [MessageContract(WrapperName = "SetPersonRank", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetPersonRankRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;
        /// <summary>
        /// A short rather than an int, so passing an int variable to the full constructor needs an
        /// explicit cast. The type limits values to -32768 through 32767.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 1)]
        public short DesiredRank;

        public SetPersonRankRequest() { }

        public SetPersonRankRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SetPersonRankRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, short desiredRank)
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
            DesiredRank = desiredRank;
        }
    }

    [MessageContract(WrapperName = "NormalizeRanks", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class NormalizeRanksRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single contact identifier that defaults to 0 when the two-argument constructor is
        /// used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;

        public NormalizeRanksRequest() { }

        public NormalizeRanksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public NormalizeRanksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId)
            : base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    [MessageContract(WrapperName = "GetConsentPerson", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, left at 0 unless the three-argument constructor or the caller sets
        /// it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int ConsentPersonId;

        public GetConsentPersonRequest ()
        {}

        public GetConsentPersonRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Assigns the single body member after the base constructor has stored the headers.
        /// </summary>
        public GetConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPersonId)
            : base(soCredentials, timeZone)
        {
            ConsentPersonId = consentPersonId;
        }
    }
}
