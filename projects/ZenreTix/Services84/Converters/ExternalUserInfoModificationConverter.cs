/*
 * Converts ExternalUserInfoModification between the ZenreTix.CRM.Services.Util enum and the
 * unqualified enum, for single values and arrays. Both directions cast through short, and the
 * array methods apply the single-value methods to every element of a newly allocated array.
 */
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps ExternalUserInfoModification between ZenreTix.CRM.Services.Util and Services84 by
    /// numeric value. Each modification kind must keep the same number in both enums, or clients
    /// would request a different change.
    /// </summary>
    public static class ExternalUserInfoModificationConverter
    {
        public static ExternalUserInfoModification ToServices84(this ZenreTix.CRM.Services.Util.ExternalUserInfoModification source)
        {
            // The number is carried across without checking it names a target member, so the
            // modification worth 2 arrives as the member worth 2 and an unknown number arrives
            // unchanged. An unchecked cast from a wider underlying type keeps only the low 16
            // bits.
            return (ExternalUserInfoModification)(short)source;
        }
        public static ZenreTix.CRM.Services.Util.ExternalUserInfoModification FromServices84(this ExternalUserInfoModification source)
        {
            return (ZenreTix.CRM.Services.Util.ExternalUserInfoModification)(short)source;
        }
        public static ExternalUserInfoModification[] ToServices84(this ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] source)
        {
            // The result is always a fresh array of the same length and order, so later changes to
            // it do not reach the source; an empty source gives an empty result.
            var rs = new ExternalUserInfoModification[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] FromServices84(this ExternalUserInfoModification[] source)
        {
            // A null source throws NullReferenceException when Length is read.
            var rs = new ZenreTix.CRM.Services.Util.ExternalUserInfoModification[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
