/*
 * Converts ContactSourceType values between ZenreTix.CRM.Services.Util and the unqualified enum by
 * casting through short. The array overloads create an output of the same length and call the
 * scalar overload for each index, so one conversion rule serves both shapes.
 */
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class ContactSourceTypeConverter
    {
        public static ContactSourceType ToServices85(this ZenreTix.CRM.Services.Util.ContactSourceType source)
        {
            // Both enums must use the same number for each meaning, since only the number survives
            // the cast.
            return (ContactSourceType)(short)source;
        }

        public static ZenreTix.CRM.Services.Util.ContactSourceType FromServices85(this ContactSourceType source)
        {
            return (ZenreTix.CRM.Services.Util.ContactSourceType)(short)source;
        }

        public static ContactSourceType[] ToServices85(this ZenreTix.CRM.Services.Util.ContactSourceType[] source)
        {
            ContactSourceType[] target = new ContactSourceType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.Util.ContactSourceType[] FromServices85(this ContactSourceType[] source)
        {
            ZenreTix.CRM.Services.Util.ContactSourceType[] target = new CRM.Services.Util.ContactSourceType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
