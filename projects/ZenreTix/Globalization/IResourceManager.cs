/*
 * Returns a named string resource for a culture name.
 */
namespace ZenreTix.Globalization
{
    public interface IResourceManager
    {
        string GetString(string resourceName, string culturename);
    }
}
