/*
 * Declares the wrapped WCF request messages for the contact service: copying and merging contacts,
 * creating an entry from a duplicate, reading contact lists and recent contacts, checking numbers,
 * handling duplicate rules and reading or saving quote version addresses. Each class derives from
 * SoWcfAuthenticatedRequest and is a message contract, so its WrapperName becomes the outer body
 * element and its public fields follow inside it in ascending Order, all in one XML namespace.
 * GetDuplicateRulesRequest and GetMyContactsRequest declare no fields, so their wrappers carry no
 * parts from these classes. Types such as DuplicateEntry, Address and DuplicateRule are resolved
 * through the imported namespaces.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.Services84.Wcf.WcfContactService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="Copy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CopyRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The source contact is the only int in Copy, and it is sent as 0 if never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SourceContactId;

        /// <summary>
        /// The new contact's name is free text. A null value is written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DestinationContactName;

        /// <summary>
        /// The department follows the name at Order 2, keeping the name and department pair
        /// together in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DestinationContactDepartment;

        /// <summary>
        /// CopyPersons closes the wrapper and is sent as false unless a caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public bool CopyPersons;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateNewEntryRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole DuplicateEntry is nested as the single body part of CreateNewEntry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public DuplicateEntry Duplicate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactListRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// When ContactIds is null, it is written as a nil element, and this differs from sending
        /// an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] ContactIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRules", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDuplicateRulesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetMyContactsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyRecentContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetMyRecentContactsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An unset SourceType is sent as the enum's zero value, because enum fields default to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ContactSourceType SourceType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNameDepartmentDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNameDepartmentDuplicatesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name precedes Department, mirroring the order of the two destination strings in
        /// CopyRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Name;

        /// <summary>
        /// A null Department is still written, as a nil element, at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Department;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionAddresses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetQuoteVersionAddressesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only part of the read request. SaveQuoteVersionAddressRequest reuses the
        /// same element name at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class IsNumberValidRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId comes before the number being checked, and an unset id travels as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;

        /// <summary>
        /// Number is a string, so any formatting such as spaces or separators reaches the service
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Merge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class MergeRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The ids occupy Orders 0 and 1, for example SourceContactId 7 and DestinationContactId
        /// 12. Swapping the values swaps the direction of the merge request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SourceContactId;

        /// <summary>
        /// DestinationContactId is an independent int. Nothing here stops it from equalling
        /// SourceContactId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int DestinationContactId;

        /// <summary>
        /// Both merge flags are sent as false when left unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public bool MergeIdenticalPersons;

        /// <summary>
        /// ReplaceEmptyFieldsOnDestination is the last part, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public bool ReplaceEmptyFieldsOnDestination;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveQuoteVersionAddressRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// QuoteVersionId leads, so the save wrapper opens like GetQuoteVersionAddressesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// The Address object is nested whole as the second part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public Address Address;

        /// <summary>
        /// AddressType is sent as the enum's zero value if never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public AddressType AddressType;

        /// <summary>
        /// CountryId is a separate int beside the Address rather than part of it, and it is sent as
        /// 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int CountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Rules is an array of DuplicateRule objects. A null array is written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public DuplicateRule[] Rules;
    }
}
