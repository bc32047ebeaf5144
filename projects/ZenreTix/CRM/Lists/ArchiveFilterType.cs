/*
 * Values are implicit, 0 for All up to 7 for Sale, so reordering members changes their numbers.
 */
namespace ZenreTix.CRM.Lists;

public enum ArchiveFilterType
{
    All,
    None,
    FollowUp,
    FollowUpSale,
    FollowUpDocument,
    Document,
    DocumentSale,
    Sale
}
