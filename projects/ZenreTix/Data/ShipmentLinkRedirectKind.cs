/*
 * Data-contract, short-backed enum for what a shipment link does when followed: show text (0, the
 * default), redirect to a URL, or show a form.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ShipmentLinkRedirectKind : short
    {
        [EnumMember]
        ShowText = 0,
        [EnumMember]
        RedirectToURL = 1,
        [EnumMember]
        ShowForm = 2
    }
}
