/*
 * Gives read-only access to the server version, database details, license checks and configuration
 * values looked up by path.
 */
namespace ZenreTix.CRM
{
    public interface IConfiguration
    {
        string NetServerVersionFullName { get; }

        string DatabaseOwnerName { get; }
        string DatabaseSerialNumber { get; }
        string DatabaseType { get; }

        bool HasLicense(string licenseName);

        /// <summary>
        /// Each value type has its own getter; the caller picks the one that matches the setting.
        /// </summary>
        string GetConfigString(string path);
        int GetConfigInt(string path);
        bool GetConfigBool(string path);
    }
}
