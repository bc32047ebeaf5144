/*
 * Lets an object's SentryIsIgnored flag be read and set.
 */
namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal interface ISentryIgnored
    {
        bool SentryIsIgnored { get; set; }
    }
}
