/*
 * Converts CategorizationModelDetails between the CRM service model and Services88. It copies
 * ModelBuiltDateTime, Accuracy and TicketCountForTraining, then calls CustomConverters on the
 * pair. The outgoing direction resets the DateTime kind, and the incoming direction copies it
 * unchanged. The array overloads apply the single-object methods element by element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class CategorizationModelDetailsConverter
    {
        public static CategorizationModelDetails ToServices88(this ZenreTix.CRM.Services.CategorizationModelDetails source)
        {
            if (source == null) return null;

            CategorizationModelDetails
            target = new CategorizationModelDetails
            {
                ModelBuiltDateTime = DateTime.SpecifyKind(source.ModelBuiltDateTime, DateTimeKind.Unspecified),
                Accuracy = source.Accuracy,
                TicketCountForTraining = source.TicketCountForTraining,
            };
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.CategorizationModelDetails FromServices88(this CategorizationModelDetails source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.CategorizationModelDetails
            target = new ZenreTix.CRM.Services.CategorizationModelDetails
            {
                ModelBuiltDateTime = source.ModelBuiltDateTime,
                Accuracy = source.Accuracy,
                TicketCountForTraining = source.TicketCountForTraining,
            };
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static CategorizationModelDetails[] ToServices88(this ZenreTix.CRM.Services.CategorizationModelDetails[] source)
        {
            if (source == null) return null;
            // Null input gives null. Each null element stays null because the element converter
            // returns null for it.
            CategorizationModelDetails[] target = new CategorizationModelDetails[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.CategorizationModelDetails[] FromServices88(this CategorizationModelDetails[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.CategorizationModelDetails[] target = new ZenreTix.CRM.Services.CategorizationModelDetails[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
