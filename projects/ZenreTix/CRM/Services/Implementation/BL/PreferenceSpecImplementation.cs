/*
 * Declares an empty class in the business-logic implementation namespace.
 */
namespace ZenreTix.CRM.Services.Implementation.BL
{
    class PreferenceSpecImplementation
    {
    }
}
