/*
 * Defines the wrapped SOAP request and response message contracts for the person operations. These
 * cover person and consent-person entities, addresses, phones, colleagues, owners, ranks, images,
 * temporary keys, consent purposes, merging, moving and undeleting. Each operation has a Request
 * deriving from SoWcfAuthenticatedRequest, whose WrapperName is the operation name, and a Response
 * deriving from SoWcfResponse, whose WrapperName adds Response to that name. Inside each wrapper,
 * WCF writes the body members in ascending Order, so the Order values, not the field positions in
 * source, fix the element sequence on the wire. A response's result is always a field named
 * Response. Responses without one report completion only by arriving, plus whatever the base
 * carries.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfPersonService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddEmailAddressToPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddEmailAddressToPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person that receives the new email address. It is written first at Order 0, ahead of
        /// EmailAddress and SetAsPrimaryEmail.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// The address text to add. It is a string, so it may be sent as null or empty; the
        /// contract itself sets no format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string EmailAddress;

        /// <summary>
        /// Chooses whether the added address becomes the primary one. It defaults to false when not
        /// set, so a caller who omits it always sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool SetAsPrimaryEmail;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddEmailAddressToPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddEmailAddressToPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeCountryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The full person entity whose country is being changed, sent before ToCountryId. The
        /// changed entity comes back in ChangeCountryResponse.Response, not in this object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity PersonEntity;

        /// <summary>
        /// Id of the target country. It defaults to 0 if left unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int ToCountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeCountryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The person entity returned after the country change, a new object separate from the one
        /// sent in ChangeCountryRequest.PersonEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePersonRank", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangePersonRankRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose rank is moved one way or the other by MoveUp.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Direction flag for the rank change. A bool allows only two directions, and an unassigned
        /// field sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool MoveUp;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePersonRankResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangePersonRankResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result of ChangePersonRank, returned as an int, unlike SetPersonRankResponse, which
        /// returns a bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTemporaryKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CheckTemporaryKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The key string to check. It has the same type as the string CreateTemporaryKeyResponse
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TemporaryKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTemporaryKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CheckTemporaryKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A TemporaryKeyInfo describing the key that was checked.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TemporaryKeyInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultByContactId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultByContactIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact id the default person is built from. It defaults to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultByContactIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultByContactIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The default PersonEntity produced for ContactId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultConsentPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultConsentPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The default ConsentPerson. Its request, CreateDefaultConsentPersonRequest, carries no
        /// body member at all.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ConsentPerson Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFromCredential", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultFromCredentialRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact id for the new default person. It is written first, before the three credential
        /// strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// The credential type as a plain string. The contract does not restrict it to fixed
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string CredentialType;

        /// <summary>
        /// The credential value itself, sent at Order 2. It and the display value are both strings,
        /// so swapping them compiles and serializes without any error.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string CredentialValue;

        /// <summary>
        /// The display form of the credential, written last in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string CredentialDisplayValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFromCredentialResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultFromCredentialResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The PersonEntity built from the contact and credential data in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPersonEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPersonEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The default PersonEntity. Its request sends no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTemporaryKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The TemporaryKeyDomain the key is created in, written first at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TemporaryKeyDomain Domain;

        /// <summary>
        /// Target id the key is tied to, sent before PersonId. Both are ints, so swapping them
        /// compiles and is accepted on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int TargetId;

        /// <summary>
        /// Person id for the key, written third.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int PersonId;

        /// <summary>
        /// Expiry moment for the key. If it is never assigned, it goes out as DateTime.MinValue,
        /// and its Kind travels as whatever the caller set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public System.DateTime Expires;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTemporaryKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The created key as a string, the same type CheckTemporaryKeyRequest.TemporaryKey
        /// accepts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteConsentPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the consent person to delete. Its response carries no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ConsentPersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteConsentPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExpired", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteExpiredRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExpiredResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteExpiredResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePersonEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the person entity to delete. It defaults to 0 and is the request's only body
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePersonEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressByCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAddressByCountryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose address is requested, written before CountryId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Country id for the address lookup. Both this and PersonId are ints, so their order must
        /// be kept by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int CountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressByCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAddressByCountryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Address returned for the person and country pair.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Address Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAddressRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose address GetAddress returns. Unlike GetAddressByCountry, it has no country
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAddressResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Address returned by GetAddress.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Address Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesByDepartment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetColleaguesByDepartmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Department id whose colleagues are listed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DepartmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesByDepartmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetColleaguesByDepartmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Colleagues as an array of Person. An array can arrive null or empty, so callers should
        /// handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesBySource", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetColleaguesBySourceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The AssociateSourceType to group colleagues by, written before Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AssociateSourceType SourceType;

        /// <summary>
        /// The int sent as Count. It defaults to 0 when unset, and the contract places no bound on
        /// its range.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesBySourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetColleaguesBySourceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Colleagues matching SourceType, returned as a Person array that may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleagues", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetColleaguesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetColleaguesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Colleagues of the caller. GetColleaguesRequest carries no body, so anything that selects
        /// the result can only come from the base request members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentInfos", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConsentInfosRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose consent information is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentInfosResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConsentInfosResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One ConsentInfo per array element, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ConsentInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConsentPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the consent person to fetch.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ConsentPersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConsentPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The ConsentPerson found for ConsentPersonId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ConsentPerson Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOwner", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyOwnerRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOwnerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyOwnerResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The owner as a Person. Its request has no body member, so the only input comes from the
        /// base request members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The caller's own person as a full PersonEntity rather than the Person type GetMyOwner
        /// returns. The request sends no body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOwnerOnPersonId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetOwnerOnPersonIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose owner is looked up, unlike GetMyOwner, which takes no id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOwnerOnPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetOwnerOnPersonIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The owner returned as a Person.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the person entity to fetch.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The PersonEntity found for PersonEntityId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose image is requested.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The image returned as a System.Drawing.Image, the same type SetPersonImageRequest.Image
        /// sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Drawing.Image Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Ids of the persons to fetch in one call. An int array may be sent null, empty or with
        /// repeated ids, and the contract itself rejects none of these.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] PersonIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Persons returned for PersonIds as a Person array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id to fetch as a Person, which is lighter in type than GetPersonEntity's
        /// PersonEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Person found for PersonId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonsFromContactRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact whose persons are listed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonsFromContactResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The persons of the contact as an array that may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromProject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonsFromProjectRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project whose persons are listed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonsFromProjectResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The persons linked to ProjectId as a Person array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPhonesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose phones are returned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPhonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPhonesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Phones as an EntityElement array, not plain strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public EntityElement[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesRep", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSalesRepRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact name, the first of five strings in the GetSalesRep body. All five share one
        /// type, so any of them can be swapped without a compile or wire error.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ContactName;

        /// <summary>
        /// First name of the person, written at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string PersonFirstname;

        /// <summary>
        /// Last name of the person, written at Order 2 after the first name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string PersonLastname;

        /// <summary>
        /// Email address, written fourth.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string EmailAddress;

        /// <summary>
        /// Phone number, written last at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string PhoneNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesRepResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSalesRepResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The sales representative returned as a PersonEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasConsent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasConsentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose consent is checked. HasConsent, RemoveConsent and SetConsent all start with
        /// this same PersonId and Purpose pair.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// The purpose as a plain string. The contract does not restrict its values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Purpose;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasConsentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasConsentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Whether the person has consent for Purpose. It is a bool, so the reply is always true or
        /// false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsNumberValidRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact id the number is checked against, sent before Number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// The number to check, passed as a string rather than an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsNumberValidResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The validity result for Number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Merge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MergeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person merged from, written first at Order 0. It and DestinationPersonId are both ints,
        /// so reversing them compiles and is accepted on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SourcePersonId;

        /// <summary>
        /// Person merged into, written at Order 1 after the source.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int DestinationPersonId;

        /// <summary>
        /// The cut-off date sent with the merge. If it is left unassigned, it goes out as
        /// DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime MoveAfterDate;

        /// <summary>
        /// Flag sent with the merge about deleting the source person. It defaults to false when not
        /// set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public bool DeleteSource;

        /// <summary>
        /// Flag about filling empty fields on the destination. It defaults to false when unassigned
        /// and is written last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public bool ReplaceEmptyFieldsOnDestination;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MergeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Move", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MoveRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person being moved, written first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Contact the person is moved to. This is a contact id, not a person id, unlike Merge's
        /// destination.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int DestinationContactId;

        /// <summary>
        /// Date sent with the move. It goes out as DateTime.MinValue if never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime MoveAfterDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MoveResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="NormalizeRanks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class NormalizeRanksRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact whose person ranks are normalized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="NormalizeRanksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class NormalizeRanksResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The bool result of NormalizeRanks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveConsent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveConsentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose consent is removed, written before Purpose.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Purpose string of the consent to remove, matching the Purpose members of HasConsent and
        /// SetConsent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Purpose;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveConsentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveConsentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ResolvePersonFromInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ResolvePersonFromInfoRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact id used for resolving the person, written first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Person name as a single string, not split into first and last name as it is in
        /// GetSalesRep.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string PersonName;

        /// <summary>
        /// Phone numbers as a string array. It may be sent null or empty, separately from Emails.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] PhoneNumbers;

        /// <summary>
        /// Email addresses as a string array, written last at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] Emails;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ResolvePersonFromInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ResolvePersonFromInfoResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The ResolvedPerson built from the supplied contact, name, phones and emails.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ResolvedPerson Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConsentPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The consent person to save, the request's only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ConsentPerson ConsentPerson;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConsentPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The ConsentPerson returned after the save, a separate deserialized object from the one
        /// sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ConsentPerson Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePersonEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The person entity to save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity PersonEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePersonEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The PersonEntity returned after the save. Values set during saving should be read from
        /// here, not from the object that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendConsentConfirmationEmail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SendConsentConfirmationEmailRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person the confirmation email concerns, written first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Address the email is sent to, passed separately from PersonId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string EmailAddress;

        /// <summary>
        /// Id of the email template, written at Order 2. It and CultureLcidId are adjacent ints, so
        /// mixing them up raises no error.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int EmailTemplateId;

        /// <summary>
        /// The int sent as CultureLcidId, written fourth.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int CultureLcidId;

        /// <summary>
        /// Subject text, written last. It may be sent null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Subject;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendConsentConfirmationEmailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SendConsentConfirmationEmailResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConsent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetConsentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose consent is set, written first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Purpose string, the first of four adjacent strings. Any of the four can be swapped
        /// without a compile or wire error.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Purpose;

        /// <summary>
        /// Source string for the consent, written at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Source;

        /// <summary>
        /// LegalBase string, written at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string LegalBase;

        /// <summary>
        /// Free comment string, written last. It may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Comment;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConsentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetConsentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPersonImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose image is set, written before Image.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// The image to store, using the same System.Drawing.Image type GetPersonImageResponse
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Drawing.Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPersonImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonRank", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPersonRankRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose rank is set, written before DesiredRank.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Target rank as a short, so values outside -32768 to 32767 cannot be expressed. An
        /// unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public short DesiredRank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonRankResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPersonRankResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The bool result of SetPersonRank, unlike the int that ChangePersonRank returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Undelete", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UndeleteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A bare int named Id, the only body member of Undelete. It defaults to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UndeleteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UndeleteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
