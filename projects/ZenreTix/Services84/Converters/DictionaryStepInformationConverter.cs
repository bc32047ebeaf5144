/*
 * Converts DictionaryStepInformation between ZenreTix.CRM.Services and the unqualified type, in
 * both directions, for one object or an array. Name and StepNumber are copied in the initializer.
 * The new object then goes to CustomConverters together with its source before it is returned. A
 * null source returns null and never reaches the hook.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class DictionaryStepInformationConverter
    {
        public static DictionaryStepInformation ToServices84(this ZenreTix.CRM.Services.DictionaryStepInformation source)
        {
            if (source is null) return null;
            var target = new DictionaryStepInformation
            {
                Name = source.Name,
                StepNumber = source.StepNumber,
            };
            // Runs after the initializer, so the hook receives a target that already has Name and
            // StepNumber set and can change or add to them.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.DictionaryStepInformation FromServices84(this DictionaryStepInformation source)
        {
            if (source is null) return null;
            var target = new ZenreTix.CRM.Services.DictionaryStepInformation
            {
                Name = source.Name,
                StepNumber = source.StepNumber,
            };
            // Same order as the forward direction: plain copies first, then the hook with both
            // objects.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static DictionaryStepInformation[] ToServices84(this ZenreTix.CRM.Services.DictionaryStepInformation[] source)
        {
            if (source is null) return null;
            var result = new DictionaryStepInformation[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Services.DictionaryStepInformation[] FromServices84(this DictionaryStepInformation[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Services.DictionaryStepInformation[source.Length];
            // A null array gives null; an empty one gives an empty array, and each null element
            // stays null.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
