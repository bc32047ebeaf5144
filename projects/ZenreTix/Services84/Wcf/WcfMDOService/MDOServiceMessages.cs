/*
 * Declares the two request contracts for the selectable-list calls. GetSelectableListRequest sends
 * a list name with two flags and an extra string, and SetSelectedRequest sends a name, an extra
 * string and an array of SelectableMDOListItem entries. Each is a wrapped message, so its fields
 * travel as child elements of an element named by WrapperName, in ascending Order, in one shared
 * namespace. Both derive from SoWcfAuthenticatedRequest, so whatever that base declares goes with
 * every call.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Types;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSelectableListRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Order values fix the element sequence inside the wrapper: Name, then ForceFlatList,
        /// AdditionalInfo and OnlyHistory. Renumbering them changes the wire shape that existing
        /// callers send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool ForceFlatList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string AdditionalInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public bool OnlyHistory;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSelected", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetSelectedRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Name;

        /// <summary>
        /// SetSelected puts AdditionalInfo at Order 1 rather than 2, so the same field name sits in
        /// a different position than in GetSelectableList.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string AdditionalInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public ZenreTix.Services84.SelectableMDOListItem[] SelectableMDOList;
    }
}
