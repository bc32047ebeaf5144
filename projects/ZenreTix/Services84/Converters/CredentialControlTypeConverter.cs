/*
 * Converts CredentialControlType values, singly or as arrays, between the ZenreTix.Data enum and
 * the unqualified enum. Every conversion is a numeric cast through short with no lookup table. The
 * array methods reuse the scalar methods element by element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps CredentialControlType between the ZenreTix.Data type and the Services84 type by numeric
    /// value. Renaming a member is harmless, but renumbering one breaks the mapping.
    /// </summary>
    public static class CredentialControlTypeConverter
    {
        public static CredentialControlType ToServices84(this ZenreTix.Data.CredentialControlType source)
        {
            // No check is made that the number names a member of the target enum, so an undefined
            // value survives the round trip unchanged.
            return (CredentialControlType)(short)source;
        }
        public static ZenreTix.Data.CredentialControlType FromServices84(this CredentialControlType source)
        {
            return (ZenreTix.Data.CredentialControlType)(short)source;
        }
        public static CredentialControlType[] ToServices84(this ZenreTix.Data.CredentialControlType[] source)
        {
            // The result is a new array of the same length, so the caller's array is never
            // modified; position i in the output always comes from position i in the input.
            var rs = new CredentialControlType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.CredentialControlType[] FromServices84(this CredentialControlType[] source)
        {
            var rs = new ZenreTix.Data.CredentialControlType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
