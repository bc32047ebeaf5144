/*
 * Converts CredentialControlType between ZenreTix.Data and the unqualified enum by numeric value,
 * singly or in arrays. The array forms allocate a fresh array sized to the input and convert each
 * element in order through the scalar forms.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class CredentialControlTypeConverter
    {
        public static CredentialControlType ToServices85(this ZenreTix.Data.CredentialControlType source)
        {
            // Because of the intermediate short, a number must fit in a short to carry over
            // unchanged.
            return (CredentialControlType)(short)source;
        }

        public static ZenreTix.Data.CredentialControlType FromServices85(this CredentialControlType source)
        {
            return (ZenreTix.Data.CredentialControlType)(short)source;
        }

        public static CredentialControlType[] ToServices85(this ZenreTix.Data.CredentialControlType[] source)
        {
            CredentialControlType[] target = new CredentialControlType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.CredentialControlType[] FromServices85(this CredentialControlType[] source)
        {
            ZenreTix.Data.CredentialControlType[] target = new ZenreTix.Data.CredentialControlType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
