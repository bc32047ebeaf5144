/*
 * Defines the wrapped SOAP message bodies for the person operations under the Services87
 * namespace. Each operation has a request class, which carries its parameters as ordered body
 * members, and a response class, which carries its result in a member named Response or has no
 * body members at all. When a request is sent, its fields are written as child elements inside an
 * element named by WrapperName, in the order set by each Order value. The matching response is
 * read back the same way. Every wrapper and member repeats the same namespace string, and client
 * and service must agree on it exactly. All classes are partial, so other parts can add members.
 */
using System;
using System.Drawing;

namespace ZenreTix.Services87.Wcf.WcfPersonService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddBounce", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddBounceRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EmailAddress is the only body member of the AddBounce wrapper, so Order 0 makes it the
        /// sole child element. Being a string, it may be null, unlike the value-typed members
        /// elsewhere in this set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string EmailAddress;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddBounceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddBounceResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddEmailAddressToPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddEmailAddressToPersonRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId opens the AddEmailAddressToPerson body. As an int field it always holds a
        /// value, so a request whose field is never set carries 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1 places EmailAddress after PersonId. The Order numbers, not the declaration
        /// order, fix element order on the wire, so renumbering changes the message shape that both
        /// ends must share.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string EmailAddress;

        /// <summary>
        /// SetAsPrimaryEmail is the third element. A bool field defaults to false, so leaving it
        /// unset sends false rather than omitting a choice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool SetAsPrimaryEmail;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddEmailAddressToPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddEmailAddressToPersonResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePersonRank", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangePersonRankRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the first of the two ChangePersonRank members. Order values count from 0
        /// within each message, not across the whole set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// MoveUp is a bool, so a single request can express only one of two directions. The
        /// outcome comes back as the int Response of ChangePersonRankResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool MoveUp;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePersonRankResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangePersonRankResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a single int in a member named Response. Every response here that returns
        /// data uses that same member name at Order 0, so client code reads results in one uniform
        /// way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTemporaryKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CheckTemporaryKeyRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TemporaryKey is the only input of CheckTemporaryKey. It is a reference-typed string, so
        /// null and empty are both representable and distinct.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string TemporaryKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTemporaryKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CheckTemporaryKeyResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response carries a TemporaryKeyInfo object. As a class-typed member it may be null when
        /// read back, so callers should check before dereferencing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.TemporaryKeyInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFromCredential", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultFromCredentialRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId heads the four-member CreateDefaultFromCredential body. It is an int, so it
        /// defaults to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        /// <summary>
        /// CredentialType comes second. The three credential strings travel as separate elements,
        /// in the order given by their Order values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string CredentialType;

        /// <summary>
        /// CredentialValue is the third element. Swapping its Order with its neighbours would
        /// silently misassign values on a peer that still expects the current order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string CredentialValue;

        /// <summary>
        /// CredentialDisplayValue closes the request at Order 3. Any new member appended here would
        /// take Order 4 to keep the existing positions intact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string CredentialDisplayValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFromCredentialResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultFromCredentialResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The created result returns as a PersonEntity in Response. This is the only response in
        /// this set that uses that type rather than Person.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateTemporaryKeyRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Domain is typed as TemporaryKeyDomain and sits first. Its wire form follows however that
        /// type serializes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.TemporaryKeyDomain Domain;

        /// <summary>
        /// TargetId is the second element. Like every int member it cannot be null, so 0 is what an
        /// unset field sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int TargetId;

        /// <summary>
        /// PersonId comes third in CreateTemporaryKey. It also appears at Order 1 in
        /// DeleteTemporaryKeysOfDomain, because positions are numbered per message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int PersonId;

        /// <summary>
        /// Expires is a DateTime value type. An unset field holds DateTime.MinValue, and its Kind
        /// travels with the value, so local and UTC times are not interchangeable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public DateTime Expires;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateTemporaryKeyResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The created key comes back as a plain string in Response. The same string form is what
        /// CheckTemporaryKey accepts as TemporaryKey.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExpired", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteExpiredRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExpiredResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteExpiredResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTemporaryKeysOfDomain", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteTemporaryKeysOfDomainRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Domain again leads the body, here for DeleteTemporaryKeysOfDomain. It uses the same
        /// TemporaryKeyDomain type as the create request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.TemporaryKeyDomain Domain;

        /// <summary>
        /// PersonId follows Domain at Order 1. The response wrapper for this operation has no body
        /// members, so success carries no payload.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTemporaryKeysOfDomainResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteTemporaryKeysOfDomainResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesByDepartment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetColleaguesByDepartmentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DepartmentId is the sole input of GetColleaguesByDepartment. It is an int, so a default
        /// of 0 is sent when it is not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DepartmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesByDepartmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetColleaguesByDepartmentResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is a Person array. The array reference itself may be null as well as empty, so
        /// callers should handle both before iterating.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesBySource", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetColleaguesBySourceRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SourceType is typed as AssociateSourceType and comes first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.AssociateSourceType SourceType;

        /// <summary>
        /// Count is a signed int, so nothing in this type stops zero or negative values from being
        /// sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesBySourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetColleaguesBySourceResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Colleagues by source return in the same Person array shape as the other colleague
        /// queries. That lets one handler read all three responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleagues", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetColleaguesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetColleaguesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetColleaguesRequest has no body members, so its body is just the empty wrapper element.
        /// The result arrives here as a Person array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentInfos", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConsentInfosRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the sole input of GetConsentInfos.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentInfosResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConsentInfosResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is a ConsentInfo array. It may be null or empty, and its length is not tied to
        /// anything in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ConsentInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConsentPersonRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConsentPersonId is the sole member of its request. It is a separate field name from
        /// PersonId, so the element name on the wire differs from the other consent calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ConsentPersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConsentPersonResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response returns a single ConsentPerson object, which may be null as a reference type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ConsentPerson Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOwner", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyOwnerRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOwnerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyOwnerResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetMyOwner sends an empty wrapper, and the answer is a single Person in Response.
        /// Callers must allow for null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Person Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOwnerOnPersonId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetOwnerOnPersonIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the only input of GetOwnerOnPersonId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOwnerOnPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetOwnerOnPersonIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response has the same single-Person shape as GetMyOwnerResponse. The two differ only in
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Person Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonIds is an int array. The type allows null, empty, or repeated ids, and nothing
        /// here rejects them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] PersonIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Person array in Response is not bound by these types to the request array's length
        /// or order. Match results by content, not by index.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonSummary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonSummaryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the first GetPersonSummary input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// Limit is a signed int at Order 1, so zero or negative values are representable on the
        /// wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int Limit;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonSummaryResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response carries a PersonSummary object. Being a reference type, it may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.PersonSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonsFromContactRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId is the only input of GetPersonsFromContact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonsFromContactResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is a Person array, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromProject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonsFromProjectRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId is the only input of GetPersonsFromProject.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonsFromProjectResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is a Person array, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasConsent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class HasConsentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the first HasConsent input. Its Order 0 is shared with SetConsent and
        /// RemoveConsent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// Purpose is a string at Order 1, matching the position it holds in RemoveConsentRequest
        /// and SetConsentRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Purpose;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasConsentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class HasConsentResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The answer is a bool in Response. A bool cannot be null, so false also appears when the
        /// field was simply never set on the service side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class IsNumberValidRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId is the first IsNumberValid input, placed before Number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        /// <summary>
        /// Number travels as a string, not a numeric type, so any formatting characters pass
        /// through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class IsNumberValidResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The validity result returns as a bool in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Merge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MergeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SourcePersonId opens the five-member Merge body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SourcePersonId;

        /// <summary>
        /// DestinationPersonId is the second element. Swapping the Order of the two ids would
        /// reverse their roles for any peer reading by position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int DestinationPersonId;

        /// <summary>
        /// MoveAfterDate is declared as System.DateTime. Unset, it holds DateTime.MinValue, and
        /// that value is sent as-is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime MoveAfterDate;

        /// <summary>
        /// DeleteSource is a bool at Order 3, so it defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public bool DeleteSource;

        /// <summary>
        /// ReplaceEmptyFieldsOnDestination is the last Merge member. MergeResponse has no body
        /// members, so the call returns no data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public bool ReplaceEmptyFieldsOnDestination;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MergeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="NormalizeRanks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class NormalizeRanksRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId is the only input of NormalizeRanks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="NormalizeRanksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class NormalizeRanksResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The NormalizeRanks result returns as a bool in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveConsent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveConsentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the first RemoveConsent input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// Purpose follows at Order 1. RemoveConsentResponse is empty, so success carries no
        /// payload.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Purpose;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveConsentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveConsentResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ResolvePersonFromInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ResolvePersonFromInfoRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId is the first of the four ResolvePersonFromInfo inputs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        /// <summary>
        /// PersonName is a string at Order 1 and may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string PersonName;

        /// <summary>
        /// PhoneNumbers is a string array at Order 2. Null, empty, or duplicate entries are all
        /// allowed by the type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string[] PhoneNumbers;

        /// <summary>
        /// Emails is a string array at Order 3, with the same null, empty, and duplicate allowances
        /// as PhoneNumbers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string[] Emails;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ResolvePersonFromInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ResolvePersonFromInfoResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response carries a ResolvedPerson object. As a reference type it may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ResolvedPerson Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendConsentConfirmationEmail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SendConsentConfirmationEmailRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the first of the five SendConsentConfirmationEmail members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// EmailAddress is a string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string EmailAddress;

        /// <summary>
        /// EmailTemplateId is an int at Order 2, so 0 is sent when it is unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int EmailTemplateId;

        /// <summary>
        /// CultureLcidId is an int at Order 3. It is used as it stands, with no range check in this
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int CultureLcidId;

        /// <summary>
        /// Subject is the last member, at Order 4. The response for this operation is empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Subject;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendConsentConfirmationEmailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SendConsentConfirmationEmailResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConsent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetConsentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the first of the five SetConsent inputs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// Purpose is at Order 1, the same position it holds in HasConsent and RemoveConsent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Purpose;

        /// <summary>
        /// Source is a string at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string Source;

        /// <summary>
        /// LegalBase is a string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string LegalBase;

        /// <summary>
        /// Comment closes SetConsent at Order 4. SetConsentResponse has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Comment;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConsentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetConsentResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonRank", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetPersonRankRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId is the first SetPersonRank input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// DesiredRank is a short, so only values from -32768 through 32767 fit. A wider int must
        /// be range-checked before the cast into this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public short DesiredRank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonRankResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetPersonRankResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The SetPersonRank outcome returns as a bool in Response, which defaults to false when
        /// unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
    }
}
