/*
 * Defines the wrapped request and reply messages of a preference service covering preference
 * values, preference descriptions with their lines, tab orders and a status address. Every request
 * derives from SoWcfAuthenticatedRequest and every reply from SoWcfResponse, and a reply's
 * WrapperName is its request's plus Response, so CreateDefaultPreference pairs with
 * CreateDefaultPreferenceResponse. Body fields become child elements of the wrapper in ascending
 * Order, all in the shared service namespace, and returned data always sits in a field named
 * Response. Records are addressed in three ways across the operations: by integer id, by a section
 * and key string pair, or by a PreferenceSpec array, and saves and deletes come in single and
 * batch forms. The three CreateDefault requests carry no body members, so they take no input from
 * the message body.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfPreferenceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreferenceDescriptionLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPreferenceDescriptionLineRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreferenceDescriptionLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPreferenceDescriptionLineResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one PreferenceDescriptionLine; the request has no body members, so every call
        /// sends an identical body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescriptionLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPreferenceDescriptionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreferenceDescriptionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPreferenceDescriptionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same pattern for a whole PreferenceDescription: the reply is the only part of this
        /// exchange that carries data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescription Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPreferenceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPreferenceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Preference produced from an empty request body, of the same type SavePreferenceRequest
        /// accepts, so it can be filled in and sent back for saving.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteFromSectionAndKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Section half of the section and key address, first child at Order 0; null unless
        /// assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Section;

        /// <summary>
        /// Key within Section at Order 1; the same two names and orders appear in
        /// GetFromSectionAndKeyRequest and SaveFromSectionAndKeyRequest, so all three operations
        /// address a record the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Key;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromSectionAndKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteFromSectionAndKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePreferenceDescriptionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Integer id of the description to remove; DeletePreferenceDescriptionResponse has no body
        /// members, so no deleted record or count comes back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PreferenceDescriptionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferenceDescriptionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePreferenceDescriptionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePreferenceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of a single Preference; the element is named Id, as in GetPreferenceRequest, not
        /// PreferenceId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePreferenceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePreferencesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Batch form of DeletePreference taking many ids in one call; the array is null unless
        /// assigned, and an empty array is a distinct value that still forms a valid message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferencesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePreferencesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromSection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllFromSectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only a section is sent, without the Key that GetFromSectionAndKeyRequest adds, and the
        /// reply is an array rather than a single description.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Section;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromSectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllFromSectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Array of PreferenceDescription, the same type GetAllResponse returns for the request
        /// that carries no section at all.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescription[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAll", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Filled for a request with no body members, so one array type serves both the unfiltered
        /// and the per-section listing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescription[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFromSectionAndKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Section, first child at Order 0; together with Key below it selects a single
        /// description.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Section;

        /// <summary>
        /// Key within the section at Order 1; a null value still yields a well-formed message,
        /// since this type performs no check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Key;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromSectionAndKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFromSectionAndKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single PreferenceDescription, unlike the array returned by GetAllFromSection, because
        /// section and key together name one entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescription Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetServicesStatusUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNetServicesStatusUrlRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetServicesStatusUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNetServicesStatusUrlResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The status address comes back as a plain string, and the request carries no body
        /// members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceByNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Section for the lookup by name, first at Order 0; here it is named PrefSection, while
        /// the other requests call the same idea Section.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string PrefSection;

        /// <summary>
        /// Key within PrefSection at Order 1, named PrefKey rather than Key, so the element names
        /// differ from the section-and-key operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string PrefKey;

        /// <summary>
        /// Third child at Order 2; as an enum field it holds the value 0 until assigned, so a
        /// caller that omits it still sends a level.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public PreferenceLevel PrefLevel;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceByNameResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One Preference, the same type GetPreferenceResponse returns for a lookup by id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLineFromIdAndValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceDescriptionLineFromIdAndValueRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the description whose lines are searched, first at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PrefDescId;

        /// <summary>
        /// Preference value as a string at Order 1; paired with PrefDescId it selects one line,
        /// returned as a single PreferenceDescriptionLine.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string PrefValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLineFromIdAndValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceDescriptionLineFromIdAndValueResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One line, of the same type returned when a line is fetched directly by its own id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescriptionLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceDescriptionLineRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Line id, distinct from PrefDescId in the id-and-value lookup: this addresses a line
        /// itself rather than its parent description.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PreferenceDescriptionLineId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceDescriptionLineResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same PreferenceDescriptionLine type as the id-and-value lookup, so both paths yield
        /// interchangeable results.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescriptionLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceDescriptionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same element name and type as
        /// DeletePreferenceDescriptionRequest.PreferenceDescriptionId, so one id value serves both
        /// the fetch and the delete.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PreferenceDescriptionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceDescriptionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Full description for the requested id; the field is null unless it is assigned before
        /// the reply is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescription Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Preference id; shares the Id element name with DeletePreferenceRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferenceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single Preference for the id, the same type that SavePreferenceRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferencesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Batch lookup by a PreferenceSpec array instead of ids; the array is null unless
        /// assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceSpec[] Specifications;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferencesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferencesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returned as Preference[], the same element type used by SavePreferencesRequest, so
        /// fetched values can be sent back in a batch save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferencesWithDisplayValues", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferencesWithDisplayValuesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same PreferenceSpec[] input and element name as GetPreferencesRequest; only the wrapper
        /// name GetPreferencesWithDisplayValues tells the two operations apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceSpec[] Specifications;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferencesWithDisplayValuesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPreferencesWithDisplayValuesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same Preference[] type as GetPreferencesResponse, so this reply adds no separate field
        /// for display values; whatever differs travels inside the Preference objects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTabOrder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTabOrderRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name of the tab whose order is requested; null unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TabName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTabOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTabOrderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One TabOrder, the same type that SaveTabOrderRequest sends back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TabOrder Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTabOrders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTabOrdersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTabOrdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTabOrdersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// All tab orders in one array, matching SaveTabOrdersRequest.TabOrders for the batch save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TabOrder[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveFromSectionAndKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Section at Order 0, as in the delete and get requests that address by section and key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Section;

        /// <summary>
        /// Key at Order 1, completing the address the description is saved under.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Key;

        /// <summary>
        /// Description to save, third at Order 2; the field name equals its type name, so the
        /// element written is PreferenceDescription.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public PreferenceDescription PreferenceDescription;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromSectionAndKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveFromSectionAndKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Unlike SavePreferenceResponse, this save returns a PreferenceDescription rather than an
        /// empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescription Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePreferenceDescriptionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Saves by description alone, without the Section and Key fields that
        /// SaveFromSectionAndKeyRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescription PreferenceDescription;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceDescriptionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePreferenceDescriptionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a PreferenceDescription, just like the section-and-key save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PreferenceDescription Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePreferenceEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Preference to save, written first at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference Preference;

        /// <summary>
        /// Flag at Order 1; as a bool it is false until set, so callers that never assign it send
        /// false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool RemoveLowerLevels;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePreferenceEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Unlike SavePreference, whose reply has no body members, this save returns a Preference.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePreferenceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single-preference save; its reply declares no body members, so nothing comes back in the
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference Preference;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePreferenceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePreferencesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Batch save of a Preference array; null unless assigned, and an empty array still forms a
        /// valid message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Preference[] Preferences;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferencesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePreferencesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTabOrder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveTabOrderRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// One TabOrder; the field name equals the type name, so the element is named TabOrder.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TabOrder TabOrder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTabOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveTabOrderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTabOrders", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveTabOrdersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Batch form, using the same TabOrder[] type that GetTabOrdersResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TabOrder[] TabOrders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTabOrdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveTabOrdersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNetServicesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateNetServicesStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Status payload sent as one string; the field name Xml_or_json is also the element name,
        /// so renaming it changes the wire format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Xml_or_json;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNetServicesStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateNetServicesStatusResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
