/*
 * Defines the reply messages for a set of WCF person-service operations covering consent, person
 * lookup, colleagues, owners, temporary keys and rank. Each class is a wrapped message contract
 * that derives from SoWcfResponse and passes its time-zone header to the base constructor. Replies
 * that return data keep it in one public body member named Response at Order 0. The other replies
 * add no body member and carry only what the base class supplies. The parameterless constructor
 * leaves Response at its default value, while the other constructor sets the header and the
 * payload in one step.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

namespace ZenreTix.Services84.Wcf.WcfPersonService
{
    /// <summary>
    /// Because IsWrapped is true, the body is enclosed in one element named by WrapperName in
    /// WrapperNamespace. Renaming either one changes the XML on the wire, so callers built against
    /// the old names would no longer match this reply.
    /// </summary>
    [MessageContract(WrapperName = "SetConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetConsentResponse : SoWcfResponse
    {
        /// <summary>
        /// Only the base default constructor runs, so no time-zone header is passed in.
        /// </summary>
        public SetConsentResponse() { }
        /// <summary>
        /// The header goes straight to SoWcfResponse, and this class stores nothing of its own.
        /// </summary>
        public SetConsentResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// This reply has the same shape as SetConsentResponse; only the wrapper element name differs.
    /// </summary>
    [MessageContract(WrapperName = "RemoveConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveConsentResponse : SoWcfResponse
    {
        public RemoveConsentResponse() { }
        public RemoveConsentResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// The reply body carries a single boolean inside the HasConsentResponse wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "HasConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class HasConsentResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the wrapper. Its namespace matches
        /// the wrapper namespace, so both share one XML namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response stays false here, which a receiver cannot tell apart from a real negative
        /// answer.
        /// </summary>
        public HasConsentResponse() { }
        public HasConsentResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetConsentInfosResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentInfosResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentInfo[] Response;

        public GetConsentInfosResponse() { }
        public GetConsentInfosResponse(SoTimeZoneHeader timeZone, ConsentInfo[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// This reply adds no body member, so it carries nothing beyond the base class fields.
    /// </summary>
    [MessageContract(WrapperName = "SendConsentConfirmationEmailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SendConsentConfirmationEmailResponse : SoWcfResponse
    {
        public SendConsentConfirmationEmailResponse() { }
        public SendConsentConfirmationEmailResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    [MessageContract(WrapperName = "ResolvePersonFromInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ResolvePersonFromInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ResolvedPerson Response;

        public ResolvePersonFromInfoResponse() { }
        public ResolvePersonFromInfoResponse(SoTimeZoneHeader timeZone, ResolvedPerson response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// This reply has no payload, like the other wrapper-only replies in this namespace.
    /// </summary>
    [MessageContract(WrapperName = "AddEmailAddressToPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddEmailAddressToPersonResponse : SoWcfResponse
    {
        public AddEmailAddressToPersonResponse() { }
        public AddEmailAddressToPersonResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    [MessageContract(WrapperName = "CreateTemporaryKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateTemporaryKeyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;

        public CreateTemporaryKeyResponse() { }
        public CreateTemporaryKeyResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "CheckTemporaryKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CheckTemporaryKeyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TemporaryKeyInfo Response;

        public CheckTemporaryKeyResponse() { }
        public CheckTemporaryKeyResponse(SoTimeZoneHeader timeZone, TemporaryKeyInfo response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The person-list replies that follow all have the same shape and differ only in their wrapper
    /// name. That name is what tells each reply apart on the wire, so each name must stay unique.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person[] Response;

        public GetPersonListResponse() { }
        public GetPersonListResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// This reply has the same layout as GetPersonListResponse, with a Person array at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonsFromContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonsFromContactResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person[] Response;

        public GetPersonsFromContactResponse() { }
        public GetPersonsFromContactResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Only the wrapper name distinguishes this reply from the other Person-array replies.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonsFromProjectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonsFromProjectResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person[] Response;

        public GetPersonsFromProjectResponse() { }
        public GetPersonsFromProjectResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The Person array is stored by reference as given.
    /// </summary>
    [MessageContract(WrapperName = "GetColleaguesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetColleaguesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person[] Response;

        public GetColleaguesResponse() { }
        public GetColleaguesResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// This reply has the same Person-array layout as GetColleaguesResponse, under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetColleaguesByDepartmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetColleaguesByDepartmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person[] Response;

        public GetColleaguesByDepartmentResponse() { }
        public GetColleaguesByDepartmentResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// This is another Person-array reply, distinguished only by its wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetColleaguesBySourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetColleaguesBySourceResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person[] Response;

        public GetColleaguesBySourceResponse() { }
        public GetColleaguesBySourceResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// This reply carries one Person rather than an array, so the body holds at most one person
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "GetMyOwnerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMyOwnerResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person Response;

        public GetMyOwnerResponse() { }
        public GetMyOwnerResponse(SoTimeZoneHeader timeZone, Person response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// This reply has the same single-Person layout as GetMyOwnerResponse, under a different
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetOwnerOnPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetOwnerOnPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person Response;

        public GetOwnerOnPersonIdResponse() { }
        public GetOwnerOnPersonIdResponse(SoTimeZoneHeader timeZone, Person response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "ChangePersonRankResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChangePersonRankResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        public ChangePersonRankResponse() { }
        public ChangePersonRankResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "SetPersonRankResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetPersonRankResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public SetPersonRankResponse() { }
        public SetPersonRankResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) { Response = response; }
    }
}
