/*
 * Translates ConsentPerson records between the ZenreTix.CRM.Services type and the unqualified
 * ConsentPerson type, in both directions, as extension methods. Each single-object method copies
 * the plain fields and converts ConsentSource, LegalBase and ConsentPurpose through their own
 * ToServices88 or FromServices88 extensions. It then hands both source and result to
 * CustomConverters. The array methods reuse the single-object ones element by element.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class ConsentPersonConverter
    {
        public static ConsentPerson? ToServices88(this ZenreTix.CRM.Services.ConsentPerson? source)
        {
            // A null source gives a null result, which also lets the array methods pass null
            // elements through unchanged.
            if (source == null)
            {
                return null;
            }
            var result = new ConsentPerson
            {
                ConsentPersonId = source.ConsentPersonId,
                ConsentSource = source.ConsentSource.ToServices88(),
                LegalBase = source.LegalBase.ToServices88(),
                PersonId = source.PersonId,
                ConsentPurpose = source.ConsentPurpose.ToServices88(),
                Comment = source.Comment,
            };
            // Runs after every generated member is set, so CustomConverters sees a fully populated
            // result and nothing it writes is overwritten here.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.ConsentPerson? FromServices88(this ConsentPerson? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.ConsentPerson
            {
                ConsentPersonId = source.ConsentPersonId,
                ConsentSource = source.ConsentSource.FromServices88(),
                LegalBase = source.LegalBase.FromServices88(),
                PersonId = source.PersonId,
                ConsentPurpose = source.ConsentPurpose.FromServices88(),
                Comment = source.Comment,
            };
            // Same ordering as the ToServices88 path: member copy first, then the CustomConverters
            // hook.
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static ConsentPerson?[]? ToServices88(this ZenreTix.CRM.Services.ConsentPerson?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // The output always has the source's length and keeps positions, and an empty array
            // yields a new empty array, not null. Example: [a, null, b] becomes [a', null, b'].
            var result = new ConsentPerson?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.ConsentPerson?[]? FromServices88(this ConsentPerson?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.ConsentPerson?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
