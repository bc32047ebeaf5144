/*
 * Defines the authenticated request messages for four selectable-list operations: three list
 * queries that differ in whether they carry a search value, a history id array and a flat-list
 * flag, and one call that sends a chosen SelectableMDOList back. Each class is a wrapped message
 * contract, so its body members are written as child elements of a single wrapper element named
 * after the operation, in the shared service namespace, in ascending Order. Every class inherits
 * from SoWcfAuthenticatedRequest and declares no authentication members of its own.
 */
namespace ZenreTix.Services88.Wcf.WcfMDOService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithRestriction", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSelectableListWithRestrictionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order values start at 0 in every class and fix the element sequence inside the wrapper,
        /// so renumbering or inserting a member changes the wire layout that client and service
        /// must share.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string AdditionalInfo;

        /// <summary>
        /// Unlike the other two list requests, this one has no ForceFlatList or OnlyHistory flag,
        /// and the search text comes last at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string SearchValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithHistory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSelectableListWithHistoryRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool ForceFlatList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string AdditionalInfo;

        /// <summary>
        /// A null array and an empty array are distinct values of this field, whereas the bool
        /// members beside it cannot be null and are false when not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int[] HistoryItems;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public bool OnlyHistory;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSelectableListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool ForceFlatList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string AdditionalInfo;

        /// <summary>
        /// GetSelectableList matches GetSelectableListWithHistory except that it has no
        /// HistoryItems array, so OnlyHistory moves up to Order 3 here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public bool OnlyHistory;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSelected", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetSelectedRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string AdditionalInfo;

        /// <summary>
        /// The element name inside the SetSelected wrapper comes from this field name rather than
        /// from the item type, so renaming the field changes the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public SelectableMDOListItem[] SelectableMDOList;
    }
}
