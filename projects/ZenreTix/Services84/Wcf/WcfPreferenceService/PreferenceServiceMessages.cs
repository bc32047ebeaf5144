/*
 * Defines the request contracts for preference operations: section-and-key reads, writes and
 * deletes, preferences by id or level, preference descriptions and their lines, tab order, and the
 * NetServices status calls. Each class is a wrapped message named by its WrapperName in the shared
 * namespace, with members written in ascending Order. Several requests share identical bodies,
 * such as Section plus Key or a single int id, so only the wrapper name selects the operation.
 * Requests without members still derive from SoWcfAuthenticatedRequest and carry whatever it
 * declares.
 */
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Types;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreferenceDescriptionLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultPreferenceDescriptionLineRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteFromSectionAndKeyRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Section at Order 0 and Key at Order 1 is the same pair used by GetFromSectionAndKey and
        /// SaveFromSectionAndKey. Keeping the three in step keeps one addressing shape for callers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Section;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Key;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeletePreferenceDescriptionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// One int element names the description to delete. An unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PreferenceDescriptionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeletePreferenceRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeletePreference takes one Id, while DeletePreferences below carries an int array under
        /// Ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeletePreferencesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Ids is null until assigned, and each array is sent as a single body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFromSection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAllFromSectionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only Section is sent, with no Key, unlike the section-and-key requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Section;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAll", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAllRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFromSectionAndKeyRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The body matches DeleteFromSectionAndKey member for member, so the wrapper name
        /// GetFromSectionAndKey is the only thing that makes this a read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Section;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Key;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetServicesStatusUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNetServicesStatusUrlRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPreferenceByNameRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetPreferenceByName uses the element names PrefSection and PrefKey, not Section and Key,
        /// so callers must use these names for this call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string PrefSection;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string PrefKey;

        /// <summary>
        /// PrefLevel is a Services84 PreferenceLevel value, written as the third element after the
        /// section and key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public ZenreTix.Services84.PreferenceLevel PrefLevel;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLineFromIdAndValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPreferenceDescriptionLineFromIdAndValueRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PrefDescId is an int at Order 0, and PrefValue is a string at Order 1 that is null until
        /// assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PrefDescId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string PrefValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescriptionLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPreferenceDescriptionLineRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request and GetPreferenceDescription, GetPreference and GetTabOrder below each
        /// carry a single member at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PreferenceDescriptionLineId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPreferenceDescriptionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PreferenceDescriptionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPreferenceRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTabOrder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetTabOrderRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TabName is the only input, sent as one string element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string TabName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromSectionAndKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveFromSectionAndKeyRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Section and Key come first, and the PreferenceDescription object follows at Order 2, so
        /// its serialized shape becomes part of this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Section;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Key;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public ZenreTix.Services84.PreferenceDescription PreferenceDescription;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SavePreferenceDescriptionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SavePreferenceDescription sends the PreferenceDescription object on its own, without a
        /// section or key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.PreferenceDescription PreferenceDescription;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SavePreferenceEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SavePreferenceEntity sends the same Preference at Order 0 as SavePreference, plus one
        /// extra flag at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Preference Preference;

        /// <summary>
        /// RemoveLowerLevels is a bool, so a caller that never sets it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool RemoveLowerLevels;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SavePreferenceRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Preference Preference;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTabOrder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveTabOrderRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole TabOrder object is the only body member, matching the single TabName that
        /// GetTabOrder sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.TabOrder TabOrder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateNetServicesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class UpdateNetServicesStatusRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Xml_or_json is typed as a plain string, so the contract itself does not distinguish what
        /// format its content is in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Xml_or_json;
    }
}
