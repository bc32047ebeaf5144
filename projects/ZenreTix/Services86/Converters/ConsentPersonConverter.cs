/*
 * Converts consent-person objects between the CRM service model and the Services86 model, one at a
 * time or as arrays. The single-object methods return null for null input, copy the scalar fields,
 * and route the consent source, legal base and consent purpose through their own converter
 * classes. They then call CustomConverters with the finished target. The array methods keep length
 * and order and hand each element to the single-object method.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ConsentPersonConverter
    {
        public static ConsentPerson ToServices86(this ZenreTix.CRM.Services.ConsentPerson source)
        {
            if (source == null)
                return null;

            // ConsentSource, LegalBase and ConsentPurpose go through their converters instead of
            // being assigned directly. ConsentPersonId, PersonId and Comment are copied as they
            // are.
            var target = new ConsentPerson()
            {
                ConsentPersonId = source.ConsentPersonId,
                ConsentSource = ConsentSourceConverter.ToServices86(source.ConsentSource),
                LegalBase = LegalBaseConverter.ToServices86(source.LegalBase),
                PersonId = source.PersonId,
                ConsentPurpose = ConsentPurposeConverter.ToServices86(source.ConsentPurpose),
                Comment = source.Comment,
            };

            // Called last, so the hook receives a target in which every mapped field, including
            // the converted nested values, is already set.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ConsentPerson FromServices86(this ConsentPerson source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.ConsentPerson()
            {
                ConsentPersonId = source.ConsentPersonId,
                ConsentSource = ConsentSourceConverter.FromServices86(source.ConsentSource),
                LegalBase = LegalBaseConverter.FromServices86(source.LegalBase),
                PersonId = source.PersonId,
                ConsentPurpose = ConsentPurposeConverter.FromServices86(source.ConsentPurpose),
                Comment = source.Comment,
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static ConsentPerson[] ToServices86(this ZenreTix.CRM.Services.ConsentPerson[] source)
        {
            if (source == null)
                return null;

            // Same length as the source; an empty array converts to an empty array.
            var target = new ConsentPerson[source.Length];

            // Null elements reach ToServices86 as a null receiver and come back as null in the
            // same slot.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.ConsentPerson[] FromServices86(this ConsentPerson[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.ConsentPerson[source.Length];

            // Each element is converted back through FromServices86, which also runs the
            // FromServices86 hook for that element.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}
