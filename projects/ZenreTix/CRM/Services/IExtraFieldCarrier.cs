/*
 * Declares two settable StringDictionary properties, ExtraFields and CustomFields, for carrier
 * types.
 */
namespace ZenreTix.CRM.Services
{
    public interface IExtraFieldCarrier
    {
        StringDictionary ExtraFields
        {
            get;
            set;
        }

        StringDictionary CustomFields
        {
            get;
            set;
        }
    }
}
