/*
 * Holds the XML namespace shared by every data contract in this namespace.
 */
namespace ZenreTix.Services88
{
    public static class ServiceVersion
    {
        /// <summary>
        /// Changing this value changes the contract namespace of every type that uses it.
        /// </summary>
        public const string Version88 = "http://www.zenretix.net/ws/crm/NetServer/Services88";
    }
}
