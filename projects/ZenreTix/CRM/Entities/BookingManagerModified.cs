/*
 * Values are powers of two, so they combine with |; All (15) equals Added|Moved|Modified|Deleted.
 */
namespace ZenreTix.CRM.Entities
{
    public enum BookingManagerModified
    {
        NotModified = 0,
        Added = 1,
        Moved = 2,
        Modified = 4,
        Deleted = 8,
        All = 15
    }
}
