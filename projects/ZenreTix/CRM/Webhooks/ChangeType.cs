/*
 * Enumerates kinds of row change, with Unknown as the zero default.
 */
namespace ZenreTix.CRM.Webhooks
{
	public enum ChangeType
    {
        Unknown,

        Created,

        Changed,

        Deleted,

        SoftDeleted
    }
}
