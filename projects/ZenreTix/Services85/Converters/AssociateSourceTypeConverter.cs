/*
 * Maps ZenreTix.CRM.Services.Util.AssociateSourceType to and from the unqualified
 * AssociateSourceType by numeric value, for single values and for arrays. Each array method
 * allocates a new array of the same length and fills it in order by calling the single-value
 * method on each element.
 */
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class AssociateSourceTypeConverter
    {
        public static AssociateSourceType ToServices85(this ZenreTix.CRM.Services.Util.AssociateSourceType source)
        {
            // The value is narrowed to short and then cast, so the number carries over, not the
            // member name. Nothing rejects a number that the target enum does not define.
            return (AssociateSourceType)(short)source;
        }

        public static ZenreTix.CRM.Services.Util.AssociateSourceType FromServices85(this AssociateSourceType source)
        {
            return (ZenreTix.CRM.Services.Util.AssociateSourceType)(short)source;
        }

        public static AssociateSourceType[] ToServices85(this ZenreTix.CRM.Services.Util.AssociateSourceType[] source)
        {
            AssociateSourceType[] target = new AssociateSourceType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.Util.AssociateSourceType[] FromServices85(this AssociateSourceType[] source)
        {
            ZenreTix.CRM.Services.Util.AssociateSourceType[] target = new CRM.Services.Util.AssociateSourceType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
