/*
 * Lets a document plugin report through IsAvailable whether it can be used.
 */
namespace ZenreTix.CRM.Documents
{
    public interface IDocumentPluginOptional
    {
        bool IsAvailable();
    }
}
