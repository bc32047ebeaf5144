/*
 * The three ways a document can be controlled, read through IDocumentInfo.LockSemantics.
 */
namespace ZenreTix.CRM.Documents
{
    public enum DocumentLockSemantics
    {
        None,
        Locking,
        Versioning
    }
}
