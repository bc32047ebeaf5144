/*
 * Converts consent-person records between the CRM service model and the Services85 model, singly
 * or as arrays. Three members are objects in their own right and go through their own converters.
 * The ids and the comment are assigned directly. Each single conversion ends with the
 * CustomConverters hook.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    public static class ConsentPersonConverter
    {
        public static Services85.ConsentPerson ToServices85(this ZenreTix.CRM.Services.ConsentPerson source)
        {
            if (source == null)
            {
                return null;
            }
            // ConsentSource, LegalBase and ConsentPurpose go through ConsentSourceConverter,
            // LegalBaseConverter and ConsentPurposeConverter, called as plain static methods. Each
            // nested value is handed over as it is, including null.
            var result = new Services85.ConsentPerson()
            {
                ConsentPersonId = source.ConsentPersonId,
                ConsentSource = ConsentSourceConverter.ToServices85(source.ConsentSource),
                LegalBase = LegalBaseConverter.ToServices85(source.LegalBase),
                PersonId = source.PersonId,
                ConsentPurpose = ConsentPurposeConverter.ToServices85(source.ConsentPurpose),
                Comment = source.Comment,
            };
            // Called only after the three nested conversions above have finished, with both the
            // source and the filled result.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.ConsentPerson FromServices85(this Services85.ConsentPerson source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.ConsentPerson()
            {
                ConsentPersonId = source.ConsentPersonId,
                ConsentSource = ConsentSourceConverter.FromServices85(source.ConsentSource),
                LegalBase = LegalBaseConverter.FromServices85(source.LegalBase),
                PersonId = source.PersonId,
                ConsentPurpose = ConsentPurposeConverter.FromServices85(source.ConsentPurpose),
                Comment = source.Comment,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.ConsentPerson[] ToServices85(this ZenreTix.CRM.Services.ConsentPerson[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Slots map one to one, so result[i] always comes from source[i], and null slots stay
            // null.
            var result = new ZenreTix.Services85.ConsentPerson[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.ConsentPerson[] FromServices85(this ZenreTix.Services85.ConsentPerson[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop with the same rules: same length, same order, null in gives null out.
            var result = new ZenreTix.CRM.Services.ConsentPerson[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
