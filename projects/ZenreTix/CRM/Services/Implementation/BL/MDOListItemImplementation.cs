/*
 * Declares the MDOListItemImplementation class; it has no members.
 */
namespace ZenreTix.CRM.Services.Implementation.BL {
    class MDOListItemImplementation
    {
    }
}
