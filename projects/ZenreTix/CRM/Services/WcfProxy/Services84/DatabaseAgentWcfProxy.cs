/*
 * Declares the database agent proxy class, which has no members.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    public class DatabaseAgentWcfProxy
    {
    }
}
