/*
 * Response message contracts for the person service, covering email addresses, temporary keys,
 * person and colleague lists, owners, ranks and consent. Every class follows one pattern: a
 * wrapped message contract named after its operation in the same namespace URI, at most one body
 * member called Response at Order 0, and two constructors. One constructor is empty; the other
 * forwards the SoTimeZoneHeader to SoWcfResponse and stores the result. The types share no state
 * and do not call each other; each one carries the return value of a single operation back to the
 * caller.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfPersonService
{
    /// <summary>
    /// With no body member, this type adds nothing to its wrapper element, so only what
    /// SoWcfResponse contributes goes back with it.
    /// </summary>
    [MessageContract(WrapperName = "AddEmailAddressToPersonResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AddEmailAddressToPersonResponse : SoWcfResponse
    {
        public AddEmailAddressToPersonResponse()
        {
        }

        public AddEmailAddressToPersonResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateTemporaryKeyResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateTemporaryKeyResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds the string exactly as the constructor received it; the parameterless constructor
        /// leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public CreateTemporaryKeyResponse()
        {
        }

        public CreateTemporaryKeyResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CheckTemporaryKeyResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CheckTemporaryKeyResponse : SoWcfResponse
    {
        /// <summary>
        /// The TemporaryKeyInfo is carried whole as the one body member, so any change to its shape
        /// also changes this message's wire form.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public TemporaryKeyInfo Response;

        public CheckTemporaryKeyResponse()
        {
        }

        public CheckTemporaryKeyResponse(SoTimeZoneHeader timeZone, TemporaryKeyInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPersonListResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonListResponse : SoWcfResponse
    {
        /// <summary>
        /// The same Person[] shape is shared by GetPersonList, GetPersonsFromContact,
        /// GetPersonsFromProject and the three colleague responses. On the wire, only the wrapper
        /// name tells them apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Person[] Response;

        public GetPersonListResponse()
        {
        }

        public GetPersonListResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone)
        {
            // Stores the array reference itself rather than a copy, so any edits the caller makes
            // to that array before the message is written appear in the message.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPersonsFromContactResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonsFromContactResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Person[] Response;

        public GetPersonsFromContactResponse()
        {
        }

        public GetPersonsFromContactResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPersonsFromProjectResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonsFromProjectResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Person[] Response;

        public GetPersonsFromProjectResponse()
        {
        }

        public GetPersonsFromProjectResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetColleagues, GetColleaguesByDepartment and GetColleaguesBySource differ only in
    /// WrapperName. Renaming one of them breaks clients that match on that element name.
    /// </summary>
    [MessageContract(WrapperName = "GetColleaguesResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetColleaguesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Person[] Response;

        public GetColleaguesResponse()
        {
        }

        public GetColleaguesResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetColleaguesByDepartmentResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetColleaguesByDepartmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Person[] Response;

        public GetColleaguesByDepartmentResponse()
        {
        }

        public GetColleaguesByDepartmentResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetColleaguesBySourceResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetColleaguesBySourceResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Person[] Response;

        public GetColleaguesBySourceResponse()
        {
        }

        public GetColleaguesBySourceResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetMyOwnerResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyOwnerResponse : SoWcfResponse
    {
        /// <summary>
        /// GetMyOwnerResponse and GetOwnerOnPersonIdResponse each return one Person rather than an
        /// array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Person Response;

        public GetMyOwnerResponse()
        {
        }

        /// <summary>
        /// Stores the Person reference as passed, null included. The caller still holds that
        /// object, and edits made to it before serialization appear in the message.
        /// </summary>
        public GetMyOwnerResponse(SoTimeZoneHeader timeZone, Person response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetOwnerOnPersonIdResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetOwnerOnPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Person Response;

        public GetOwnerOnPersonIdResponse()
        {
        }

        public GetOwnerOnPersonIdResponse(SoTimeZoneHeader timeZone, Person response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "ChangePersonRankResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangePersonRankResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is an int, so the parameterless constructor yields 0. The other constructor
        /// stores whatever number it is given without checking it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;

        public ChangePersonRankResponse()
        {
        }

        public ChangePersonRankResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SetPersonRankResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetPersonRankResponse : SoWcfResponse
    {
        /// <summary>
        /// An instance made with the parameterless constructor reports false, so a false result
        /// cannot be told apart from a value that was never set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public SetPersonRankResponse()
        {
        }

        public SetPersonRankResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "NormalizeRanksResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class NormalizeRanksResponse : SoWcfResponse
    {
        /// <summary>
        /// As with SetPersonRankResponse, this bool defaults to false when the parameterless
        /// constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public NormalizeRanksResponse()
        {
        }

        public NormalizeRanksResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetConsentPersonResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public ConsentPerson Response;

        public GetConsentPersonResponse()
        {
        }

        /// <summary>
        /// The header reaches SoWcfResponse before the body field is set, because base constructors
        /// run first. The ConsentPerson is then stored as given, null included.
        /// </summary>
        public GetConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
