/*
 * Short theme codes; Classic 0 is also what an unset field or default(WidgetTheme) gives.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WidgetTheme : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Classic = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modern = 1,
    }
}
